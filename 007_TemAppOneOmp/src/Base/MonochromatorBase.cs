using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Exceptions;
using Rendario.Applications.Common.Omp.Interface.Types;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.IOM4;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.Base
{
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Base class implementation for the OMP <see cref="IMonochromator"/> interface
  /// </summary>
  /// <typeparam name="TIOMIMonochromator">The type of the IOM interface for a Monochromator</typeparam>
  /// <seealso cref="DisposableObjectBase" />
  /// <seealso cref="IMonochromator" />
  /// <seealso cref="IMonochromatorEvents" />
  [SuppressMessage("ReSharper", "RedundantBaseQualifier", Justification = "Using the additional qualifier dramatically simplifies the complexity of the null checks")]
  public abstract class MonochromatorBase<TIOMIMonochromator> : DisposableObjectBase, IMonochromator, IMonochromatorEvents
    where TIOMIMonochromator : class
  {
    #region Properties

    /// <summary>
    /// Gets the platform access.
    /// </summary>
    protected IPlatformAccess PlatformAccess { get; }
    /// <summary>
    /// Gets the instrument.
    /// </summary>
    protected IInstrument Instrument { get; }
    /// <summary>
    /// Gets the IOM monochromator interface
    /// </summary>
    protected TIOMIMonochromator IOMMonochromator { get; }

    /// <summary>
    /// Gets the state of the monochromator
    /// </summary>
    protected abstract MonochromatorState State { get; }

    #endregion

    #region Events

    /// <summary>
    /// Raised when the state of the monochromator changes
    /// </summary>
    private event System.Action<MonochromatorState>? StateChanged;

    /// <summary>
    /// Raises the <see cref="StateChanged"/> event.
    /// </summary>
    /// <param name="state">The state.</param>
    protected void RaiseStateChanged(MonochromatorState state) => this.PlatformAccess.EventDispatcher.Post(() => StateChanged?.Invoke(state));

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="MonochromatorBase{TIOMIMonochromator}"/> class.
    /// </summary>
    /// <param name="disposeStack">The dispose stack.</param>
    /// <param name="platformAccess">The platform access.</param>
    /// <param name="instrument">The instrument.</param>
    /// <param name="iomMonochromator">The IOM monochromator interface.</param>
    /// <exception cref="System.ArgumentNullException">
    /// platformAccess is not set - platformAccess or
    /// instrument is not set - instrument or
    /// iomMonochromator is not set - iomMonochromator
    /// </exception>
    protected MonochromatorBase(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, TIOMIMonochromator iomMonochromator)
      : base(disposeStack)
    {
      // Each dependency is checked before the next is stored, so a null platformAccess throws
      // first even if the other arguments are also null; RaiseStateChanged relies on
      // PlatformAccess being set.
      this.PlatformAccess = platformAccess.ThrowWhenNull(nameof(platformAccess));
      // The instrument is stored but not read by this base class; the null check still makes every
      // derived class receive a non-null value.
      this.Instrument = instrument.ThrowWhenNull(nameof(instrument));
      // Checked for null because derived classes make their hardware calls through
      // IOMMonochromator; the class constraint on the type parameter is what allows this reference
      // check.
      this.IOMMonochromator = iomMonochromator.ThrowWhenNull(nameof(iomMonochromator));
    }

    #endregion

    #region IMonochromator Members

    #region Events

    /// <summary>
    /// Raised when the state of the monochromator changes
    /// </summary>
    event System.Action<MonochromatorState>? IMonochromatorEvents.StateChanged
    {
      // Subscribers attach to the private StateChanged event, and RaiseStateChanged posts the
      // invocation to the platform event dispatcher, so handlers run asynchronously with the state
      // value captured when the raise was requested.
      add => this.StateChanged += value;
      remove => this.StateChanged -= value;
    }

    /// <summary>
    /// Gets events associated with the <see cref="IMonochromator"/> interface
    /// </summary>
    IMonochromatorEvents IMonochromator.Events => this;

    /// <summary>
    /// Gets the state of the monochromator
    /// </summary>
    MonochromatorState IMonochromator.State => COMUtils.Try(() => this.State, typeof(MonochromatorException), x => ErrorCodes.OverrideCOMMessage(x, nameof(State)));

    #endregion

    #endregion
  }
}

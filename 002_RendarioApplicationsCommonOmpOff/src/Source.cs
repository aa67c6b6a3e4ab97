using System;

using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Exceptions;

namespace Rendario.Applications.Common.Omp.Offline
{
	/// <summary>
	///     <inheritdoc cref="ISource" />
	/// </summary>
	internal class Source : OmpBaseOffline, ISource
	{
		// state variables

		/// <summary>Last High-tension voltage measurement result in (V)</summary>
		public double LastMeasuredHighVoltage { get; private set; } = HighVoltageDefault;

		/// <summary>
		/// Used as the starting high voltage and equal to the lowest fixed value and the range
		/// minimum.
		/// </summary>
		private const int HighVoltageDefault = 60000;

		private bool _isRecoveringFromFlashover;
		private FieldEmissionSource _fes;

		public Source()
		{
			// The no-op handlers keep the events from being null, so they can be raised before
			// anyone subscribes.
			HighVoltageChanged = (c, e) => { };
			HighVoltageStateChanged = (c, e) => { };
			Type = OfflineConfiguration.SourceType;
		}

		/// <summary>
		///     Occurs when high voltage gets changed.
		/// </summary>

		public event EventHandler<EventArgs> HighVoltageChanged;

		/// <summary>
		///     Occurs when high voltage state gets changed.
		/// </summary>

		public event EventHandler<EventArgs> HighVoltageStateChanged;

		public object IOMSource => throw new NotSupportedException("Only for OneOmp");

		public ConditioningState Conditioning { set; get; }

		public IFieldEmissionSource FieldEmissionSource
		{
			get
			{
				// Only a field emission source hands out a field emission object here; every other
				// type throws.
				if(Type != SourceType.FIELD_EMISSION)
				{
					throw new SourceException("Source type not supported.");
				}

				// Created on first access and then reused for the life of this Source.
				_fes = _fes ?? new FieldEmissionSource();

				return _fes;
			}
		}

		/// <summary>Returns possible voltage steps of currently selected range.</summary>
		public double[] GetHighVoltageFixedFreeSteps()
		{
			return new double[] {1000, 2000, 5000};
		}

		/// <summary>Returns fixed values for given kV range.</summary>
		public double[] GetHighVoltageFixedValues()
		{
			return
				new double[]
				{
					60000, 80000, 120000, 200000, 300000,
				};
		}

		public void GetHighVoltageRange(out double minHt, out double maxHt)
		{
			minHt = 60000;
			maxHt = 300000;
		}

		/// <summary>High voltage state.</summary>
		public HighVoltageState HVState
		{
			get => _hvState;
			private set
			{
				_hvState = value;
				// Raised on every assignment, even when the state is unchanged.
				HighVoltageStateChanged?.Invoke(this, new EventArgs());
			}
		}

		/// <summary>High high-tension voltage, in V</summary>
		public double HighVoltage
		{
			get => LastMeasuredHighVoltage;
			set
			{
				// Values that RangeComparer treats as equal are ignored, so no HighVoltageChanged
				// fires for them.
				if(RangeComparer.Compare(value, LastMeasuredHighVoltage) == 0)
				{
					return;
				}

				LastMeasuredHighVoltage = value;
				HighVoltageChanged?.Invoke(this, new EventArgs());
			}
		}

		/// <summary>Switches High voltage Off</summary>
		public void HighVoltageOff()
		{
			HVState = HighVoltageState.Off;
		}

		/// <summary>Switches High voltage On</summary>
		public void HighVoltageOn()
		{
			HVState = HighVoltageState.On;
		}

		public bool IsHTEnabled => true;

		/// <summary>
		///     Return the last set value of the emission current in Amperes
		/// </summary>
		public double LastMeasuredEmissionCurrent => throw new NotImplementedException();

		/// <summary>Measure High voltage. This command returns the high voltage from the source in Volts (V).</summary>
		public double MeasureHighVoltage()
		{
			return LastMeasuredHighVoltage;
		}


		public bool Emission
		{
			get => throw new NotImplementedException("Emission control not yet implemented in IOM");
			set
			{
				// Switching emission on always throws; switching it off only succeeds for a field
				// emission source.
				if(value)
				{
					throw new NotImplementedException("Emission control not yet implemented in IOM");
				}

				if(Type != SourceType.FIELD_EMISSION)
				{
					throw new NotImplementedException("Emission control not yet applicable for FEG");
				}
			}
		}

		/// <summary>
		///     Switches flashover procedure mode on or off.
		/// </summary>
		public bool IsRecoveringFromFlashover
		{
			// Reads false for any non-field-emission source, even after a true value was stored;
			// the event still fires when the stored flag changes.
			get => Type == SourceType.FIELD_EMISSION && _isRecoveringFromFlashover;
			set
			{
				if(_isRecoveringFromFlashover != value)
				{
					_isRecoveringFromFlashover = value;
					OnRecoveringFromFlashoverChanged();
				}
			}
		}

		public event EventHandler<EventArgs> RecoveringFromFlashoverChanged;

		private void OnRecoveringFromFlashoverChanged()
		{
			RecoveringFromFlashoverChanged?.Invoke(this, EventArgs.Empty);
		}

		public SourceType Type { get; }

		public IMonochromator Monochromator
		{
			get
			{
				// Availability comes from the offline configuration and is checked on every
				// access; the instance is created once and then kept.
				if(!OfflineConfiguration.MonochromatorAvailable)
				{
					throw new MonochromatorException("Not available");
				}

				return _monochromator ?? (_monochromator = new Monochromator());
			}
		}


		/// <summary>
		/// The simulated source starts with high voltage already on.
		/// </summary>
		private HighVoltageState _hvState = HighVoltageState.On;

		private Monochromator _monochromator;
	}
}

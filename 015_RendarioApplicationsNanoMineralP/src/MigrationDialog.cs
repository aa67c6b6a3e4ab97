using System;
using System.Windows.Forms;
using Rendario.Applications.NanoMineral.Utils;
using Nano.Utils.Common.Disposable;
using System.Threading.Tasks;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    /// <summary>
    /// Owns the busy message shown while stored X-ray data is upgraded; disposing it closes that
    /// message.
    /// </summary>
    public sealed class MigrationDialog : IDisposable
    {
        private readonly object _objLock = new object();
        public bool IsMigrationConfirmed { get; set; }

        // Keeping it null is how we prevent multiple starts and multiple disposes.
        public IDisposable _busyMessageDisposable;

        // Exposed so we can be sure we only show it once on the startup path.
        internal bool WasMigrationDialogVisible { get; set; }

        /// <summary>
        /// Safe to call more than once: after the first call the field is null and later calls do
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            lock (_objLock)
            {
                _busyMessageDisposable?.Dispose();
                _busyMessageDisposable = null;
            }
        }

        internal Task StartShowingMigrationMessage(IMessageDisplayer messageDisplayer)
        {
            // The lock makes the null check and the assignment one step, so two callers cannot
            // both start a message.
            lock (_objLock)
            {
                // Prevents multiple starts like on the retry paths.
                if (_busyMessageDisposable == null)
                {
                    // Set before the task starts; a Dispose called before the task runs clears it,
                    // and the task then shows no message.
                    var disposable = new GenericDisposable(
                        () => messageDisplayer.CloseBusyMessage());
                    _busyMessageDisposable = disposable;

                    // Result isn't needed as we're running until user requests close. No exception logging here so run as a task.
                    // DO NOT ADD EXCEPTION CATCHING, OTHERWISE PEOPLE START TO USE IT AS A LOGGING TYPE SOLUTION
                    return Task.Run(() =>
                    {
                        lock (_objLock)
                        {
                            if (_busyMessageDisposable != disposable)
                                return;
                        }
                        messageDisplayer.ShowBusyMessage(
                            "Upgrading X-ray Data Format",
                            "Please wait...\r\n\r\nCurrently updating your X-ray data to be compatible with the latest version.\r\nThis may take a few minutes.",
                            false);
                    });
                }
            }

            // Reached when a message is already showing; returns a finished task so callers can
            // always await the result.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Asks for confirmation at most once per instance. The busy message starts only when the
        /// user answers Yes.
        /// </summary>
        public Task TryShowMigrationMessage(
            IMessageDisplayer messageDisplayer,
            IWinFormColourTheme colourTheme,
            IWin32Window owner,
            IInvokableComponent<Control> control)
        {
            //not thread safe
            if (!WasMigrationDialogVisible)
            {
                // Set before the dialog opens, so a second call made during it does not ask again.
                WasMigrationDialogVisible = true;
                var dialogResult = messageDisplayer.ShowConfirmationDialog(colourTheme, owner, control);
                IsMigrationConfirmed = dialogResult == DialogResult.Yes;
                if (IsMigrationConfirmed)
                    return StartShowingMigrationMessage(messageDisplayer);
            }

            return Task.CompletedTask;
        }

        public void HideMigrationInProgressMessage()
        {
            Dispose();
        }
    }
}

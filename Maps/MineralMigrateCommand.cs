/*
 * Drives the mineral application's X-ray database upgrade from the command line, with dialogs that
 * answer themselves. Run picks the answer, makes sure the folder exists and lets MigrationDialog
 * ask through HostMessageDisplayer. On yes it waits for the busy window, runs the migration and
 * prints the new schema version, then hides the busy message and waits for its task.
 * HostMessageDisplayer shows each dialog as a modal form that clicks its own answer button once
 * shown. It runs the busy window in its own message loop, signals BusyMessageShown when the window
 * appears, and reaches that window through BeginInvoke for progress and closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.ProcessingTypes;
using Rendario.Applications.NanoMineral.Utils;

namespace Maps
{
    /// <summary>
    /// <c>Maps mineral-migrate &lt;db-folder&gt; [--answer yes|no]</c>: what the mineral application does on opening a
    /// measurement whose X-ray database needs upgrading (015): MigrationDialog asks through the host's message
    /// displayer (a WinForms confirmation, answered by the option, yes by default), then XrayDbMigrationUx
    /// migrates the database behind the busy message, which is closed when it is done. Needs a display
    /// (xvfb-run).
    /// </summary>
    internal static class MineralMigrateCommand
    {
        /// <summary>
        /// Any answer other than "no", including none, counts as yes. The exit code is 0 both when
        /// the migration is declined and when it completes.
        /// </summary>
        public static int Run(string[] args)
        {
            // The host takes --answer off the command's arguments (HostOptions); the dialog answers as it says.
            var answer = Host.Current.Options.Answer == "no" ? DialogResult.No : DialogResult.Yes;
            if (args.Length != 1)
                throw new ArgumentException("mineral-migrate needs a database folder.");

            // Creates the folder if it is missing; an existing folder is left as it is.
            Directory.CreateDirectory(args[0]);
            var factory = new XRayDbContextFactoryFactory().CreateFactoryForMeasurementDb(args[0], null);
            var displayer = new HostMessageDisplayer(answer);
            // The owner form is never shown. It is the owner of the dialogs and the control that
            // HostInvokableComponent forwards to.
            using (var owner = new Form { Text = "Maps", ShowInTaskbar = false })
            using (var migrationDialog = new MigrationDialog())
            using (var migration = new XrayDbMigrationUx(factory))
            {
                // Shows the confirmation; the returned task is waited on only at the end, after
                // the busy message is hidden.
                var busyMessage = migrationDialog.TryShowMigrationMessage(displayer, new HostColourTheme(), owner, new HostInvokableComponent(owner));
                if (!migrationDialog.IsMigrationConfirmed)
                {
                    Console.WriteLine("migration declined: the database is left as it is");
                    return 0;
                }

                // Waits up to 30 seconds for the busy window's Shown event, so the migration
                // starts behind it. The result is ignored, so the migration still runs if the
                // window never appears.
                displayer.BusyMessageShown.WaitOne(TimeSpan.FromSeconds(30));
                // Blocks until the migration task finishes; a failure surfaces as an
                // AggregateException from Wait.
                migration.TryMigrate().Wait();
                using (var db = factory.Connect(DbConnectMode.ReadOnly))
                    Console.WriteLine($"migrated {db.DbConnection.GetXrayFilenameForDbConnection()} to schema version {XRayDbContextFactory.SchemaVersion}: {db.TileSets.Count()} tile set(s)");
                // The hide comes before the wait on busyMessage, because the busy window's message
                // loop ends only once the window is closed.
                migrationDialog.HideMigrationInProgressMessage();
                busyMessage.Wait();
            }
            return 0;
        }

        private sealed class HostColourTheme : IWinFormColourTheme
        {
            public Color BackColour => SystemColors.Control;
            public Color ForeColour => SystemColors.ControlText;
        }

        private sealed class HostInvokableComponent : IInvokableComponent<Control>
        {
            public HostInvokableComponent(Control owner)
            {
                Owner = owner;
            }

            /// <summary>
            /// Every member forwards to the owner control.
            /// </summary>
            public bool InvokeRequired => Owner.InvokeRequired;
            public object Invoke(Delegate method) => Owner.Invoke(method);
            public object Invoke(Delegate method, params object[] args) => Owner.Invoke(method, args);
            public Control Owner { get; }
        }

        /// <summary>
        /// The host's messages as WinForms windows: each dialog is shown and answered with the command
        /// line's answer (the press of its button is printed); the busy message runs its own message loop
        /// on the caller's thread until it is closed.
        /// </summary>
        private sealed class HostMessageDisplayer : IMessageDisplayer
        {
            private readonly DialogResult _answer;
            /// <summary>
            /// Set before Application.Run, so SetBusyProgress and CloseBusyMessage can reach the
            /// window from other threads; before any busy message is shown they do nothing.
            /// </summary>
            private Form _busyForm;

            public HostMessageDisplayer(DialogResult answer)
            {
                _answer = answer;
            }

            /// <summary>
            /// Set once the busy window appears and never reset.
            /// </summary>
            public ManualResetEvent BusyMessageShown { get; } = new ManualResetEvent(false);

            public DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IWin32Window owner = null)
            {
                // Only YesNo gets two buttons; every other button set is shown with OK alone.
                return ShowDialog(caption, text, owner, buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.OK }, null);
            }

            public void ShowMessage(string text, string caption = null)
            {
                ShowDialog(caption ?? "Maps", text, null, new[] { DialogResult.OK }, null);
            }

            public DialogResult ShowConfirmationDialog<T>(IWinFormColourTheme colourTheme, IWin32Window owner = null, IInvokableComponent<T> invokableComponent = null)
            {
                return ShowDialog("Upgrade X-ray Data", "The X-ray data of this measurement is stored in an older format and has to be upgraded before it can be opened.\r\nUpgrade it now?",
                    owner, new[] { DialogResult.Yes, DialogResult.No }, colourTheme);
            }

            public void ShowBusyMessage(string caption, string text, bool useProgress)
            {
                // Application.Run runs a message loop on the calling thread and returns only when
                // the form closes, so the busy form lives on that thread.
                var form = new Form { Text = caption, Width = 480, Height = 160, StartPosition = FormStartPosition.CenterScreen };
                form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill });
                form.Shown += (sender, e) =>
                {
                    Console.WriteLine($"busy message shown: \"{caption}\" - {text.Replace("\r\n", " ")}");
                    BusyMessageShown.Set();
                };
                _busyForm = form;
                Application.Run(form);
                Console.WriteLine("busy message closed");
                form.Dispose();
            }

            public void SetBusyProgress(int percentage)
            {
                // BeginInvoke posts to the busy window's thread without waiting; the progress
                // shows as the title, so 40 gives "40%".
                _busyForm?.BeginInvoke((Action)(() => _busyForm.Text = $"{percentage}%"));
            }

            public void CloseBusyMessage()
            {
                _busyForm?.BeginInvoke((Action)(() => _busyForm.Close()));
            }

            private DialogResult ShowDialog(string caption, string text, IWin32Window owner, DialogResult[] buttons, IWinFormColourTheme theme)
            {
                using (var form = new Form { Text = caption, Width = 520, Height = 180, StartPosition = FormStartPosition.CenterScreen })
                {
                    if (theme != null)
                    {
                        form.BackColor = theme.BackColour;
                        form.ForeColor = theme.ForeColour;
                    }
                    var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
                    Button answerButton = null;
                    // The panel fills from right to left, so adding the buttons in reverse shows
                    // them in the given order from left to right: Yes, then No.
                    foreach (var result in Enumerable.Reverse(buttons))
                    {
                        var button = new Button { Text = result.ToString(), DialogResult = result };
                        panel.Controls.Add(button);
                        // The button for the command line's answer is clicked; if none matches,
                        // the last button is. With answer Yes and buttons [Yes, No], No is first
                        // picked as the last button, then replaced by Yes; with [OK], OK is
                        // picked.
                        if (result == _answer || answerButton == null && result == buttons.Last())
                            answerButton = button;
                    }
                    // The label is added before the panel, so the bottom-docked panel is laid out
                    // first and the label fills what remains.
                    form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill });
                    form.Controls.Add(panel);
                    form.Shown += (sender, e) =>
                    {
                        Console.WriteLine($"dialog \"{caption}\": {text.Replace("\r\n", " ")} [{string.Join("/", buttons)}] -> {answerButton.Text}");
                        // The click is posted rather than made in the Shown handler, so it runs
                        // inside the modal loop. The button's DialogResult closes the form and
                        // becomes the value ShowDialog returns.
                        form.BeginInvoke((Action)answerButton.PerformClick);
                    };
                    return owner != null ? form.ShowDialog(owner) : form.ShowDialog();
                }
            }
        }
    }
}

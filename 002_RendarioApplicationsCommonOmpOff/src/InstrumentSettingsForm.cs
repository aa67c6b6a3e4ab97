using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// The window in which the user changes the offline instrument while it runs: its mode, high
    /// tension, magnification series and magnification, and whether STEM is available. It lives on
    /// a thread of its own (see <see cref="Instrument"/>) and follows the instrument's changes.
    /// </summary>
    internal class InstrumentSettingsForm : Form
    {
        private readonly Instrument _instrument;
        private readonly Dispatcher _dispatcher;
        private readonly ManualResetEventSlim _closed = new ManualResetEventSlim();
        private readonly ComboBox _mode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly NumericUpDown _highTension = new NumericUpDown { DecimalPlaces = 0, Dock = DockStyle.Fill };
        private readonly ComboBox _series = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly ComboBox _magnification = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly CheckBox _stemAvailable = new CheckBox { Dock = DockStyle.Fill };
        private readonly Label _status = new Label { Dock = DockStyle.Fill, AutoSize = true };
        private readonly System.Threading.Timer _messagePump;

        /// <summary>Set by a host that must not show windows (e.g. a test run); the instrument then opens no form.</summary>
        public static bool DoNotOpenSettingsForm { get; set; }

        /// <summary>Created on the thread that will run the form's dispatcher loop.</summary>
        public InstrumentSettingsForm(Instrument instrument)
        {
            _instrument = instrument;
            _dispatcher = Dispatcher.CurrentDispatcher;
            Text = "Offline instrument settings - " + instrument.Configuration.ProductName;
            Name = nameof(InstrumentSettingsForm);
            ClientSize = new Size(360, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;

            instrument.Column.Source.GetHighVoltageRange(out double minHt, out double maxHt);
            _highTension.Minimum = (decimal)(minHt / 1000);
            _highTension.Maximum = (decimal)(maxHt / 1000);
            _mode.Items.AddRange(Enum.GetNames(typeof(InstrumentMode)));
            _series.Items.AddRange(Enum.GetNames(typeof(MagnificationSeries)));

            var apply = new Button { Text = "Apply", Dock = DockStyle.Fill };
            apply.Click += (s, e) => ApplyValues();
            var close = new Button { Text = "Close", Dock = DockStyle.Fill };
            close.Click += (s, e) => Close();

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            AddRow(layout, "Mode", _mode);
            AddRow(layout, "High tension (kV)", _highTension);
            AddRow(layout, "Magnification series", _series);
            AddRow(layout, "Magnification", _magnification);
            AddRow(layout, "STEM available", _stemAvailable);
            layout.Controls.Add(apply);
            layout.Controls.Add(close);
            layout.Controls.Add(_status);
            layout.SetColumnSpan(_status, 2);
            Controls.Add(layout);

            RefreshValues();
            instrument.Column.ColumnModeChanged += OnInstrumentChanged;
            instrument.Column.Source.HighVoltageChanged += OnInstrumentChanged;
            instrument.Column.Optics.Projection.MagnificationChanged += OnInstrumentChanged;

            // The dispatcher loop of the form's thread does not pump window messages everywhere
            // (Mono's does not), so the form has its own pumped on that loop while it is open.
            _messagePump = new System.Threading.Timer(
                _ => _dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(Application.DoEvents)),
                null, TimeSpan.Zero, TimeSpan.FromMilliseconds(50));
        }

        /// <summary>Closes the form from another thread and waits until it is closed.</summary>
        public void CallExitFromExternal()
        {
            if (_closed.IsSet)
            {
                return;
            }
            _dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(Close));
            _closed.Wait(TimeSpan.FromSeconds(5));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _messagePump.Dispose();
            _instrument.Column.ColumnModeChanged -= OnInstrumentChanged;
            _instrument.Column.Source.HighVoltageChanged -= OnInstrumentChanged;
            _instrument.Column.Optics.Projection.MagnificationChanged -= OnInstrumentChanged;
            try
            {
                base.OnFormClosed(e);
            }
            catch (NotImplementedException)
            {
                // Mono's dispatcher cannot schedule its shutdown (BeginInvokeShutdown), which the
                // owner asks for when the form closes: end this thread's dispatcher loop directly.
                Dispatcher.ExitAllFrames();
            }
            finally
            {
                _closed.Set();
            }
        }

        private static void AddRow(TableLayoutPanel layout, string label, Control control)
        {
            layout.Controls.Add(new Label { Text = label, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            layout.Controls.Add(control);
        }

        private void OnInstrumentChanged(object sender, EventArgs e)
        {
            _dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(RefreshValues));
        }

        /// <summary>Shows the instrument's current values.</summary>
        private void RefreshValues()
        {
            var projection = _instrument.Column.Optics.Projection;
            _mode.SelectedItem = _instrument.Mode.ToString();
            _highTension.Value = Math.Max(_highTension.Minimum, Math.Min(_highTension.Maximum, (decimal)(_instrument.Column.Source.HighVoltage / 1000)));
            _series.SelectedItem = projection.MagnificationSeries.ToString();
            _magnification.Items.Clear();
            foreach (var entry in projection.GetTemMagnifications(_instrument.Column.Mode.ObjectiveLensMode))
            {
                _magnification.Items.Add(new MagnificationItem(entry.Key, entry.Value));
            }
            _magnification.SelectedItem = _magnification.Items.Cast<MagnificationItem>()
                .FirstOrDefault(m => m.Index == projection.MagnificationIndex);
            _stemAvailable.Checked = _instrument.Configuration.StemAvailable;
        }

        /// <summary>Sets the instrument to the shown values; a refusal is shown in the status line.</summary>
        private void ApplyValues()
        {
            try
            {
                _instrument.Configuration.StemAvailable = _stemAvailable.Checked;
                _instrument.Mode = (InstrumentMode)Enum.Parse(typeof(InstrumentMode), (string)_mode.SelectedItem);
                _instrument.Column.Source.HighVoltage = (double)_highTension.Value * 1000;
                var projection = _instrument.Column.Optics.Projection;
                projection.MagnificationSeries = (MagnificationSeries)Enum.Parse(typeof(MagnificationSeries), (string)_series.SelectedItem);
                if (_magnification.SelectedItem is MagnificationItem item)
                {
                    projection.MagnificationIndex = item.Index;
                }
                _status.Text = "Applied.";
            }
            catch (Exception ex) when (ex is OmpException || ex is ArgumentException)
            {
                _status.Text = ex.Message;
            }
            RefreshValues();
        }

        private sealed class MagnificationItem
        {
            public MagnificationItem(uint index, double value)
            {
                Index = index;
                Value = value;
            }

            public uint Index { get; }

            public double Value { get; }

            public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0}: {1:N0}x", Index, Value);
        }
    }
}

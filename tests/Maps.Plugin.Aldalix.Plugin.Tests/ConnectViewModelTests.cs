/*
 * Drives the connect dialog's view model against the two simulated instruments that
 * AldalixInstrumentsManager finds. A first dialog connects to SIM2 with RememberConnection set.
 * The shared AldalixSettings then let a second dialog preselect SIM2 and fill in the user. It
 * shows KnownPasswordPlaceholder instead of the password, and connecting with that placeholder
 * still works.
 */
using System.Linq;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugin.Aldalix.ViewModels;
using Xunit;

namespace Maps.Plugin.Aldalix.Plugin.Tests
{
    public class ConnectViewModelTests
    {
        [Fact]
        public void The_connect_dialog_connects_to_a_found_instrument_and_later_to_the_remembered_one_with_its_stored_password()
        {
            var settings = new AldalixSettings();
            var instruments = new AldalixInstrumentsManager(settings);
            // The search is asynchronous, and Wait blocks until the instrument list has been
            // filled.
            instruments.FindAldalixInstruments().Wait();
            var dialog = new AldalixConnectViewModel(instruments, settings);
            Assert.Equal(new[] { "SIM1 (127.0.0.1)", "SIM2 (127.0.0.2)" }, dialog.Instruments.Select(i => i.DisplayName));

            dialog.SelectedInstrument = dialog.Instruments[1];
            dialog.User = "operator";
            dialog.Password = "secret";
            dialog.RememberConnection = true;
            dialog.ConnectCommand.Execute(null);

            Assert.True(dialog.IsConnected);
            Assert.Equal("Connected to SIM2 (127.0.0.2).", dialog.Message);
            // Disconnecting lets the second dialog start from no connection, after a fresh search.
            instruments.Disconnect();

            instruments.FindAldalixInstruments().Wait();
            var again = new AldalixConnectViewModel(instruments, settings);
            Assert.Equal("SIM2 (127.0.0.2)", again.SelectedInstrument.DisplayName);
            Assert.True(again.SelectedInstrument.IsKnown);
            Assert.Equal("operator", again.User);
            Assert.Equal(AldalixInstrumentsManager.KnownPasswordPlaceholder, again.Password);
            again.ConnectCommand.Execute(null);
            Assert.True(again.IsConnected);
            instruments.Disconnect();
        }
    }
}

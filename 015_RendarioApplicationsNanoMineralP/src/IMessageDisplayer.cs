/*
 * UI messaging contract built on Windows Forms types: modal messages with buttons and icons, a
 * busy message with optional percentage progress, and a themed confirmation dialog.
 */
using System.Windows.Forms;
using Rendario.Applications.NanoMineral.Utils;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IMessageDisplayer
    {
        DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IWin32Window owner = null);
        void ShowMessage(string text, string caption = null);
        void ShowBusyMessage(string caption, string text, bool useProgress);
        void SetBusyProgress(int percentage);
        void CloseBusyMessage();
        DialogResult ShowConfirmationDialog<T>(IWinFormColourTheme colourTheme, IWin32Window owner = null,
            IInvokableComponent<T> invokableComponent = null);
    }
}

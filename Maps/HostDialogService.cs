/*
 * Answers dialogs on the console without waiting for input. Message boxes, whether shown directly
 * or built by the factory and then passed to ShowCustomDialog, go through Answer, which fixes the
 * result and prints it. Progress and waiting dialogs print one line when shown and another when
 * closed or disposed. Custom content dialogs are only reported. Only dialog objects from this
 * class's own factory methods can be shown.
 */
using System;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog.Contents;
using Maps.Plugins.Interfaces.Services.DialogService;

namespace Maps
{
    /// <summary>
    /// Dialogs on the console: each prints what it asks and is answered at once, yes/no
    /// questions by the --answer option or else by their default button (Yes), OK messages by OK.
    /// </summary>
    internal sealed class HostDialogService : IDialogService, IDialogFactoryService
    {
        /// <summary>
        /// Holds what Answer prints; Result stays at its default until Answer sets it.
        /// </summary>
        private sealed class MessageBoxDialog : ISimpleMessageBoxDialog
        {
            public string Title;
            public string Message;
            public ButtonPreset Buttons;
            public DialogIcon Icon;

            public Result Result { get; set; }

            public bool IsNotAgainVisible { get; set; }

            /// <summary>
            /// The console never ticks "do not ask again".
            /// </summary>
            public bool IsNotAgainChecked => false;
        }

        /// <summary>
        /// Prints one line on ShowDialog and one on Close; IsCancelVisible is stored, but nothing
        /// ever cancels.
        /// </summary>
        private sealed class ProgressDialog : IProgressDialog
        {
            public string Title;
            public string Message;

            public bool IsCancelVisible { get; set; }

            public void ShowDialog()
            {
                Console.WriteLine($"[progress] {Title}: {Message}");
            }

            public void Close()
            {
                Console.WriteLine($"[progress] {Title}: done");
            }
        }

        /// <summary>
        /// Returned by ShowWaitingDialog so that disposing it prints the matching "done" line.
        /// </summary>
        private sealed class WaitingDialog : IDisposable
        {
            private readonly string title;

            public WaitingDialog(string title)
            {
                this.title = title;
            }

            public void Dispose()
            {
                Console.WriteLine($"[wait] {title}: done");
            }
        }

        /// <summary>
        /// Compared exactly with "no", so "No" or "NO" count as yes.
        /// </summary>
        private readonly string answer;

        /// <param name="answer">"yes", "no" or null for the default button.</param>
        public HostDialogService(string answer)
        {
            this.answer = answer;
        }

        public Result ShowMessage(string title, string message, ButtonPreset buttons, DialogIcon icon)
        {
            var dialog = new MessageBoxDialog { Title = title, Message = message, Buttons = buttons, Icon = icon };
            Answer(dialog);
            return dialog.Result;
        }

        /// <summary>
        /// Written to standard error; with showDetails the whole exception, stack trace included,
        /// follows the message line.
        /// </summary>
        public void ShowUnexpectedError(string message, Exception exception, bool showDetails)
        {
            Console.Error.WriteLine($"[error] {message} {exception.Message}");
            if (showDetails)
            {
                Console.Error.WriteLine(exception);
            }
        }

        public IDisposable ShowWaitingDialog(string title, string message)
        {
            Console.WriteLine($"[wait] {title}: {message}");
            return new WaitingDialog(title);
        }

        /// <summary>
        /// Dispatches on this class's private dialog types, so dialogs built elsewhere are refused.
        /// </summary>
        public void ShowCustomDialog(IDialog dialog)
        {
            switch (dialog)
            {
                case MessageBoxDialog messageBox:
                    Answer(messageBox);
                    break;
                case ProgressDialog progress:
                    progress.ShowDialog();
                    break;
                default:
                    throw new ArgumentException("Only dialogs made by the dialog factory can be shown.", nameof(dialog));
            }
        }

        /// <summary>
        /// A plugin's own view cannot be shown on the console; the dialog is reported as shown
        /// and closed.
        /// </summary>
        public void ShowCustomContentDialog(string title, object viewModel, bool forceDefaultSize = false)
        {
            Console.WriteLine($"[dialog] {title} ({viewModel?.GetType().Name}): closed without a view on the console");
        }

        /// <summary>
        /// The dialog is built but not answered; its result is set only when it is passed to
        /// ShowCustomDialog.
        /// </summary>
        public ISimpleMessageBoxDialog CreateSimpleMessageBoxDialog(string title, string message, ButtonPreset buttons, DialogIcon icon)
        {
            return new MessageBoxDialog { Title = title, Message = message, Buttons = buttons, Icon = icon };
        }

        public IProgressDialog CreateProgressDialog(string title, string message)
        {
            return new ProgressDialog { Title = title, Message = message };
        }

        /// <summary>
        /// Fixes the result before printing it, so the printed line shows the button the caller
        /// will receive.
        /// </summary>
        private void Answer(MessageBoxDialog dialog)
        {
            if (dialog.Buttons == ButtonPreset.YesNo)
            {
                // Only an answer of exactly "no" gives No; null or any other text gives Yes.
                dialog.Result = answer == "no" ? Result.No : Result.Yes;
            }
            else
            {
                // Every preset other than YesNo is answered with Ok.
                dialog.Result = Result.Ok;
            }
            // The icon name, lowercased, serves as the line's tag, and the preset and result
            // follow the message.
            Console.WriteLine($"[{dialog.Icon.ToString().ToLowerInvariant()}] {dialog.Title}: {dialog.Message} [{dialog.Buttons}] -> {dialog.Result}");
        }
    }
}

namespace Nano.Utils.Common.Validation
{
    public enum MessageType
    {
        Error,
        Warning
    }

    /// <summary>
    /// One validation finding: its severity, the object and property it is about, and the text.
    /// </summary>
    public class ValidationMessage
    {
        /// <summary>
        /// Like ValidationResult.Success, success is no message at all.
        /// </summary>
        public static readonly ValidationMessage Success = null;

        public ValidationMessage(MessageType messageType, object source, string propertyName, string message)
        {
            MessageType = messageType;
            Source = source;
            PropertyName = propertyName;
            Message = message;
        }

        public MessageType MessageType { get; }

        public object Source { get; }

        public string PropertyName { get; }

        public string Message { get; }

        public override string ToString()
        {
            return $"{MessageType}: {PropertyName}: {Message}";
        }
    }
}

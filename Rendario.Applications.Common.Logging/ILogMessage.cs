namespace Rendario.Applications.Common.Logging
{
    /// <summary>
    /// The log of one class of one originator (e.g. "OneOmp"), with a channel for each audience.
    /// </summary>
    public interface ILogMessage
    {
        /// <summary>Messages for developers: the main steps of a component.</summary>
        ILogChannel Developer1 { get; }

        /// <summary>Messages for developers: the details of a component.</summary>
        ILogChannel Developer2 { get; }
    }
}

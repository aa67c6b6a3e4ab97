namespace Maps.Plugins.ViewModels.Messaging
{
    /// <summary>
    /// Passes messages between view models that do not know each other. A subscriber receives
    /// every published message for which it implements <see cref="IHandle{TMessage}"/>.
    /// </summary>
    public interface IEventAggregator
    {
        void Subscribe(object subscriber);

        void Unsubscribe(object subscriber);

        /// <summary>
        /// The handlers run on the publishing thread before this returns.
        /// </summary>
        void PublishOnCurrentThread(object message);
    }
}

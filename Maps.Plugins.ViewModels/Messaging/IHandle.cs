namespace Maps.Plugins.ViewModels.Messaging
{
    /// <summary>
    /// Implemented by a subscriber of an <see cref="IEventAggregator"/> for each message type it
    /// handles.
    /// </summary>
    public interface IHandle<TMessage>
    {
        void Handle(TMessage message);
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Maps.Plugins.ViewModels.Messaging;

namespace Maps.Common.Services
{
    /// <summary>
    /// The host's <see cref="IEventAggregator"/>. Subscribers are held weakly, so a view model that
    /// never unsubscribes can still be collected; collected ones are dropped on the next publish.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly List<WeakReference> subscribers = new List<WeakReference>();
        private readonly object syncRoot = new object();

        public void Subscribe(object subscriber)
        {
            if (subscriber == null)
            {
                throw new ArgumentNullException(nameof(subscriber));
            }

            lock (syncRoot)
            {
                if (!subscribers.Any(reference => ReferenceEquals(reference.Target, subscriber)))
                {
                    subscribers.Add(new WeakReference(subscriber));
                }
            }
        }

        public void Unsubscribe(object subscriber)
        {
            lock (syncRoot)
            {
                subscribers.RemoveAll(reference => ReferenceEquals(reference.Target, subscriber));
            }
        }

        /// <summary>
        /// Calls Handle on each live subscriber that implements IHandle of the message's type or
        /// of one of its base types or interfaces, in the order they subscribed.
        /// </summary>
        public void PublishOnCurrentThread(object message)
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }

            List<object> targets;
            lock (syncRoot)
            {
                subscribers.RemoveAll(reference => !reference.IsAlive);
                targets = subscribers.Select(reference => reference.Target).Where(target => target != null).ToList();
            }

            foreach (object target in targets)
            {
                foreach (Type handlerType in target.GetType().GetInterfaces())
                {
                    if (handlerType.IsGenericType && handlerType.GetGenericTypeDefinition() == typeof(IHandle<>)
                        && handlerType.GetGenericArguments()[0].IsInstanceOfType(message))
                    {
                        handlerType.GetMethod(nameof(IHandle<object>.Handle)).Invoke(target, new[] { message });
                    }
                }
            }
        }
    }
}

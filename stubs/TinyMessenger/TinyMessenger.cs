// Stand-in for TinyMessenger (Steven Robbins' in-process publish/subscribe hub; no package is served).
// A working replacement with the members the project calls: messages, a hub that delivers each
// published message to the subscribers of its type (and of its base types), and subscription
// tokens that unsubscribe when disposed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TinyMessenger
{
    public interface ITinyMessage
    {
        object Sender { get; }
    }

    public abstract class TinyMessageBase : ITinyMessage
    {
        private readonly WeakReference _sender;

        protected TinyMessageBase(object sender)
        {
            if (sender == null)
                throw new ArgumentNullException("sender");
            _sender = new WeakReference(sender);
        }

        public object Sender
        {
            get { return _sender == null ? null : _sender.Target; }
        }
    }

    public class GenericTinyMessage<TContent> : TinyMessageBase
    {
        public TContent Content { get; protected set; }

        public GenericTinyMessage(object sender, TContent content)
            : base(sender)
        {
            Content = content;
        }
    }

    public sealed class TinyMessageSubscriptionToken : IDisposable
    {
        private readonly WeakReference _hub;
        private readonly Type _messageType;

        public TinyMessageSubscriptionToken(TinyMessengerHub hub, Type messageType)
        {
            if (hub == null)
                throw new ArgumentNullException("hub");
            if (!typeof(ITinyMessage).IsAssignableFrom(messageType))
                throw new ArgumentOutOfRangeException("messageType");
            _hub = new WeakReference(hub);
            _messageType = messageType;
        }

        public void Dispose()
        {
            var hub = _hub.Target as TinyMessengerHub;
            if (hub != null)
                hub.Unsubscribe(this, _messageType);
            GC.SuppressFinalize(this);
        }
    }

    public class TinyMessengerHub
    {
        private class Subscription
        {
            public Type MessageType;
            public TinyMessageSubscriptionToken Token;
            public Action<ITinyMessage> Deliver;
            public Func<ITinyMessage, bool> Filter;
        }

        private readonly object _subscriptionsPadlock = new object();
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : class, ITinyMessage
        {
            return Subscribe(deliveryAction, m => true);
        }

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter) where TMessage : class, ITinyMessage
        {
            if (deliveryAction == null)
                throw new ArgumentNullException("deliveryAction");
            if (messageFilter == null)
                throw new ArgumentNullException("messageFilter");

            lock (_subscriptionsPadlock)
            {
                var token = new TinyMessageSubscriptionToken(this, typeof(TMessage));
                _subscriptions.Add(new Subscription
                {
                    MessageType = typeof(TMessage),
                    Token = token,
                    Deliver = m => deliveryAction((TMessage)m),
                    Filter = m => messageFilter((TMessage)m)
                });
                return token;
            }
        }

        public void Unsubscribe<TMessage>(TinyMessageSubscriptionToken subscriptionToken) where TMessage : class, ITinyMessage
        {
            Unsubscribe(subscriptionToken, typeof(TMessage));
        }

        internal void Unsubscribe(TinyMessageSubscriptionToken subscriptionToken, Type messageType)
        {
            if (subscriptionToken == null)
                throw new ArgumentNullException("subscriptionToken");

            lock (_subscriptionsPadlock)
                _subscriptions.RemoveAll(s => s.Token == subscriptionToken && s.MessageType == messageType);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : class, ITinyMessage
        {
            if (message == null)
                throw new ArgumentNullException("message");

            List<Subscription> current;
            lock (_subscriptionsPadlock)
                current = _subscriptions.Where(s => s.MessageType.IsAssignableFrom(message.GetType())).ToList();

            foreach (var subscription in current)
            {
                try
                {
                    if (subscription.Filter(message))
                        subscription.Deliver(message);
                }
                catch (Exception)
                {
                    // as TinyMessenger: a failing subscriber does not stop the delivery to the others
                }
            }
        }
    }
}

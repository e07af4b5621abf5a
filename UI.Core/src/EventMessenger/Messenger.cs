using System;
using System.Collections.Generic;
using System.Linq;

namespace UI.Core.EventMessenger
{
    /// <summary>
    /// Hands messages from their senders to the handlers subscribed for the message type.
    /// </summary>
    public class Messenger
    {
        #region Data
        /// <summary>
        /// One handler per message type and subscriber type, so subscribing again replaces it.
        /// </summary>
        private readonly Dictionary<(Type Message, Type Subscriber), Delegate> _handlers = new();
        #endregion

        #region Properties
        public static Messenger Instance { get; } = new Messenger();
        #endregion

        #region Public functions
        public void Subscribe<T>(Type subscriber, Action<T> handler)
        {
            _handlers[(typeof(T), subscriber)] = handler;
        }

        /// <summary>
        /// Calls every handler subscribed for messages of type T.
        /// </summary>
        public void Send<T>(T message)
        {
            foreach (var handler in _handlers.Where(x => x.Key.Message == typeof(T)).Select(x => (Action<T>)x.Value).ToList())
            {
                handler(message);
            }
        }
        #endregion
    }
}

/*
 * Gives pages an injectable way to use the static Xamarin.Forms MessagingCenter. A subscription
 * lasts until Unsubscribe is called with the same subscriber, message and sender type.
 */
using System;
using Xamarin.Forms;

namespace Syrovex.Services
{
    /// <summary>
    /// The pages' subscriptions to app messages, over Xamarin.Forms MessagingCenter.
    /// </summary>
    public class MessagingCenterService : IMessagingCenterService
    {
        public void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
        {
            // A null source accepts the message from any sender of type TSender.
            MessagingCenter.Subscribe(subscriber, message, callback, source);
        }

        public void Unsubscribe<TSender>(object subscriber, string message) where TSender : class
        {
            MessagingCenter.Unsubscribe<TSender>(subscriber, message);
        }
    }
}

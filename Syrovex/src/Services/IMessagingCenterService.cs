/*
 * Declares subscribe and unsubscribe by subscriber object and message name; the class constraint
 * is what lets the optional source default to null.
 */
using System;

namespace Syrovex.Services
{
    public interface IMessagingCenterService
    {
        void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class;

        void Unsubscribe<TSender>(object subscriber, string message) where TSender : class;

    }
}

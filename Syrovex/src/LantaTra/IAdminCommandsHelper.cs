/*
 * Runs admin actions: the fingerprint sensor rebuild and remote commands report through an
 * ISyncStatusCallback plus a delegate, and the iOS push notification and remote handlers take int
 * commands.
 */
using Syrovex.Events;
using System;

namespace LantaTra
{
    public interface IAdminCommandsHelper
    {
        void RebuildFingerprintSensor(ISyncStatusCallback syncStatusCallback, Action<bool, string> fpDelegate);

        void ActionOnIOSPushNotificationCommand(int command);

        void ActionOnRemoteCmd(int cmd, ISyncStatusCallback syncStatusCallback, Action<bool> remoteCmdDelegate);
    }
}

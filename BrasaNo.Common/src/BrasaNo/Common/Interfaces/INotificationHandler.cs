/*
 * Platform notification service with setup, scheduling and cancelling of local INotification
 * alerts, plus an event for received notifications.
 */
using System;

namespace BrasaNo.Common.Interfaces
{
    public interface INotificationHandler
    {
        event EventHandler NotificationReceived;
        void Initialize();
        void AddLocalNotification(INotification notification);
        void CancelLocalNotification(INotification notification);
        void ReceiveNotification(string title, string message);
    }
}

// Stands in for the device's local notifications (plain stand-in): scheduled notifications are kept in a list that clearing empties.
using System.Collections.Generic;
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    [System.Flags]
    public enum NotificationType
    {
        Badge = 1,
        Sound = 2,
        Alert = 4
    }

    public class NotificationService
    {
        List<CrossPlatformNotification> scheduled = new List<CrossPlatformNotification>();
        int lastID;

        /// <summary>The notifications waiting to fire, in the order they were scheduled.</summary>
        public IReadOnlyList<CrossPlatformNotification> ScheduledNotifications // stand-in only
        {
            get { return scheduled; }
        }

        public void RegisterNotificationTypes(NotificationType types)
        {
            Debug.Log("Notifications: registered " + types);
        }

        public string ScheduleLocalNotification(CrossPlatformNotification notification)
        {
            scheduled.Add(notification);
            lastID++;
            return lastID.ToString();
        }

        public void ClearNotifications()
        {
            scheduled.Clear();
        }

        public void CancelAllLocalNotification()
        {
            scheduled.Clear();
        }
    }
}

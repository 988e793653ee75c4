/*
 * Wraps the native notification service: schedules a one-shot local notification with a fixed
 * title and sound, fills in a random localized message when none is given, and clears all pending
 * ones.
 */
using VoxelBusters.NativePlugins;
using System;
using UnityEngine;
using Google2u;

public static class NotificationMngr
{
    private static Game.rowIds[] randomNotificationMessages = new Game.rowIds[]
{
        Game.rowIds.Notifications_1,
        Game.rowIds.Notifications_2,
        Game.rowIds.Notifications_3,
        Game.rowIds.Notifications_4,
        Game.rowIds.Notifications_5
};

    public static void CreateNotification(DateTime returnTime, string message = null, int notificationID = -1)
    {
        // A NOTIFLOCK value of 1 in PlayerPrefs suppresses all scheduling.
        if (PlayerPrefs.HasKey("NOTIFLOCK") && PlayerPrefs.GetInt("NOTIFLOCK") == 1) return;

        // Past fire times are dropped unless the id is -2, which lets such a notification through.
        if (DateTime.Now > returnTime && notificationID != -2) return;

        CrossPlatformNotification notification = new CrossPlatformNotification();
        // Null or empty text falls back to one of the five localized messages.
        if (message == string.Empty || message == null) message = GetRandomNotificationMessage();

        CrossPlatformNotification.AndroidSpecificProperties android = new CrossPlatformNotification.AndroidSpecificProperties();
        android.ContentTitle = "Klep2Cats";
        android.BadgeCount = 0;
        notification.AndroidProperties = android;
        notification.AlertBody = message;
        notification.FireDate = returnTime;
        notification.SoundName = "meow1.mp3";
        notification.RepeatInterval = eNotificationRepeatInterval.NONE;

        NPBinding.NotificationService.ScheduleLocalNotification(notification);
    }

    public static void CancelNotifications()
    {
        NPBinding.NotificationService.ClearNotifications();
        NPBinding.NotificationService.CancelAllLocalNotification();
    }

    public static string GetRandomNotificationMessage()
    {
        // Random.Range with int bounds excludes the upper bound, so indexes 0 to 4 are chosen.
        return LanguageWizard.GetGameText(randomNotificationMessages[UnityEngine.Random.Range(0, randomNotificationMessages.Length)]);
    }
}

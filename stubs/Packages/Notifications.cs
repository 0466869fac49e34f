// Device stand-in for Simple Android Notifications (Assets.SimpleAndroidNotifications), written from
// the game scripts' calls; not its code. There is no phone here: it prints when and what would be shown.
using System;
using System.Globalization;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon
    {
        Message
    }

    public static class NotificationManager
    {
        public static void SendWithAppIcon(TimeSpan delay, string title, string message, Color smallIconColor, NotificationIcon smallIcon)
        {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "notification in {0} s: {1}: {2}", delay.TotalSeconds, title, message));
        }
    }
}

/*
 * Local notification calls that log or do nothing, plus a helper that finds the next Saturday.
 */
using System;

namespace TorriRo.WindowsPlugin
{
    public class Notifications
    {
        public static void ScheduleLocalNotification(string title, string message, long delaySeconds)
        {
            Utility.DebugLog("EditorLib", "Notifications.ScheduleLocalNotification");
        }

        public static void SetNotificationDate(DateTime dateTo, string imageURL) { }
        public static void SetNotificationCoins(string imageURL) { }
        public static void SetNotificationScheduled() { }

        /// <summary>
        /// Steps forward one day at a time from the current local time until it lands on a
        /// Saturday, keeping the time of day. On a Saturday it returns now unchanged; from a
        /// Wednesday it adds 3 days.
        /// </summary>
        public static DateTime NextSaturday()
        {
            DateTime result = DateTime.Now;
            while (result.DayOfWeek != DayOfWeek.Saturday)
                result = result.AddDays(1.0);
            return result;
        }
    }
}

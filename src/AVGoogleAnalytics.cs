/*
 * Event and page-view calls that only log their arguments, separated by spaces, through
 * Utility.DebugLog. A null label prints as nothing.
 */
namespace TorriRo.WindowsPlugin
{
    public class AVGoogleAnalytics
    {
        public static void LogEvent(string category, string action, string opt_label, int opt_value)
        {
            Utility.DebugLog("EditorLib", "AVGoogleAnalytics.LogEvent " + category + " " + action + " " + opt_label + " " + opt_value);
        }

        public static void LogPageView(string page)
        {
            Utility.DebugLog("EditorLib", "AVGoogleAnalytics.LogPageView " + page);
        }
    }
}

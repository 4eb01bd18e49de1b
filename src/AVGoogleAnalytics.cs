namespace TorriRo.WindowsPlugin
{
    public class AVGoogleAnalytics
    {
        /// <summary>
        /// Only the method name reaches the log. Category, action, label and value are ignored.
        /// </summary>
        public static void LogEvent(string category, string action, string opt_label, int opt_value)
        {
            Utility.DebugLog("EditorLib", "AVGoogleAnalytics.LogEvent");
        }

        public static void LogPageView(string page)
        {
            Utility.DebugLog("EditorLib", "AVGoogleAnalytics.LogPageView " + page);
        }
    }
}

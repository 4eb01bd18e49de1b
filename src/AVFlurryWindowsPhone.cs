/*
 * Analytics entry points that only write a debug line through Utility.DebugLog under the tag
 * EditorLib. Nothing is sent or stored.
 */
namespace TorriRo.WindowsPlugin
{
    public class AVFlurryWindowsPhone
    {
        public static void OnApplicationLaunched()
        {
            Utility.DebugLog("EditorLib", "AVFlurryWindowsPhone.OnApplicationLaunched");
        }

        public static void OnApplicationActivated()
        {
            Utility.DebugLog("EditorLib", "AVFlurryWindowsPhone.OnApplicationActivated");
        }

        public static void LogEvent(string eventName, string[] events)
        {
            // A null events array is joined as empty, so LogEvent("Start", null) logs
            // "AVFlurryWindowsPhone.LogEvent Start " with a trailing space.
            Utility.DebugLog("EditorLib", "AVFlurryWindowsPhone.LogEvent " + eventName + " " + string.Join(" ", events ?? new string[0]));
        }
    }
}

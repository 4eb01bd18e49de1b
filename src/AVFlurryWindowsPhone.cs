namespace TorriRo.WindowsPlugin
{
    /// <summary>
    /// All three calls are empty, so the event name and values are discarded.
    /// </summary>
    public class AVFlurryWindowsPhone
    {
        public static void OnApplicationLaunched() { }
        public static void OnApplicationActivated() { }

        public static void LogEvent(string eventName, string[] events) { }
    }
}

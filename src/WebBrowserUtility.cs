/*
 * App-store browser calls that each log their name and arguments through Utility.DebugLog.
 * WebBrowser is an empty nested type passed to SetAppStorePage.
 */
namespace TorriRo.WindowsPlugin
{
	public class WebBrowserUtility
	{
		public class WebBrowser
		{	
		}
		
		public static void SetAppStorePage(WebBrowser browser)
		{
			Utility.DebugLog("EditorLib", "WebBrowserUtility.SetAppStorePage");
		}
		
		public static void PreloadCustomAppStore(string appId)
		{
			Utility.DebugLog("EditorLib", "WebBrowserUtility.PreloadCustomAppStore " + appId);
		}
		
		public static void ShowCustomAppStore(string appId, float screenRatio)
		{
			// screenRatio is formatted with the current culture, so 0.5 may print as 0,5.
			Utility.DebugLog("EditorLib", "WebBrowserUtility.ShowCustomAppStore " + appId + " " + screenRatio);
		}
		
		public static void HideCustomAppStore()
		{
			Utility.DebugLog("EditorLib", "WebBrowserUtility.HideCustomAppStore");
		}		
	}
}

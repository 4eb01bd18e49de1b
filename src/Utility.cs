/*
 * Shared helpers. DebugLog is the output path that the other classes log through, DispatchAction
 * runs an optional callback in place, and the marketplace, email and message-box calls only log
 * their own name.
 */
using System;

namespace TorriRo.WindowsPlugin
{
	public class Utility
	{
        public static void OpenEmail(string sendTo, string subject, string contents)
		{
			// Only the method name is logged; the recipient, subject and contents are not written.
			Utility.DebugLog("EditorLib", "OpenEmail");
		}

        public static void DispatchAction(Action delegateMethod)
        {
            // Null is accepted and ignored. Otherwise the action runs synchronously on the calling
            // thread, and any exception it throws reaches the caller.
            if (delegateMethod != null)
                delegateMethod();
        }

		public static void OpenMarketplaceWithStoreCode(string code)
		{
			DebugLog("EditorLib", "OpenMarketplaceWithStoreCode " + code);
		}
		
		public static void OpenMarketplaceForReview()
		{
			DebugLog("EditorLib", "OpenMarketplaceForReview");
		}
		
		public static void ShowMoreGamesInMarketplace()
		{
			DebugLog("EditorLib", "ShowMoreGamesInMarketplace");
		}
		
		public static void ShowMessageBox(string caption, string message)
		{
			DebugLog("EditorLib", "ShowMessageBox");
		}
		
		/// <summary>
		/// Writes one line, "title: message", to standard output.
		/// </summary>
		public static void DebugLog(string title, string message)
		{
			Console.WriteLine(title + ": " + message);
		}
		
		private static void AVLogcatResponse(IAsyncResult result)
		{
			DebugLog("EditorLib", "AVLogcatResponse");
		}

		/// <summary>
		/// The body is empty, so calling this runs no queued work.
		/// </summary>
		public static void ExecuteMainThreadActions()
		{
		}
	}
}

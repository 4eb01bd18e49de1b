/*
 * Provides a static social-login surface. FB offers login, feed, request and graph calls that
 * report failure through their callbacks, and the enums give the codes those callbacks carry.
 * Results arrive as ints cast from RequestResponse, so callers compare against Success (0), Failed
 * (1) and Cancelled (2). The login-state queries report not logged in, with empty ids and tokens.
 */
using System;
using System.Collections.Generic;

namespace TorriRo.WindowsPlugin
{
    public class AVFacebookRequestItem
    {
        /// <summary>
        /// Fields describing one incoming request; nothing here fills them.
        /// </summary>
        public string fromUserId;
        public string requestId;
        public string data;
    }

    public enum DialogType
    { 
        RequestDialog
    }

    public enum RequestResponse
    {
        Success,
        Failed,
        Cancelled
    }

    /// <summary>
    /// Login placeholder. Init runs its action at once; Login, Feed, AppRequest and API answer
    /// their callbacks with RequestResponse.Failed.
    /// </summary>
    public class FB
    {
        /// <summary>
        /// Static and shared by all callers; nothing here reads it.
        /// </summary>
        public static DialogType dialogType;

        public static void Init(Action completeAction)
        {
            // Runs completeAction synchronously before Init returns; a null action is ignored.
            Utility.DispatchAction(completeAction);
        }

        public static void Login(string permissions, Action<int> completedLoginAction)
        {
            // The callback is called synchronously with 1 (Failed). It is invoked without a null
            // check, so passing null throws NullReferenceException.
            completedLoginAction((int)RequestResponse.Failed);
        }

        public static bool IsLoggedIn()
        {
            return false;
        }

        public static void Logout()
        {
        }

        public static string GetCurrentUserId()
        {
            return string.Empty;
        }

        public static string GetCachedMeResponse()
        {
            return string.Empty;
        }

        public static string GetAccessToken()
        {
            return string.Empty;
        }

        public static void Feed(string toId = "", string link = "", string linkName = "",
                                    string linkCaption = "", string linkDescription = "", string picture = "",
                                    Action<int, object> callback = null)
        {
            // The callback gets Failed (1) and a null result object, synchronously. With no
            // callback, the call has no effect.
            if (callback != null)
                callback((int)RequestResponse.Failed, null);
        }

        public static void AppRequest(string message,
            string[] toId = null, System.Collections.Generic.List<object> filters = null,
            string[] excludeIds = null, int? maxRecipients = null, string data = "",
            string title = "", Action<int, object> callback = null)
        {
            // Same result as Feed: Failed (1) and null, whatever recipients or data are given.
            if (callback != null)
                callback((int)RequestResponse.Failed, null);
        }

        public static void API(string query, int method, Action<int, object> callback = null, Dictionary<string, string> formData = null)
        {
            // Same result as Feed: Failed (1) and null, for any query or method.
            if (callback != null)
                callback((int)RequestResponse.Failed, null);
        }
    }
}

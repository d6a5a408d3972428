// Stand-in for the Facebook SDK calls that the example menus make (Facebook.Unity). Not a real
// sign-in service: no one is signed in, so token refresh and app-link calls answer with an error
// or no data; logged app events are kept in LoggedEvents and can be read back.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
    }
    public interface IAccessTokenRefreshResult : IResult { }
    public interface IAppLinkResult : IResult { string Url { get; } }

    class Result : IAccessTokenRefreshResult, IAppLinkResult
    {
        public string Error { get; set; }
        public string RawResult { get; set; }
        public string Url { get; set; }
    }

    public static class Constants
    {
        public static bool IsMobile { get { return false; } }
    }

    public static class FB
    {
        public static string AppId { get; set; } = "";
        public static readonly List<KeyValuePair<string, Dictionary<string, object>>> LoggedEvents = new List<KeyValuePair<string, Dictionary<string, object>>>();

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null)
        {
            LoggedEvents.Add(new KeyValuePair<string, Dictionary<string, object>>(logEvent, parameters));
        }

        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
        {
            callback(new Result { RawResult = "{}", Url = "" });
        }

        public static class Mobile
        {
            public static void RefreshCurrentAccessToken(FacebookDelegate<IAccessTokenRefreshResult> callback)
            {
                callback(new Result { Error = "No active access token" });
            }

            public static void FetchDeferredAppLinkData(FacebookDelegate<IAppLinkResult> callback)
            {
                callback(new Result { RawResult = "{}", Url = "" });
            }
        }
    }
}

namespace Facebook.Unity.Example
{
    /// <summary>The SDK example's log panel: lines written by the menus.</summary>
    public class LogView
    {
        public static readonly List<string> Lines = new List<string>();
        public void AddLog(string log) { Lines.Add(log); }
    }

    /// <summary>
    /// The SDK example's menu base: the host draws a menu with Draw, pressing at most one button by
    /// its label; the buttons drawn, the status and the last response can be read back.
    /// </summary>
    public abstract class MenuBase : UnityEngine.MonoBehaviour
    {
        string pressed;
        public readonly List<string> Drawn = new List<string>();
        public string Status { get; set; } = "Ready";
        public string LastResponse { get; private set; } = "";
        protected LogView LogView { get; } = new LogView();

        protected abstract void GetGui();

        public void Draw(string press = null)
        {
            pressed = press;
            Drawn.Clear();
            GetGui();
        }

        protected bool Button(string label)
        {
            Drawn.Add(label);
            return label == pressed;
        }

        protected void HandleResult(IResult result)
        {
            if (result == null) { LastResponse = "Null Response"; return; }
            LastResponse = !string.IsNullOrEmpty(result.Error) ? "Error Response:\n" + result.Error : "Success Response:\n" + result.RawResult;
            Status = !string.IsNullOrEmpty(result.Error) ? "Error - Check log for details" : "Success - Check log for details";
            LogView.AddLog(result.RawResult ?? result.Error);
        }
    }
}

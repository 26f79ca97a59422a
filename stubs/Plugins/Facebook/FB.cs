// Stand-in for the Facebook SDK for Unity (Facebook.Unity): a sign-in service that is not rebuilt; no user is ever logged in.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
    }

    public interface ILoginResult : IResult
    {
        AccessToken AccessToken { get; }
    }

    public class AccessToken
    {
        public string TokenString { get; private set; }
        public string UserId { get; private set; }
        public DateTime? LastRefresh { get; private set; }
    }

    public static class FB
    {
        /// <summary>Stays false: Init answers, but no SDK comes up behind it.</summary>
        public static bool IsInitialized => false;

        public static bool IsLoggedIn => false;

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            onInitComplete?.Invoke();
        }

        public static void ActivateApp()
        {
        }

        /// <summary>Answers at once with a failed result (no token).</summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            callback?.Invoke(new LoginResult());
        }

        public static void LogOut()
        {
        }

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null)
        {
        }

        private sealed class LoginResult : ILoginResult
        {
            public AccessToken AccessToken => null;
            public string Error => "Facebook sign-in is not available";
            public bool Cancelled => false;
        }
    }
}

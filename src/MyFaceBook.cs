using System;
using System.Collections.Generic;
using Facebook.Unity;

/// <summary>
/// The game's wrapper around the Facebook SDK: start-up, sign-in with read permissions and sign-out.
/// HideUnity forwards the SDK's request to pause or resume the game while its own UI is shown.
/// </summary>
public static class MyFaceBook
{
    public static event Action<bool> HideUnity;

    private static readonly List<string> READ_PERMISSIONS = new List<string> { "public_profile", "email" };

    public static void InitFB()
    {
        if (!FB.IsInitialized)
        {
            FB.Init(OnInitComplete, OnHideUnity);
        }
        else
        {
            FB.ActivateApp();
        }
    }

    /// <summary>onSucceed gets the signed-in token; onFailed gets (cancelled by the user, error text).</summary>
    public static void FBLogin(Action<AccessToken> onSucceed, Action<bool, string> onFailed)
    {
        FB.LogInWithReadPermissions(READ_PERMISSIONS, result =>
        {
            if (result == null)
            {
                if (onFailed != null) onFailed(false, "no result");
            }
            else if (result.Cancelled)
            {
                if (onFailed != null) onFailed(true, result.Error);
            }
            else if (!string.IsNullOrEmpty(result.Error) || !FB.IsLoggedIn || result.AccessToken == null)
            {
                if (onFailed != null) onFailed(false, result.Error);
            }
            else
            {
                if (onSucceed != null) onSucceed(result.AccessToken);
            }
        });
    }

    public static void FBLogout()
    {
        if (FB.IsLoggedIn)
        {
            FB.LogOut();
        }
    }

    private static void OnInitComplete()
    {
        if (FB.IsInitialized)
        {
            FB.ActivateApp();
        }
        else
        {
            GameDebug.Log("Facebook SDK failed to initialize");
        }
    }

    private static void OnHideUnity(bool isGameShown)
    {
        if (HideUnity != null)
        {
            HideUnity(isGameShown);
        }
    }
}

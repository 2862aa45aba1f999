using GooglePlayGames;
using UnityEngine;

/// <summary>
/// Sign-in and achievements through Social. The player's choice is kept in
/// PlayerSave.useGameServices, so a player who signed in is signed in again at the next start.
/// </summary>
public static class GameServices
{
    public static void init()
    {
        if (PlayerSave.current.useGameServices == (int)GameServicesState.SignedIn)
            LoginGooglePlay();
    }

    /// <summary>
    /// Nothing is polled: sign-in answers come through the callback.
    /// </summary>
    public static void update()
    {
    }

    public static void LoginGooglePlay()
    {
        Social.localUser.Authenticate(success =>
        {
            PlayerSave.current.useGameServices = (int)(success ? GameServicesState.SignedIn : GameServicesState.SignedOut);
            PlayerSave.flush();
        });
    }

    public static void Logout()
    {
        PlayGamesPlatform.Instance.SignOut();
        PlayerSave.current.useGameServices = (int)GameServicesState.SignedOut;
        PlayerSave.flush();
    }

    public static void showAchievementsUi()
    {
        if (Social.localUser.authenticated)
            Social.ShowAchievementsUI();
    }

    public static void resetAllAchievements()
    {
        if (Social.localUser.authenticated)
            PlayGamesPlatform.Instance.ResetAllAchievements();
    }
}

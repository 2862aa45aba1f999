// Stand-ins for Unity's services and the plug-ins: scene manager, analytics (written to the log),
// ads (never an ad ready), remote settings (defaults), social (a local player, no network),
// video (no picture), the purchase store (answers unpaid), Android notifications (written to
// the log) and the Play Games platform's sign-out and achievement reset. Not the real services.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void LoadScene(string sceneName) { StandInHost.requestScene(sceneName); }
        public static Scene GetActiveScene() { return new Scene(StandInHost.sceneName); }
    }

    public struct Scene
    {
        public Scene(string name) { this.name = name; }
        public string name { get; }
    }
}

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult { Ok }

    public static class Analytics
    {
        public static AnalyticsResult CustomEvent(string customEventName)
        {
            StandInHost.write("analytics", customEventName);
            return AnalyticsResult.Ok;
        }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported { get { return true; } }
        public static bool isInitialized { get; private set; }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
            StandInHost.write("ads", "initialized " + gameId + ": no ad is ever ready");
        }

        public static bool IsReady() { return false; }
        public static void Show() { StandInHost.write("ads", "shown"); }
    }
}

namespace UnityEngine
{
    public static class RemoteSettings
    {
        public static string GetString(string key, string defaultValue) { return defaultValue; }
    }

    public static class Social
    {
        public static SocialPlatforms.ILocalUser localUser { get; } = new SocialPlatforms.LocalUser();

        public static void ShowAchievementsUI() { StandInHost.write("social", "achievements: none"); }
        internal static void signOut() { ((SocialPlatforms.LocalUser)localUser).authenticated = false; }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string id { get; }
        string userName { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    /// <summary>Signs in as a local player at once; signing out is the host's or a test's call.</summary>
    sealed class LocalUser : ILocalUser
    {
        public bool authenticated { get; internal set; }
        public string id { get { return authenticated ? "local" : string.Empty; } }
        public string userName { get { return authenticated ? "Local Player" : string.Empty; } }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback?.Invoke(true);
        }
    }
}

namespace UnityEngine.Video
{
    public sealed class VideoPlayer : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
    }
}

namespace UnityEngine.Purchasing
{
    /// <summary>The store: a purchase fails and a restore finds nothing, unless a test's own call has
    /// marked the product owned.</summary>
    public static class Store
    {
        static readonly HashSet<string> owned = new HashSet<string>();

        public static void MarkOwnedForTest(string productId) { owned.Add(productId); }
        internal static void forgetOwned() { owned.Clear(); }

        public static void Purchase(string productId, Action<string, bool> done)
        {
            done(productId, owned.Contains(productId));
        }

        public static void RestoreTransactions(Action<string> restored)
        {
            foreach (string productId in owned) restored(productId);
        }
    }
}

namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon { Bell, Message }

    public static class NotificationManager
    {
        static int lastId;

        public static int SendWithAppIcon(TimeSpan delay, string title, string message, UnityEngine.Color smallIconColor, NotificationIcon smallIcon = NotificationIcon.Bell, bool silent = false)
        {
            UnityEngine.StandInHost.write("notification", "in " + delay.TotalHours + " h: " + title + " / " + message);
            return ++lastId;
        }

        public static void CancelAll() { UnityEngine.StandInHost.write("notification", "cancel all"); }
    }
}

namespace GooglePlayGames
{
    /// <summary>The Play Games plug-in's platform: only its sign-out of the stand-in Social user, and
    /// an achievement reset that has nothing to clear.</summary>
    public sealed class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        public void SignOut() { UnityEngine.Social.signOut(); }
        public void ResetAllAchievements() { }
    }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>Success values are positive; failures are zero or negative.</summary>
    public enum ResponseStatus { Success = 1, Failure = -1 }

    public class PlayGamesUserProfile : UnityEngine.SocialPlatforms.IUserProfile
    {
        protected PlayGamesUserProfile(string displayName, string playerId, string avatarUrl)
        {
            userName = displayName;
            id = playerId;
        }

        public string id { get; }
        public string userName { get; }
    }
}

// Stand-in for the Unity engine (Time, Input, Application, Debug, Shader, SystemInfo, enums):
// not the real engine. The host sets the clock, the pointer and the keys.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeSinceLevelLoad { get { return time - StandInHost.levelLoadTime; } }
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public static class Input
    {
        internal static bool button, buttonBefore;
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; internal set; }
        /// <summary>
        /// Only the left button (0) is tracked here, and any other button reads false, while Unity
        /// reports each mouse button.
        /// </summary>
        public static bool GetMouseButton(int button) { return button == 0 && Input.button; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && Input.button && !buttonBefore; }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
    }

    public static class Application
    {
        public static string persistentDataPath { get; internal set; } = ".";
        /// <summary>
        /// The version is fixed here, while Unity gives the one set in the player settings.
        /// </summary>
        public static string version { get { return "1.0"; } }
        public static string cloudProjectId { get { return string.Empty; } }
        internal static bool quitRequested;

        /// <summary>
        /// Logs the address instead of opening it as Unity does.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }

        public static void Quit()
        {
            Debug.Log("Quit");
            quitRequested = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { StandInHost.write("log", message); }
        public static void LogWarning(object message) { StandInHost.write("warning", message); }
        public static void LogError(object message) { StandInHost.write("error", message); }
    }

    public sealed class Shader : Object
    {
        static readonly HashSet<string> keywords = new HashSet<string>();
        public static void EnableKeyword(string keyword) { keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { keywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return keywords.Contains(keyword); }
    }

    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1 }

    public static class SystemInfo
    {
        /// <summary>No graphics device: a host setting answers for the depth format.</summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format)
        {
            return format != RenderTextureFormat.Depth || StandInHost.depthTextureSupport;
        }
    }

    public enum TextAnchor { UpperLeft, MiddleCenter, LowerCenter }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public enum VerticalWrapMode { Truncate, Overflow }
}

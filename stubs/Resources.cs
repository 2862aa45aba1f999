// Stand-in for the Unity engine (Resources and assets: TextAsset, Texture2D, Sprite, Font,
// AudioClip, AudioSource, ParticleSystem): not the real engine. Art and sound are blank; text
// assets are the files under Resources/ beside the program.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        public static string folder = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>A text file under Resources/ gives a TextAsset; anything else a blank prefab.</summary>
        public static Object Load(string path)
        {
            return (Object)textAsset(path) ?? new GameObject(Path.GetFileName(path), false);
        }

        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(TextAsset)) return textAsset(path) as T;
            if (typeof(T) == typeof(GameObject)) return new GameObject(Path.GetFileName(path), false) as T;
            T blank = (T)Activator.CreateInstance(typeof(T), true);
            blank.name = Path.GetFileName(path);
            return blank;
        }

        /// <summary>Every object of the type in the loaded scene, inactive ones too.</summary>
        public static T[] FindObjectsOfTypeAll<T>()
        {
            return StandInHost.scene.SelectMany(go => go.GetComponents<T>()).ToArray();
        }

        public static T GetBuiltinResource<T>(string path) where T : Object
        {
            return Load<T>(path);
        }

        static TextAsset textAsset(string path)
        {
            string dir = Path.Combine(folder, Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            string file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault();
            return file == null ? null : new TextAsset(File.ReadAllText(file)) { name = Path.GetFileName(path) };
        }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }
        public string text { get; }
    }

    public class Texture : Object
    {
        public int width { get; internal set; }
        public int height { get; internal set; }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture.name };
        }
    }

    public sealed class Font : Object { }
    public sealed class AudioClip : Object { }

    /// <summary>No sound device: playing only marks the source as playing.</summary>
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop, mute, playOnAwake = true;
        public float volume = 1, minDistance = 1, maxDistance = 500;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
    }

    public sealed class ParticleSystem : Component
    {
        internal bool emitting = true;
        public EmissionModule emission { get { return new EmissionModule(this); } }

        public struct EmissionModule
        {
            readonly ParticleSystem owner;
            internal EmissionModule(ParticleSystem owner) { this.owner = owner; }
            public bool enabled { get { return owner.emitting; } set { owner.emitting = value; } }
        }
    }
}

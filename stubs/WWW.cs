// Stand-in for the Unity engine's WWW download: not the real engine. Reads file:// URLs from disk
// and http:// URLs with HttpClient; a URL without a scheme is an error. A PNG gives a texture of its
// size.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task<byte[]> download;

        public WWW(string url)
        {
            this.url = url;
            download = url.StartsWith("http://") || url.StartsWith("https://") ? client.GetByteArrayAsync(url)
                : url.StartsWith("file://") ? Task.Run(() => File.ReadAllBytes(url.Substring("file://".Length)))
                : Task.FromException<byte[]>(new UriFormatException("no scheme in " + url));
        }

        public string url { get; }
        public bool isDone { get { return download.IsCompleted; } }
        bool waited;

        /// <summary>The host's frames do not run in real time, so a download is done by the next frame
        /// at the latest: that frame blocks until it has finished (at most the client's timeout).</summary>
        public override bool keepWaiting
        {
            get
            {
                if (waited) ((IAsyncResult)download).AsyncWaitHandle.WaitOne();
                waited = true;
                return !isDone;
            }
        }

        public string error
        {
            get
            {
                if (!isDone || download.Status == TaskStatus.RanToCompletion) return null;
                Exception e = download.Exception?.GetBaseException();
                return e == null ? "cancelled" : e.Message;
            }
        }

        public byte[] bytes { get { return download.Status == TaskStatus.RanToCompletion ? download.Result : new byte[0]; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }

        /// <summary>The size comes from the PNG header; there are no pixels to keep.</summary>
        public Texture2D texture
        {
            get
            {
                byte[] b = bytes;
                bool png = b.Length >= 24 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G';
                Texture2D t = png ? new Texture2D(bigEndian(b, 16), bigEndian(b, 20)) : new Texture2D(8, 8);
                t.name = Path.GetFileName(url);
                return t;
            }
        }

        static int bigEndian(byte[] b, int at) { return (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3]; }
    }
}

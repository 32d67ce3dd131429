// Stand-in for the Unity engine's web transfer layer under WWW and UnityWebRequest: real HTTP through
// HttpClient done in the background, and file:// (also jar:file://) read from disk at once; WWW and UnityWebRequest
// poll it from the frame call. Engine.WebHost points every http address at this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static partial class Engine
    {
        /// <summary>Not a Unity API. When set (e.g. "127.0.0.1:8080"), every http/https request of WWW and
        /// UnityWebRequest goes to this host and port instead of the one named in the address; path and query stay.</summary>
        public static string WebHost { get; set; }
    }

    internal sealed class WebFetch
    {
        static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(60) };

        public Task task;
        public long status;
        public byte[] data;
        /// <summary>A transfer error (no answer, broken transfer, missing file); null when an answer came.</summary>
        public string error;
        public string reason;

        public static WebFetch Start(string url, string method, byte[] body, Dictionary<string, string> headers)
        {
            var f = new WebFetch();
            string u = url.StartsWith("jar:") ? url.Substring(4) : url;
            if (u.StartsWith("file://"))
            {
                f.ReadFile(u.Substring(7));
                f.task = Task.CompletedTask;
            }
            else if (u.StartsWith("http://") || u.StartsWith("https://"))
                f.task = f.Send(u, method, body, headers);
            else
            {
                f.error = "<url> malformed";
                f.task = Task.CompletedTask;
            }
            return f;
        }

        void ReadFile(string path)
        {
            int q = path.IndexOf('?');
            if (q >= 0) path = path.Substring(0, q);
            path = Uri.UnescapeDataString(path);
            if (!File.Exists(path)) { error = "Couldn't open file " + path; return; }
            data = File.ReadAllBytes(path);
            status = 200;
        }

        async Task Send(string url, string method, byte[] body, Dictionary<string, string> headers)
        {
            var request = new HttpRequestMessage(new HttpMethod(method), Engine.PointAtWebHost(new Uri(url)));
            if (body != null) request.Content = new ByteArrayContent(body);
            if (headers != null)
            {
                foreach (var h in headers)
                {
                    if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                    {
                        if (request.Content == null) request.Content = new ByteArrayContent(new byte[0]);
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(h.Value);
                    }
                    else request.Headers.TryAddWithoutValidation(h.Key, h.Value);
                }
            }
            HttpResponseMessage response;
            try
            {
                response = await s_Client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
            }
            catch (TaskCanceledException) { error = "Request timeout"; return; }
            catch (HttpRequestException e)
            {
                error = e.InnerException is SocketException ? "Cannot connect to destination host" : e.Message;
                return;
            }
            status = (long)response.StatusCode;
            reason = response.ReasonPhrase;
            try
            {
                data = await response.Content.ReadAsByteArrayAsync();
            }
            catch (Exception)
            {
                error = "Failure when receiving data from the peer";
            }
        }
    }

    /// <summary>Stand-in for the engine's bundle download cache, a folder under the temporary cache path.</summary>
    public static partial class Caching
    {
        internal static string Folder { get { return Path.Combine(Application.temporaryCachePath, "UnityCache"); } }

        /// <summary>Deletes every cached download.</summary>
        public static bool CleanCache()
        {
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
            return true;
        }
    }
}

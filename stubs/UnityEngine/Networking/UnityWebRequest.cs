// Stand-in for the Unity engine's UnityEngine.Networking (the 2017 API the game calls): UnityWebRequest with
// Send()/SendWebRequest() done in the background and finished by the frame call, UploadHandlerRaw,
// DownloadHandlerBuffer. As in that API, error is set only when no answer came; an HTTP error shows in responseCode.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbPOST = "POST";
        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();
        UnityWebRequestAsyncOperation m_Operation;

        public string url { get; set; }
        public string method { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public string error { get; private set; }
        public long responseCode { get; private set; }
        public bool isDone { get { return m_Operation != null && m_Operation.isDone; } }
        public bool isNetworkError { get { return error != null; } }
        public bool isHttpError { get { return responseCode >= 400; } }

        public UnityWebRequest() : this(null, kHttpVerbGET) { }
        public UnityWebRequest(string url) : this(url, kHttpVerbGET) { }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
            : this(url, method)
        {
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null); }

        public void SetRequestHeader(string name, string value) { m_Headers[name] = value; }

        public AsyncOperation Send() { return SendWebRequest(); }
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Operation != null) return m_Operation;
            var headers = new Dictionary<string, string>(m_Headers);
            if (uploadHandler != null && uploadHandler.contentType != null && !headers.ContainsKey("Content-Type"))
                headers["Content-Type"] = uploadHandler.contentType;
            var fetch = WebFetch.Start(url, method, uploadHandler != null ? uploadHandler.data : null, headers);
            var op = m_Operation = new UnityWebRequestAsyncOperation(this);
            // The result is copied in only when the frame call runs this check after the fetch has
            // finished, so isDone stays false until a later frame.
            Pending.Add(() =>
            {
                if (!fetch.task.IsCompleted) return false;
                error = fetch.error;
                responseCode = fetch.status;
                if (downloadHandler != null) downloadHandler.m_Data = fetch.data;
                op.isDone = true;
                op.RaiseCompleted();
                return true;
            });
            return op;
        }

        /// <summary>
        /// Does nothing, unlike Unity, which cancels the request.
        /// </summary>
        public void Abort() { }
        public void Dispose() { }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; private set; }
        internal UnityWebRequestAsyncOperation(UnityWebRequest request) { webRequest = request; }
    }

    public abstract class DownloadHandler : IDisposable
    {
        internal byte[] m_Data;
        public byte[] data { get { return m_Data; } }
        public string text { get { return m_Data == null ? null : Encoding.UTF8.GetString(m_Data); } }
        public bool isDone { get { return m_Data != null; } }
        public void Dispose() { }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler { }

    public abstract class UploadHandler : IDisposable
    {
        internal byte[] m_Data;
        public byte[] data { get { return m_Data; } }
        public string contentType { get; set; }
        public void Dispose() { }
    }

    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { m_Data = data; }
    }
}

/*
 * Sends game requests from Lua and C# callers to HTTP endpoints as Unity coroutines and returns
 * the reply text or bytes through callbacks. The public Send and DownLoad methods build the
 * request parameters with LuaUtil helpers and start one of the coroutines. Each coroutine picks
 * the endpoint, sends a GET or a raw-body POST, and waits for it to finish. On a transport error
 * or a 404, every coroutine only logs and skips the callback. Service and voice-upload replies are
 * inflated by Decompress before delivery, while chat, image and voice-download replies are passed
 * on without decompression.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using System.IO;
using System;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace QuadeNo.Managers
{

    public class NetPhpManager :Manager<NetPhpManager>
    {
        /// <summary>
        /// Endpoint for every SendPost request except client report_step, which goes to url_test.
        /// PostPHP appends the generated message directly to this string, with no '?' inserted.
        /// </summary>
        public const string url = "http://api.sample-game.example/game.php/Api";
        public const string url_test = "http://api.sample-game.example/game.php/Api";

        /// <summary>
        /// Voice upload and download endpoints. PostVoice and DownVoice add a '?' between these and
        /// the query string.
        /// </summary>
        public const string url_voice = "http://voice.sample-game.example/sy_voice/up_voice.php";
        public const string url_voice_download = "http://voice.sample-game.example/sy_voice/down_voice.php";

		//图片接口的url
		public const string url_uploadImage = "http://voice.sample-game.example/sy_api/upImage.php";
		public const string url_downloadImage = "http://voice.sample-game.example/sy_api/downImage.php";
		public enum PHP_TYPE
		{
			/// <summary>
			/// 一般数据.
			/// </summary>
			normal = 0, 
			/// <summary>
			/// 上传图片数据.
			/// </summary>
			uploadImage = 1,
			/// <summary>
			/// 下载图片数据.
			/// </summary>
			downloadImage=2, }

        public NetPhpManager()
            : base()
    	{
    	}
        /// <summary>
        /// Builds the service message from a Lua table and starts PostPHP. Only portName
        /// report_step with portType client is routed to url_test; everything else goes to url.
        /// objs is passed through, and a non-null first element becomes a POST body.
        /// </summary>
        public void SendPost(LuaTable param, string portType, string portName, LuaUtil.CallBackMethod response, params object[] objs)
        {
            string bodyJson = LuaUtil.GenServiceMessage(param, portType,portName);
            if (portName == "report_step" && portType == "client") {
                StartCoroutine(PostPHP(bodyJson, response, url_test, objs));
            } else {
                StartCoroutine(PostPHP(bodyJson, response, url, objs));
            }
        }
        /// <summary>
        /// Same routing as the LuaTable overload, for callers that hold a Hashtable.
        /// </summary>
        public void SendPost(Hashtable param, string portType, string portName, LuaUtil.CallBackMethod response, params object[] objs)
        {
            string bodyJson = LuaUtil.GenServiceMessage(param, portType, portName);
            if (portName == "report_step" && portType == "client") {
                StartCoroutine(PostPHP(bodyJson, response, url_test, objs));
            } else {
                StartCoroutine(PostPHP(bodyJson, response, url, objs));
            }
        }

		//上传图片数据
		public void SendImage(LuaTable param, LuaUtil.UpLoadImageCallBack response, params object[] objs)
		{
			string bodyJson = LuaUtil.GenImageMessage(param);
			// This resolves to the upload-image PostPHP overload because response is an
			// UpLoadImageCallBack. objs[0], if present, must be the image byte array.
			StartCoroutine(PostPHP(bodyJson, response, objs));
		}
		//下载图片数据.
		public void DownLoadImage(LuaTable param, LuaUtil.DownLoadImageCallBack response)
		{
			string bodyJson = LuaUtil.GenImageMessage (param);
			// The DownLoadImageCallBack type selects the download-image overload, so the request
			// goes to url_downloadImage.
			StartCoroutine (PostPHP (bodyJson, response));
		}
        public void SendVoice(Hashtable param, LuaUtil.CallBackMethod response, byte[] bytes)
        {
            string bodyJson = LuaUtil.GenServiceMessageVoice(param);
            // bytes becomes the raw POST body, and the inflated server reply reaches response.
            StartCoroutine(PostVoice(bodyJson, response, bytes));
        }
        public void DownLoadVoice(Hashtable param, UnityAction<byte[]> response)
        {
            string bodyJson = LuaUtil.GenServiceMessageVoice(param);
            // response receives the voice bytes with a 6-byte prefix removed, or null when the
            // reply is too short.
            StartCoroutine(DownVoice(bodyJson, response));
        }
        public void SendChatMonitoring(string urlStr, LuaTable param, LuaUtil.CallBackMethod response)
        {
            // The parameters go into the URL of a plain GET to the address the caller supplies,
            // not to one of this class's endpoints.
            string bodyJson = LuaUtil.GenUrlParam(param);
            StartCoroutine(GetPHP(urlStr, bodyJson, response));
        }

        public IEnumerator GetPHP(string phpUrl, string param, LuaUtil.CallBackMethod response)
        {
            UnityWebRequest webRequest = null;
            // Unlike PostPHP, this puts a '?' between the address and the parameters, so base a
            // and param b=1 give a?b=1.
            string sendUrl = string.Format("{0}?{1}", phpUrl, param);  //字符串替换 
            Debug.Log("sendUrl===" + sendUrl);
            webRequest = UnityWebRequest.Get(sendUrl);

            // Send suspends the coroutine until the request completes; the checks below run after
            // that, on the main thread.
            yield return webRequest.Send();

            if (webRequest.error != null)
            {
                Debug.Log("error" + webRequest.error);
            }
            else if (webRequest.responseCode == 404)
            {
                Debug.Log("error 404 :\n" + webRequest.downloadHandler.text);
            }
            else
            {
                string resData = webRequest.downloadHandler.text;
                // The reply text is used as is, without decompression, and an empty body produces
                // no callback.
                if (response != null && !string.IsNullOrEmpty(resData))
                {
                    response(resData);
                }
                Debug.Log(" response text \n " + webRequest.downloadHandler.text);
			}
        }

        /// <summary>
        /// Shared coroutine for service requests. When objs[0] is non-null it is cast to byte[]
        /// (any other type throws) and posted as the raw body; otherwise a GET is sent. The URL is
        /// phpUrl followed directly by param.
        /// </summary>
        public IEnumerator PostPHP(string param, LuaUtil.CallBackMethod response, string phpUrl,params object[] objs)
        {
            string urlHead = phpUrl;
            UnityWebRequest webRequest = null;
            if (objs != null && objs.Length > 0 && objs[0] != null)
            {
                byte[] byte_upload = (byte[])objs[0];
                Debug.Log("发送POST请求");
                Debug.Log("图片大小发送php" + byte_upload.Length);
                webRequest = new UnityWebRequest(urlHead + param, "POST");
                Debug.Log("发送链接：" + urlHead + param);

                webRequest.uploadHandler = new UploadHandlerRaw(byte_upload);
                webRequest.uploadHandler.contentType = "multipart/form-data";
                webRequest.downloadHandler = new DownloadHandlerBuffer();
                webRequest.SetRequestHeader("Content-Type", "multipart/form-data");
            }
            else
            {
                // UnityWebRequest.Get attaches a buffer download handler, so downloadHandler.data
                // can be read below.
                webRequest = UnityWebRequest.Get(urlHead + param);
                Debug.Log("发送链接：" + urlHead + param);
            }
            yield return webRequest.Send();

            if (webRequest.error != null)
            {
                Debug.Log("error" + webRequest.error);
            }
            else if (webRequest.responseCode == 404)
            {
                Debug.Log("error 404 :\n" + webRequest.downloadHandler.text);
            }
            else if (response != null)
            {
                Debug.Log(" response data \n " + webRequest.downloadHandler.data);
                Debug.Log(" response text \n " + webRequest.downloadHandler.text);
                // The reply body is inflated as a zlib stream. A reply that fails to inflate
                // becomes an empty string, and the callback is skipped.
                string resdata = Decompress(webRequest.downloadHandler.data);
                if (!string.IsNullOrEmpty(resdata))
                {
                    response(resdata);
                }
            }
        }

		//图片上传请求处理.
		public IEnumerator PostPHP(string param, LuaUtil.UpLoadImageCallBack response,params object[] objs)
		{
			// Same request shape as the service PostPHP, but fixed to url_uploadImage, and the
			// reply text is handed over without decompression.
			string urlHead = url_uploadImage;
			UnityWebRequest webRequest = null;
			if (objs != null && objs.Length > 0 && objs[0] != null)
			{
				byte[] byte_upload = (byte[])objs[0];
				Debug.Log("发送POST请求");
				Debug.Log("图片大小发送php" + byte_upload.Length);
				webRequest = new UnityWebRequest(urlHead + param, "POST");
				Debug.Log("发送链接：" + urlHead + param);

				webRequest.uploadHandler = new UploadHandlerRaw(byte_upload);
				webRequest.uploadHandler.contentType = "multipart/form-data";
				webRequest.downloadHandler = new DownloadHandlerBuffer();
				webRequest.SetRequestHeader("Content-Type", "multipart/form-data");
			}
			else
			{
				webRequest = UnityWebRequest.Get(urlHead + param);
				Debug.Log("发送链接：" + urlHead + param);
			}
			yield return webRequest.Send();

			if (webRequest.error != null)
			{
				Debug.Log("error" + webRequest.error);
			}
			else if (webRequest.responseCode == 404)
			{
				Debug.Log("error 404 :\n" + webRequest.downloadHandler.text);
			}
			else if (response != null)
			{
				Debug.Log(" response data \n " + webRequest.downloadHandler.data);
				Debug.Log(" response text \n " + webRequest.downloadHandler.text);
				response(webRequest.downloadHandler.text);
			}
		}

		//图片下载请求处理
		public IEnumerator PostPHP(string param, LuaUtil.DownLoadImageCallBack response)
		{
			// Always sends a GET to url_downloadImage. The callback gets both the text and the raw
			// bytes, and the caller chooses which to use.
			string urlHead = url_downloadImage;
			UnityWebRequest webRequest = null;
			webRequest = UnityWebRequest.Get(urlHead + param);
			Debug.Log("发送链接：" + urlHead + param);
			yield return webRequest.Send();

			if (webRequest.error != null)
			{
				Debug.Log("error" + webRequest.error);
			}
			else if (webRequest.responseCode == 404)
			{
				Debug.Log("error 404 :\n" + webRequest.downloadHandler.text);
			}
			else if (response != null)
			{
				Debug.Log(" response data \n " + webRequest.downloadHandler.data);
				Debug.Log(" response text \n " + webRequest.downloadHandler.text);
				response(webRequest.downloadHandler.text, webRequest.downloadHandler.data);
			}
		}



        IEnumerator PostVoice(string param, LuaUtil.CallBackMethod response, byte[] bytes)
        {
            string urlHead = url_voice;
            UnityWebRequest webRequest = null;
            // Voice uploads always POST, with a '?' before the parameters and the audio as an
            // octet-stream body.
            webRequest = new UnityWebRequest(urlHead + "?" + param, "POST");

            webRequest.uploadHandler = new UploadHandlerRaw(bytes);
            webRequest.uploadHandler.contentType = "application/octet-stream";
            webRequest.downloadHandler = new DownloadHandlerBuffer();
            webRequest.SetRequestHeader("Content-Type", "application/octet-stream");
            yield return webRequest.Send();

            if (webRequest.error != null)
            {
                Debug.Log("error" + webRequest.error);
            }
            else if (webRequest.responseCode == 404)
            {
                Debug.Log("error 404 :\n" + webRequest.downloadHandler.text);
            }
            else if (response != null)
            {
                Debug.Log(" response data \n " + webRequest.downloadHandler.data);
                Debug.Log(" response text \n " + webRequest.downloadHandler.text);
                // As with service replies, the voice-upload reply is inflated before it reaches
                // the callback.
                string resdata = Decompress(webRequest.downloadHandler.data);
                if (!string.IsNullOrEmpty(resdata))
                {
                    response(resdata);
                }
            }
        }
        IEnumerator DownVoice(string param, UnityAction<byte[]> response)
        {
            string urlHead = url_voice_download;
            UnityWebRequest webRequest = UnityWebRequest.Get(urlHead + "?" + param);
            webRequest.SetRequestHeader("Content-Type", "application/octet-stream");
            yield return webRequest.Send();

            if (webRequest.error != null)
            {
                Debug.Log("error" + webRequest.error);
            }
            else if (webRequest.responseCode == 404)
            {
                Debug.Log("error 404 :\n" + webRequest.downloadHandler.text);
            }
            else if (response != null)
            {
                byte[] resdata = webRequest.downloadHandler.data;
                // A reply of 6 bytes or fewer has no payload after the prefix and is reported as
                // null; for example, a 6-byte reply gives null.
                if (resdata.Length < 7)
                {
                    Debug.Log("error data.Length < 7 ：" + resdata.Length + "  data.text:  " + webRequest.downloadHandler.text + " url: \n" + webRequest.url);
                    response(null);
                    yield break;
                }
                // Drops the first 6 bytes, so a 10-byte reply yields a 4-byte array holding bytes
                // 6 to 9.
                byte[] bytesNew = new byte[resdata.Length - 6];
                System.Array.Copy(resdata, 6, bytesNew, 0, bytesNew.Length);
                response(bytesNew);
            }
        }

        /// <summary>
        /// Inflates a zlib stream with SharpZipLib, reading 1024-byte chunks until Read returns 0,
        /// and decodes the result with the platform default encoding. Any exception during
        /// inflation or decoding is logged and produces an empty string, which every caller here
        /// treats as no callback.
        /// </summary>
        public string Decompress(byte[] baseBytes)
        {
            string resutl = string.Empty;
            using (MemoryStream inputStream = new MemoryStream(baseBytes))
            {
                using (InflaterInputStream zipInput = new InflaterInputStream(inputStream))
                {
                    using (MemoryStream oupuStream = new MemoryStream())
                    {
                        byte[] buffer = new byte[1024];
                        int len;
                        try
                        {
                            while ((len = zipInput.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                oupuStream.Write(buffer, 0, len);
                            }
                            // GetBuffer avoids copying the stream, but its array can be longer
                            // than the data written, so only Length bytes are decoded.
                            resutl = System.Text.Encoding.Default.GetString(oupuStream.GetBuffer(), 0, (int)oupuStream.Length);
                        }
                        catch (Exception ex)
                        {
                            Debug.Log(ex.Message);
                            return string.Empty;
                        }
                    }
                }
            }
            return resutl;
        }

    }
}

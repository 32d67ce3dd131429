// Not a Unity API: points .NET's own web clients (WebClient, HttpWebRequest, which the game's downloads use
// beside WWW) at Engine.WebHost as WWW and UnityWebRequest are: the URL's host and port are replaced by the
// setting's; loopback URLs and, while the setting is unset, every URL stay as they are.
using System;
using System.Net;

namespace UnityEngine
{
    public static partial class Engine
    {
#pragma warning disable SYSLIB0014
        static readonly bool s_WebClientsPointed = WebRequest.RegisterPrefix("http://", new WebHostRequests());

        class WebHostRequests : IWebRequestCreate
        {
            public WebRequest Create(Uri uri)
            {
                return WebRequest.CreateHttp(uri.IsLoopback ? uri : PointAtWebHost(uri));
            }
        }
#pragma warning restore SYSLIB0014

        /// <summary>The URL with its host and port replaced by WebHost's; as it is while WebHost is unset.</summary>
        internal static Uri PointAtWebHost(Uri uri)
        {
            if (string.IsNullOrEmpty(WebHost)) return uri;
            var host = new Uri("http://" + WebHost);
            return new UriBuilder(uri) { Host = host.Host, Port = host.Port }.Uri;
        }
    }
}

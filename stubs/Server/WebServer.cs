// Stand-in for the update CDN and the PHP service, on 127.0.0.1 only. Options: --web-port N (default 8090; the
// game's setting Engine.WebHost, the host's --web-host, names 127.0.0.1:N), --cdn DIR (the folder served, by
// default Assets/CDN), --seconds N (stop after N seconds). It serves every file of the folder over HTTP by its
// path ("//" read as "/"), and answers the PHP service's get_version call (/game.php/Api…get_version…) with
// zlib-deflated JSON computed from the folder: code 1000, data {platform (the one asked for), htPlatform,
// verifyApp, force, md5 of the version bundle, domain list, resUrl = the version bundle's folder on this server}.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;

public static partial class Server
{
    /// <summary>The version bundle's file name (Util.AppUpdateFile); its folder is the CDN root that get_version names.</summary>
    public const string VersionBundle = "update.png";

    static partial void StartWeb(string[] args)
    {
        int port = 8090;
        string cdn = null;
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "--web-port") port = int.Parse(args[++i]);
            else if (args[i] == "--cdn") cdn = args[++i];
            else if (args[i] == "--seconds")
            {
                int seconds = int.Parse(args[++i]);
                new Thread(() => { Thread.Sleep(seconds * 1000); Environment.Exit(0); }) { IsBackground = true }.Start();
            }
        }
        var web = new WebServer(cdn ?? FindCdn(), port);
        Console.WriteLine("server: CDN and PHP service on " + web.Address + " serving " + web.Root);
    }

    static string FindCdn()
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            if (Directory.Exists(Path.Combine(dir.FullName, "Assets", "CDN")))
                return Path.Combine(dir.FullName, "Assets", "CDN");
        return Path.Combine("Assets", "CDN");
    }
}

public partial class WebServer : IDisposable
{
    public readonly string Root;
    public readonly string Address;
    /// <summary>The path of every request answered, in order.</summary>
    public readonly List<string> Requests = new List<string>();
    readonly TcpListener listener;

    /// <summary>Starts serving root on 127.0.0.1:port (0 = any free port) on background threads.</summary>
    public WebServer(string root, int port)
    {
        Root = Path.GetFullPath(root);
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Address = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
        new Thread(Accept) { IsBackground = true }.Start();
    }

    public void Dispose()
    {
        listener.Stop();
    }

    void Accept()
    {
        while (true)
        {
            TcpClient client;
            try { client = listener.AcceptTcpClient(); }
            catch (SocketException) { return; }
            catch (ObjectDisposedException) { return; }
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    void Serve(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        {
            try
            {
                string request = ReadLine(stream);
                long length = 0;
                for (string line = ReadLine(stream); !string.IsNullOrEmpty(line); line = ReadLine(stream))
                    if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = long.Parse(line.Substring(15).Trim());
                var posted = new byte[length];
                for (int at = 0, n = 1; at < length && n > 0; at += n) n = stream.Read(posted, at, posted.Length - at);
                string[] parts = (request ?? "").Split(' ');
                if (parts.Length < 2) return;
                int status;
                byte[] body = AnswerUploads(parts[1], posted, out status) ?? Answer(parts[1], out status);
                string head = "HTTP/1.1 " + status + (status == 200 ? " OK" : " Not Found") + "\r\nContent-Length: " + body.Length +
                              "\r\nContent-Type: application/octet-stream\r\nConnection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                if (parts[0] != "HEAD") stream.Write(body, 0, body.Length);
            }
            catch (IOException) { }
        }
    }

    static string ReadLine(Stream stream)
    {
        var sb = new StringBuilder();
        for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
            if (b != '\r') sb.Append((char)b);
        return sb.ToString();
    }

    /// <summary>The body for a request target (absolute or origin form).</summary>
    byte[] Answer(string target, out int status)
    {
        status = 200;
        if (target.StartsWith("http://")) target = target.Substring(target.IndexOf('/', 7) < 0 ? target.Length : target.IndexOf('/', 7));
        string decoded = Uri.UnescapeDataString(target);
        int query = target.IndexOf('?');
        string path = Uri.UnescapeDataString(query < 0 ? target : target.Substring(0, query));
        while (path.Contains("//")) path = path.Replace("//", "/");
        lock (Requests) Requests.Add(path);
        if (path.StartsWith("/game.php/Api") && decoded.Contains("get_version")) return Deflate(GetVersion(decoded));

        string file = Path.GetFullPath(Path.Combine(Root, path.TrimStart('/')));
        if (file.StartsWith(Root + Path.DirectorySeparatorChar) && File.Exists(file)) return File.ReadAllBytes(file);
        status = 404;
        return Encoding.UTF8.GetBytes("not found: " + path);
    }

    /// <summary>get_version's answer: the version bundle found in the folder, its md5 and its folder's URL here.</summary>
    string GetVersion(string request)
    {
        string[] bundles = Directory.GetFiles(Root, Server.VersionBundle, SearchOption.AllDirectories);
        if (bundles.Length == 0) return JsonSerializer.Serialize(new Dictionary<string, object> { { "code", 1001 }, { "msg", "no " + Server.VersionBundle } });
        string dir = Path.GetDirectoryName(bundles[0]).Substring(Root.Length).Replace('\\', '/');
        string platform = Param(request, "platform");
        var data = new Dictionary<string, object>
        {
            { "platform", platform },
            { "htPlatform", platform },
            { "verifyApp", 0 },
            { "force", 0 },
            { "zfinfo", "" },
            { "md5", Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(bundles[0]))) },
            { "domain", new string[0] },
            { "resUrl", Uri.EscapeDataString("http://" + Address + dir) },
        };
        return JsonSerializer.Serialize(new Dictionary<string, object> { { "code", 1000 }, { "data", data } });
    }

    /// <summary>A parameter's value in the request, whether sent as name=value or as JSON "name":"value".</summary>
    static string Param(string request, string name)
    {
        foreach (string mark in new[] { "\"" + name + "\":\"", name + "=" })
        {
            int at = request.IndexOf(mark);
            if (at < 0) continue;
            at += mark.Length;
            int end = request.IndexOfAny(new[] { '"', '&' }, at);
            return end < 0 ? request.Substring(at) : request.Substring(at, end - at);
        }
        return "";
    }

    static byte[] Deflate(string text)
    {
        var output = new MemoryStream();
        using (var zlib = new ZLibStream(output, CompressionLevel.Optimal, true))
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            zlib.Write(bytes, 0, bytes.Length);
        }
        return output.ToArray();
    }
}

// Stand-in for the PHP service's voice and picture calls (the rest of WebServer): an upload is kept in a folder of
// this server under a new file id, and a download gives it back by that id. Voice: POST /sy_voice/up_voice.php
// answers zlib-deflated JSON {code 1000, data {fid}}; GET /sy_voice/down_voice.php?fid= answers "1000\r\n" and the
// file, or "1001" when there is none. Pictures: POST /sy_api/upImage.php answers the same JSON as plain text;
// GET /sy_api/downImage.php?fid= answers the file, or 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;

public partial class WebServer
{
    static readonly string Uploads = Path.Combine(Path.GetTempPath(), "webserver-uploads");

    /// <summary>The answer to a voice or picture call, or null for any other request.</summary>
    byte[] AnswerUploads(string target, byte[] posted, out int status)
    {
        status = 200;
        if (target.StartsWith("http://")) target = target.Substring(target.IndexOf('/', 7) < 0 ? target.Length : target.IndexOf('/', 7));
        int query = target.IndexOf('?');
        string path = query < 0 ? target : target.Substring(0, query);
        string fid = Param(Uri.UnescapeDataString(target), "fid");
        string stored = Path.Combine(Uploads, Path.GetFileName(fid));
        switch (path)
        {
            case "/sy_voice/up_voice.php": return Deflate(Keep(posted));
            case "/sy_api/upImage.php": return Encoding.UTF8.GetBytes(Keep(posted));
            case "/sy_voice/down_voice.php":
                if (fid == "" || !File.Exists(stored)) return Encoding.ASCII.GetBytes("1001");
                var file = File.ReadAllBytes(stored);
                var answer = new byte[6 + file.Length];
                Encoding.ASCII.GetBytes("1000\r\n").CopyTo(answer, 0);
                file.CopyTo(answer, 6);
                return answer;
            case "/sy_api/downImage.php":
                if (fid != "" && File.Exists(stored)) return File.ReadAllBytes(stored);
                status = 404;
                return Encoding.UTF8.GetBytes("not found: " + fid);
        }
        return null;
    }

    static string Keep(byte[] posted)
    {
        if (posted.Length == 0) return JsonSerializer.Serialize(new Dictionary<string, object> { { "code", 1001 }, { "msg", "empty upload" } });
        string fid = Guid.NewGuid().ToString("N");
        Directory.CreateDirectory(Uploads);
        File.WriteAllBytes(Path.Combine(Uploads, fid), posted);
        var data = new Dictionary<string, object> { { "fid", fid } };
        return JsonSerializer.Serialize(new Dictionary<string, object> { { "code", 1000 }, { "data", data } });
    }
}

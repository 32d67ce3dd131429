using System;
using System.IO;
using System.Linq;
using QuadeNo;
using UnityEngine;
using Xunit;

public class StartTests : SceneTest
{
    static string NewDir(string name)
    {
        string dir = Path.Combine(Application.persistentDataPath, name);
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void ZipLzmaAndFdkRoundTripAFileAndAFolder()
    {
        string dir = NewDir("archives");
        string src = Path.Combine(dir, "pack", "data.bytes");
        Directory.CreateDirectory(Path.Combine(dir, "pack", "sub"));
        byte[] data = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7 % 251)).ToArray();
        File.WriteAllBytes(src, data);
        File.WriteAllText(Path.Combine(dir, "pack", "sub", "main.lua"), "print('hi')");

        long zipRead = 0, zipTotal = 0;
        ZIPHelper.CompressFileZIP(src, dir + "/data.zip", (r, t) => { });
        ZIPHelper.DecompressFileZIP(dir + "/data.zip", dir + "/unzipped", (r, t) => { zipRead = r; zipTotal = t; });
        Assert.Equal(data, File.ReadAllBytes(dir + "/unzipped"));
        Assert.Equal(data.Length, zipRead);
        Assert.Equal(data.Length, zipTotal);

        LZMAHelper.CompressFileLZMA(src, dir + "/data.lzma", (i, o) => { });
        Assert.True(new FileInfo(dir + "/data.lzma").Length < data.Length);
        LZMAHelper.DecompressLZMA(dir + "/data.lzma", dir + "/unlzma", (i, o) => { });
        Assert.Equal(data, File.ReadAllBytes(dir + "/unlzma"));

        float last = 0;
        FDKPackage.FDKCompressFolder(Path.Combine(dir, "pack"), dir + "/pack.fdk", new[] { ".bytes", ".lua" }, (v, n) => { });
        FDKPackage.FDKDecompressFolder(dir + "/pack.fdk", dir + "/out", (v, n) => last = v);
        Assert.Equal(data, File.ReadAllBytes(Path.Combine(dir, "out", "pack", "data.bytes")));
        Assert.Equal("print('hi')", File.ReadAllText(Path.Combine(dir, "out", "pack", "sub", "main.lua")));
        Assert.Equal(1f, last);
    }
}

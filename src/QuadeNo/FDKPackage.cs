/*
 * Packs the files of a folder that match a list of extensions or base names into one uncompressed
 * archive, and unpacks such an archive back into a folder. HandleFilesInfo gathers the matching
 * files and their record sizes. FDKCompressFolder then writes an 8-byte total length, a 4-byte
 * entry count and one record per file. FDKDecompressFolder reads that layout back in the same
 * order. Each record holds a 4-byte record length, a 4-byte path length, the UTF-8 relative path,
 * a 4-byte content length and the raw bytes. Integers go through BitConverter, so their byte order
 * follows the machine.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.IO;
using UnityEngine;

namespace QuadeNo
{
    public class FDKPackage
    {
        /// <summary>
        /// One file to pack. HandleFilesInfo sets fsize after construction, and pathSize counts
        /// UTF-8 bytes, which can exceed the path's character count.
        /// </summary>
        private class FDKFileInfo
        {
            public int fsize;
            public int pathSize;
            public FileInfo finfo;
            public string localPath;

            public FDKFileInfo(FileInfo finfo, string localPath)
            {
                this.finfo = finfo;
                this.localPath = localPath;
                this.pathSize = utf8.GetByteCount(localPath);
            }
        }

        /// <summary>
        /// Shared by packing and unpacking, so stored path bytes and their lengths match on both
        /// sides.
        /// </summary>
        static UTF8Encoding utf8 = new UTF8Encoding();

        /// <summary>
        /// Scans every file under dinfo, subfolders included, and keeps those whose extension (with
        /// its dot, such as ".png") or whose name without extension appears in filter. size is the
        /// sum of the kept record sizes, without the 12-byte archive header.
        /// </summary>
        private static void HandleFilesInfo(string rootPath, DirectoryInfo dinfo, string[] filter, out long size, out List<FDKFileInfo> fdkinfos)
        {
            List<string> filterlist = new List<string>(filter);
            FileInfo[] files = dinfo.GetFiles("*", SearchOption.AllDirectories);
            size = 0;
            fdkinfos = new List<FDKFileInfo>();

            FileInfo fileInfo = null;
            FDKFileInfo fdkinfo = null;

            // Paths are made relative to the parent of rootPath, so they start with the packed
            // folder's own name: with rootPath C:\data\assets, the file C:\data\assets\a.png is
            // stored as assets\a.png.
            string rootFolder = Path.GetDirectoryName(rootPath);
            string localPath = string.Empty;
            for (int i = 0; i < files.Length; i++)
            {
                if (filterlist.Contains(files[i].Extension) ||
                    filterlist.Contains(Path.GetFileNameWithoutExtension(files[i].Name)))
                {
                    fileInfo = files[i];
                    localPath = fileInfo.FullName.Substring(rootFolder.Length + 1);
                    fdkinfo = new FDKFileInfo(fileInfo, localPath);
                    // Three 4-byte ints (record length, path length, content length) are added to
                    // the content and path bytes: a 100-byte file with a 12-byte path gives 124.
                    fdkinfo.fsize = (int)files[i].Length + fdkinfo.pathSize + 12;//fsize long-int pathsize long int path-byte[]
                    fdkinfos.Add(fdkinfo);
                    size += fdkinfo.fsize;
                }
            }
        }

        public delegate void OnProgress(float v, string name);

        /// <summary>
        /// Throws if the source folder is missing. When no file passes the filter, it returns
        /// without creating the destination file.
        /// </summary>
        public static void FDKCompressFolder(string scrFolderPath, string desFilePath, string[] filter, OnProgress onProgress)
        {
            if (!Directory.Exists(scrFolderPath))
            {
                throw new Exception("Not Exists " + scrFolderPath);
            }
            long size;
            List<FDKFileInfo> fdkinfos;
            HandleFilesInfo(scrFolderPath, new DirectoryInfo(scrFolderPath), filter, out size, out fdkinfos);

            if (fdkinfos.Count < 1)
                return;

            FileStream fs = new FileStream(desFilePath, FileMode.Create);
            // total length
            byte[] array = BitConverter.GetBytes(size + 12);
            // The 12 added bytes cover this 8-byte long and the 4-byte count after it, so the
            // stored value equals the finished archive length.
            fs.Write(array, 0, array.Length);
            // file count
            array = BitConverter.GetBytes(fdkinfos.Count);
            fs.Write(array, 0, array.Length);

            byte[] fileContent;
            for (int i = 0; i < fdkinfos.Count; i++)
            {
                FDKFileInfo finfo = fdkinfos[i];

                // save content length
                array = BitConverter.GetBytes(finfo.fsize);
                fs.Write(array, 0, array.Length);

                // save file path length
                array = BitConverter.GetBytes(finfo.pathSize);
                fs.Write(array, 0, array.Length);

                // save file path 
                array = utf8.GetBytes(finfo.localPath);
                fs.Write(array, 0, array.Length);

                // save file length
                array = BitConverter.GetBytes((int)finfo.finfo.Length);
                fs.Write(array, 0, array.Length);

                using (FileStream pfs = finfo.finfo.OpenRead())
                {
                    fileContent = new byte[1024];
                    int l = 0;
                    float progress = 0;
                    while (true)
                    {
                        
                        l = pfs.Read(fileContent, 0, fileContent.Length);

                        if (l <= 0)
                        {
                            break;
                        }

                        fs.Write(fileContent, 0, l);
                    }

                    // size leaves out the 12-byte header, so the ratio passes 1 on the last file
                    // and the clamp holds it at 1.
                    progress = (float)fs.Position / (float)size;
                    progress = progress < 0 ? 0 : progress > 1 ? 1 : progress;

                    onProgress(progress, finfo.localPath);
                    pfs.Close();
                }
            }

            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// The stream overload closes the archive it is given, so the file is no longer open when
        /// deleteScrFile removes it.
        /// </summary>
        public static void FDKDecompressFolder(string scrfdkPath, string desFolderPath, OnProgress onProgress, bool deleteScrFile = false, bool isCurrFolder = false)
        {
            if (!File.Exists(scrfdkPath))
            {
                throw new Exception("FDK Not Exists path: " + scrfdkPath);
            }

            FDKDecompressFolder(File.Open(scrfdkPath, FileMode.Open), desFolderPath, onProgress, isCurrFolder);

            if (deleteScrFile)
            {
                File.Delete(scrfdkPath);
            }
        }

        /// <summary>
        /// Reads each entry's fields in the order FDKCompressFolder wrote them and copies exactly
        /// flength bytes into a file under desFolderPath. It relies on inStream.Position. It closes
        /// the stream and throws on an entry path outside the target folder or on an entry cut
        /// short.
        /// </summary>
        public static void FDKDecompressFolder(Stream inStream, string desFolderPath, OnProgress onProgress, bool isCurrFolder = false)
        {
            if (!Directory.Exists(desFolderPath))
            {
                Directory.CreateDirectory(desFolderPath);
            }

            byte[] buffer = new byte[8];//fsize id
            inStream.Read(buffer, 0, buffer.Length);
            ulong fsize = BitConverter.ToUInt64(buffer, 0);

            buffer = new byte[4];//fcount id
            inStream.Read(buffer, 0, buffer.Length);
            int c = BitConverter.ToInt32(buffer, 0);

            for (int i = 0; i < c; i++)
            {
                buffer = new byte[4];//content length id
                // The record length is read only to step past it; flength below bounds the copy.
                inStream.Read(buffer, 0, buffer.Length);

                buffer = new byte[4];//fpath length id
                inStream.Read(buffer, 0, buffer.Length);
                int pathLen = BitConverter.ToInt32(buffer, 0);

                buffer = new byte[pathLen]; //fpath id
                inStream.Read(buffer, 0, buffer.Length);
                string fpath = utf8.GetString(buffer);

                buffer = new byte[4];//flength id
                inStream.Read(buffer, 0, buffer.Length);
                int flength = BitConverter.ToInt32(buffer, 0);

                // util is where this entry's content ends and the next record begins.
                long util = inStream.Position + flength;
                if (isCurrFolder)
                {
                    // Drops everything up to the first backslash, normally the packed folder's
                    // name, so files land directly in desFolderPath. With no backslash, IndexOf
                    // gives -1 and the path stays whole.
                    fpath = fpath.Substring(fpath.IndexOf("\\") + 1);
                }

                string path = Path.Combine(desFolderPath, fpath).Replace("\\", "/");
                // Rejects stored paths such as ..\x or rooted ones that resolve outside
                // desFolderPath.
                if (!IsInsideFolder(desFolderPath, path))
                {
                    inStream.Close();
                    throw new Exception("FDK entry outside target folder: " + fpath);
                }
                string fold = Path.GetDirectoryName(path);
                if (!Directory.Exists(fold))  //判断文件所在目录是否存在
                {
                    Directory.CreateDirectory(fold);
                }

                using (FileStream fs = File.Open(path, FileMode.Create))
                {
                    buffer = new byte[1024];

                    int readSize = buffer.Length;
                    while (true)
                    {
                        // Reads full buffers until fewer than 1024 bytes remain before util, then
                        // only the rest: a 2500-byte file reads 1024, 1024, 452. For a zero-length
                        // file readSize is 0, nothing is written and the loop stops at once.
                        readSize = (int)(inStream.Position + buffer.Length > util ? util - inStream.Position : buffer.Length);
                        int got = inStream.Read(buffer, 0, readSize);
                        if (got <= 0 && readSize > 0)
                        {
                            inStream.Close();
                            throw new Exception("FDK archive truncated: " + fpath);
                        }
                        fs.Write(buffer, 0, got);

                        if (inStream.Position == util)
                            break;
                    }

                    fs.Flush();
                    fs.Close();
                }

                onProgress(inStream.Position / (float)fsize, fpath);
            }

            inStream.Close();
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // The separator appended to the target path makes /data/out2/x fail the prefix test
            // for /data/out. The ordinal comparison is case-sensitive.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal);
        }
    }
}

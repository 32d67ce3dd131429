/*
 * Stores one file as the single, unnamed entry of a zip archive, and extracts the first entry of
 * an archive to a file, using SharpZipLib. Both directions report progress after each buffer they
 * copy.
 */
using UnityEngine;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace QuadeNo
{
    public class ZIPHelper
    {
        public delegate void OnProgress(long readSize,long totalSize);

        /// <summary>
        /// Progress is called after each 4096-byte chunk with the bytes read so far and the input
        /// length, so the last call has equal values.
        /// </summary>
        public static void CompressFileZIP(string inFile, string outFile, OnProgress progress)
        {
            Stream readStream = File.Open(inFile, FileMode.Open);
            using (ZipOutputStream zipStream = new ZipOutputStream(File.Open(outFile, FileMode.Create)))
            {
                // No name is stored, so extraction always writes to whatever outFile the caller
                // gives.
                ZipEntry entry = new ZipEntry(string.Empty);
                zipStream.NameTransform = null; // keeps the empty name as it is: the default transform fails on it
                zipStream.PutNextEntry(entry);
                zipStream.SetLevel(6);   //压缩质量和压缩速度的平衡点

                byte[] readBytes = new byte[4096];
                int readCount;
                while ((readCount = readStream.Read(readBytes, 0, readBytes.Length)) > 0)
                {
                    zipStream.Write(readBytes, 0, readCount);
                    progress(readStream.Position,readStream.Length);
                }

                zipStream.Flush();
                zipStream.Close();
                zipStream.Dispose();
            }

            readStream.Close();
            readStream.Dispose();
        }

        public static void DecompressFileZIP(string inFile, string outFile, OnProgress progress)
        {
            Stream inStream = File.Open(inFile, FileMode.Open);
            DecompressFileZIP(inStream, outFile, progress);
        }

        /// <summary>
        /// Only the first entry is extracted; any others are ignored. With no entry, nothing is
        /// written, outFile is not created and an error is logged. The total passed to progress
        /// comes from ism.Length, not from the input stream.
        /// </summary>
        public static void DecompressFileZIP(Stream inStream, string outFile, OnProgress progress)
        {
            using (ZipInputStream ism = new ZipInputStream(inStream))
            {
                ZipEntry entry = ism.GetNextEntry();
                if (entry != null)
                {
                    Stream writeStream = File.Open(outFile, FileMode.Create);
                    byte[] buffer = new byte[2048];
                    int readCount;
                    while ((readCount = ism.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        writeStream.Write(buffer, 0, readCount);
                        progress(writeStream.Position, ism.Length);
                    }

                    writeStream.Flush();
                    writeStream.Close();
                    writeStream.Dispose();
                }
                else
                {
                    Debug.LogError("DecompressFileZIP : ZipEntry null");
                }

                ism.Close();
                ism.Dispose();
            }
        }
    }

}

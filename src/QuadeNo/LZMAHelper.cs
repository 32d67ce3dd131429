/*
 * Wraps the SevenZip LZMA encoder and decoder for single files or streams. Compression writes a
 * 5-byte property block, then the 8-byte uncompressed length, then the encoded data. The
 * Stream-to-Stream DecompressLZMA reads that layout back, and the other decompress overloads only
 * open files and forward to it. CodeProgress adapts a delegate to the library's progress callback.
 */
using SevenZip;
using System;
using System.IO;

namespace QuadeNo
{
    public class LZMAHelper
    {
        /// <summary>
        /// Passes each SetProgress call from the coder straight to the stored delegate, which must
        /// be non-null.
        /// </summary>
        public class CodeProgress : ICodeProgress
        {
            public delegate void OnProgress(long inSize, long outSize);
            OnProgress onProgress;

            public CodeProgress(OnProgress onProgress)
            {
                this.onProgress = onProgress;
            }

            public void SetProgress(long inSize, long outSize)
            {
                onProgress(inSize, outSize);
            }
        }

        public static void CompressFileLZMA(string inFile, string outFile, CodeProgress.OnProgress onProgress)
        {
            SevenZip.Compression.LZMA.Encoder coder = new SevenZip.Compression.LZMA.Encoder();
            FileStream input = new FileStream(inFile, FileMode.Open);
            FileStream output = new FileStream(outFile, FileMode.Create);

            // Write the encoder properties
            coder.WriteCoderProperties(output);

            // Write the decompressed file size.
            output.Write(BitConverter.GetBytes(input.Length), 0, 8);

            // Encode the file.
            coder.Code(input, output, input.Length, -1, new CodeProgress(onProgress));
            output.Flush();
            output.Close();

            input.Close();
        }

        public static void DecompressLZMA(string inFile, string outFile, CodeProgress.OnProgress onProgress)
        {
            FileStream input = new FileStream(inFile, FileMode.Open);
            FileStream output = new FileStream(outFile, FileMode.Create);

            DecompressLZMA(input, output, onProgress);
        }

        public static void DecompressLZMA(Stream inStream, string outFile, CodeProgress.OnProgress onProgress)
        {
            FileStream output = new FileStream(outFile, FileMode.Create);

            DecompressLZMA(inStream, output, onProgress);
        }

        /// <summary>
        /// Closes both streams when done, so callers cannot reuse streams they passed in.
        /// Everything after the 13-byte header counts as encoded data, so inStream must report its
        /// Length.
        /// </summary>
        public static void DecompressLZMA(Stream inStream, Stream outStream, CodeProgress.OnProgress onProgress)
        {
            SevenZip.Compression.LZMA.Decoder coder = new SevenZip.Compression.LZMA.Decoder();

            byte[] properties = new byte[5];
            inStream.Read(properties, 0, 5);
            coder.SetDecoderProperties(properties);

            long outSize = 0;
            for (int i = 0; i < 8; i++)
            {
                int v = inStream.ReadByte();
                if (v < 0)
                    throw (new Exception("Can't Read 1"));
                // Builds the length little-endian: bytes 10 27 00 00 00 00 00 00 give 0x2710, i.e.
                // 10000. A missing byte throws before decoding starts.
                outSize |= ((long)(byte)v) << (8 * i);
            }
            long compressedSize = inStream.Length - inStream.Position;
            coder.Code(inStream, outStream, compressedSize, outSize, new CodeProgress(onProgress));

            outStream.Flush();
            outStream.Close();

            inStream.Close();
        }
    }
}

// Stand-in for the LZMA SDK's C# coder (SevenZip.ICodeProgress, SevenZip.Compression.LZMA.Encoder/Decoder)
// as LZMAHelper calls it; the LZMA work is handed to SharpCompress.
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip
{
    public interface ICodeProgress
    {
        void SetProgress(long inSize, long outSize);
    }
}

namespace SevenZip.Compression.LZMA
{
    class Progress : SharpCompress.Compressors.LZMA.ICodeProgress
    {
        readonly SevenZip.ICodeProgress target;
        public Progress(SevenZip.ICodeProgress target) { this.target = target; }
        public void SetProgress(long inSize, long outSize) { if (target != null) target.SetProgress(inSize, outSize); }
    }

    public class Encoder
    {
        readonly LzmaEncoderProperties properties = new LzmaEncoderProperties();

        /// <summary>Writes the 5 property bytes (lc/lp/pb and the dictionary size).</summary>
        public void WriteCoderProperties(Stream outStream)
        {
            // The properties are always SharpCompress's defaults, because this stub has no
            // SetCoderProperties. The SDK's Encoder lets the caller set them through that method.
            byte[] props = new LzmaStream(properties, false, Stream.Null).Properties;
            outStream.Write(props, 0, props.Length);
        }

        /// <summary>Encodes inSize bytes (all of inStream when negative) as raw LZMA data, no header.</summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, SevenZip.ICodeProgress progress)
        {
            long start = outStream.Position, read = 0;
            using (var lzma = new LzmaStream(properties, false, outStream))
            {
                byte[] buffer = new byte[1 << 16];
                while (inSize < 0 || read < inSize)
                {
                    int n = inStream.Read(buffer, 0, inSize < 0 ? buffer.Length : (int)System.Math.Min(buffer.Length, inSize - read));
                    if (n <= 0) break;
                    lzma.Write(buffer, 0, n);
                    read += n;
                    if (progress != null) progress.SetProgress(read, outStream.Position - start);
                }
            }
            if (progress != null) progress.SetProgress(read, outStream.Position - start);
        }
    }

    public class Decoder
    {
        readonly SharpCompress.Compressors.LZMA.Decoder decoder = new SharpCompress.Compressors.LZMA.Decoder();

        public void SetDecoderProperties(byte[] properties)
        {
            decoder.SetDecoderProperties(properties);
        }

        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, SevenZip.ICodeProgress progress)
        {
            decoder.Code(inStream, outStream, inSize, outSize, new Progress(progress));
        }
    }
}

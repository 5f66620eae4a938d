using System;
using System.IO;
using System.IO.Compression;
using SharpCompress.Compressors.LZMA;

namespace XGameEngine
{
    /// <summary>
    /// Reads and writes the packet header's numbers, most significant byte first.
    /// </summary>
    public static class BigEndianUIntHelper
    {
        public static uint ParseToUInt32(byte[] data, int offset)
        {
            return (uint)(data[offset] << 24 | data[offset + 1] << 16 | data[offset + 2] << 8 | data[offset + 3]);
        }

        public static byte ParseToByte(byte[] data, int offset)
        {
            return data[offset];
        }

        public static byte[] ToBytes(uint value)
        {
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }

    /// <summary>
    /// zlib streams. length is where the compressed bytes end in data, offset where they start.
    /// </summary>
    public static class ZlibUtility
    {
        public static byte[] deCompressBytes(byte[] data, int length, int offset)
        {
            using (ZLibStream z = new ZLibStream(new MemoryStream(data, offset, length - offset), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                z.CopyTo(output);
                return output.ToArray();
            }
        }

        public static byte[] compressBytes(byte[] data)
        {
            MemoryStream output = new MemoryStream();
            using (ZLibStream z = new ZLibStream(output, CompressionLevel.Optimal, true))
            {
                z.Write(data, 0, data.Length);
            }
            return output.ToArray();
        }
    }

    /// <summary>
    /// LZMA as the 7-Zip SDK writes it: five property bytes, the uncompressed length in eight
    /// little-endian bytes, then the compressed data. length is where it ends in data, offset
    /// where it starts.
    /// </summary>
    public static class LZMAUtility
    {
        public static byte[] DecompressToStream(byte[] data, int length, int offset)
        {
            byte[] properties = new byte[5];
            Array.Copy(data, offset, properties, 0, 5);
            long size = BitConverter.ToInt64(data, offset + 5);
            int start = offset + 13;
            using (LzmaStream lzma = LzmaStream.Create(properties, new MemoryStream(data, start, length - start), length - start, size, false))
            using (MemoryStream output = new MemoryStream())
            {
                lzma.CopyTo(output);
                return output.ToArray();
            }
        }

        public static byte[] CompressToStream(byte[] data)
        {
            MemoryStream body = new MemoryStream();
            byte[] properties;
            using (LzmaStream lzma = LzmaStream.Create(new LzmaEncoderProperties(), false, body))
            {
                properties = lzma.Properties;
                lzma.Write(data, 0, data.Length);
            }
            MemoryStream output = new MemoryStream();
            output.Write(properties, 0, 5);
            output.Write(BitConverter.GetBytes((long)data.Length), 0, 8);
            byte[] compressed = body.ToArray();
            output.Write(compressed, 0, compressed.Length);
            return output.ToArray();
        }
    }
}

using System;
using System.IO;
using System.Text;

namespace GetHash
{
    /// <summary>
    /// The movie hash the subtitle server indexes videos by: the byte size plus the sums of the
    /// first and the last 64 KiB read as 64-bit little-endian words, wrapping at 2^64. A file
    /// shorter than 64 KiB is read as if padded with zeros.
    /// </summary>
    public class Main
    {
        private const int ChunkSize = 65536;

        /// <summary>
        /// Returns the hash's 8 bytes, most significant first.
        /// </summary>
        public static byte[] ComputeHash(string filename)
        {
            using (Stream input = File.OpenRead(filename))
            {
                ulong hash = (ulong)input.Length;
                foreach (long offset in new[] { 0, Math.Max(0, input.Length - ChunkSize) })
                {
                    byte[] chunk = new byte[ChunkSize];
                    input.Position = offset;
                    int total = 0, read;
                    while (total < ChunkSize && (read = input.Read(chunk, total, ChunkSize - total)) > 0)
                        total += read;
                    // Adding each byte at its place in its little-endian word adds the word.
                    for (int i = 0; i < ChunkSize; i += 8)
                        for (int b = 0; b < 8; b++)
                            hash += (ulong)chunk[i + b] << (8 * b);
                }
                byte[] bytes = new byte[8];
                for (int b = 0; b < 8; b++)
                    bytes[7 - b] = (byte)(hash >> (8 * b));
                return bytes;
            }
        }

        public static string ToHexadecimal(byte[] bytes)
        {
            StringBuilder hex = new StringBuilder();
            foreach (byte b in bytes)
                hex.Append(b.ToString("x2"));
            return hex.ToString();
        }
    }
}

/*
 * Exercises the two pieces below the form: the XML-RPC proxy against the fixture's server, and the
 * movie hash on files small enough to trace by hand.
 */
using System.IO;
using System.Linq;
using CookComputing.XmlRpc;
using Xunit;

namespace SRTDownloader_v2.Tests
{
    [Collection("app")]
    public class ProxyAndHashTests
    {
        [Fact]
        public void GetSubLanguagesReturnsTheServersLanguages()
        {
            var proxy = (Opensubhub)XmlRpcProxyGen.Create(typeof(Opensubhub));
            // Setting Url replaces the attribute's address with the fixture's local server.
            proxy.Url = "http://127.0.0.1/xml-rpc";
            Getsublang languages = proxy.GetSubLanguages("en");
            Assert.Equal(new[] { "eng English en", "fre French fr" },
                languages.data.Select(l => l.SubLanguageID + " " + l.LanguageName + " " + l.ISO639));
        }

        [Fact]
        public void HashIsSizePlusFirstAndLastChunkWordsWrapping()
        {
            string file = Path.GetTempFileName();
            // 8 bytes of 0xFF: 8 + (2^64 - 1) + (2^64 - 1) wraps to 6.
            File.WriteAllBytes(file, Enumerable.Repeat((byte)0xFF, 8).ToArray());
            // An 8-byte file puts both chunks at offset 0, so its one word is added twice.
            Assert.Equal("0000000000000006", GetHash.Main.ToHexadecimal(GetHash.Main.ComputeHash(file)));

            // 3 x 64 KiB: the first word 1 and the last word 0x0200 (little-endian) count; the middle chunk does not.
            var bytes = new byte[3 * 65536];
            bytes[0] = 1;
            bytes[65536 + 8] = 5;
            bytes[bytes.Length - 7] = 2;
            File.WriteAllBytes(file, bytes);
            // The size 196608 is 0x30000, and byte 196601 is byte 1 of the last chunk's word at
            // 65528, so the sum is 0x30000 + 1 + 0x200 = 0x30201.
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 3, 2, 1 }, GetHash.Main.ComputeHash(file));
            File.Delete(file);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace SRTDownloader_v2.Tests
{
    /// <summary>
    /// Builds a subtitle library in a temp folder and serves it with the stand-in server on port 80
    /// of 127.0.0.1, where the settings that PointAtServer writes point the program.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly string Library = Path.Combine(Path.GetTempPath(), "srtlib-" + Guid.NewGuid().ToString("N"));
        readonly Process server;

        public ServerFixture()
        {
            Directory.CreateDirectory(Path.Combine(Library, "videos"));
            foreach (string video in new[] { "one.mkv", "two.avi", "three.mp4", "bad.mkv" })
            {
                var bytes = new byte[100000];
                // The seed is the name's length times 1000 plus its first character: one.mkv gives
                // 7*1000+111 = 7111 and bad.mkv gives 7098. Each run therefore writes the same
                // bytes, and the 100000 bytes exceed the 64 KiB hash chunk.
                new Random(video.Length * 1000 + video[0]).NextBytes(bytes);
                File.WriteAllBytes(Path.Combine(Library, "videos", video), bytes);
            }
            // Each row holds the video, its three-letter language, the rating, a 0/1 flag that
            // DownloadTests treats as bad, and the subtitle file name; row order matters where
            // ratings tie.
            string[] catalogue =
            {
                "videos/one.mkv\teng\t6.5\t0\tone-first.srt",
                "videos/one.mkv\teng\t8.0\t0\tone-best.srt",
                "videos/one.mkv\teng\t8.0\t0\tone-tie.srt",
                "videos/one.mkv\tfre\t9.5\t0\tone-french.srt",
                "videos/one.mkv\tkor\t7.0\t0\tone-korean.srt",
                "videos/one.mkv\tnep\t7.0\t0\tone-nepali.srt",
                "videos/two.avi\teng\t7.0\t0\ttwo.srt",
                "videos/three.mp4\teng\t5.0\t0\tthree.srt",
                "videos/bad.mkv\teng\t9.0\t1\tbad-flagged.srt",
                "videos/bad.mkv\teng\t9.9\t0\tbad-other.srt",
            };
            foreach (string row in catalogue)
            {
                string subtitle = row.Split('\t')[4];
                File.WriteAllText(Path.Combine(Library, subtitle), Subtitle(subtitle));
            }
            File.WriteAllLines(Path.Combine(Library, "catalogue.tsv"), catalogue);
            File.WriteAllLines(Path.Combine(Library, "languages.tsv"), new[] { "eng\tEnglish\ten", "fre\tFrench\tfr" });

            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "opensubtitles", "server.py")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            server = Process.Start(new ProcessStartInfo("python3", $"\"{root}/stubs/opensubtitles/server.py\" \"{Library}\" --port 80") { UseShellExecute = false });
            for (int i = 0; ; i++)
            {
                try { new TcpClient("127.0.0.1", 80).Close(); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        public static string Subtitle(string name) => "1\n00:00:01,000 --> 00:00:02,000\n" + name + "\n";

        /// <summary>The program takes paths in Windows form.</summary>
        public static string Win(string path) => path.Replace('/', '\\');

        /// <summary>A new media folder (removed with the library) holding copies of the library's videos.</summary>
        public string Media(params string[] videos)
        {
            string media = Path.Combine(Library, "media-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(media);
            foreach (string video in videos)
                File.Copy(Path.Combine(Library, "videos", video), Path.Combine(media, video));
            return media;
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            Directory.Delete(Library, true);
        }
    }

    /// <summary>
    /// xUnit builds one ServerFixture for the collection and runs its tests one at a time, which a
    /// single server on port 80 needs.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<ServerFixture> { }
}

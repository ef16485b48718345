/*
 * Drives the whole download path against the fixture's server. Each test copies catalogue videos
 * into a fresh media folder, starts the program through App, and hands it a path in Windows form
 * or a drop. It then checks the .srt files written beside the videos against
 * ServerFixture.Subtitle, whose text names the catalogue row that was served. Status lines and
 * message-box texts are compared exactly, so any change to the program's wording breaks these
 * tests. The "app" collection shares one server with the other test classes and keeps their tests
 * from running at the same time.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace SRTDownloader_v2.Tests
{
    [Collection("app")]
    public class DownloadTests
    {
        readonly ServerFixture server;

        public DownloadTests(ServerFixture server)
        {
            this.server = server;
            Ui.ResetSettings();
        }

        static string Win(string path) => ServerFixture.Win(path);

        [Fact]
        public void SingleFileGetsTheFirstBestRatedSubtitleInTheSavedLanguage()
        {
            string media = server.Media("one.mkv");
            using (var app = new App())
            {
                app.Download(Win(media + "/one.mkv"));
                app.WaitIdle();
                // For one.mkv the English rows rate 6.5, 8.0 and 8.0, so one-best must win: it has
                // the highest rating, and of the two rows at 8.0 it is listed first in the
                // catalogue.
                Assert.Equal(ServerFixture.Subtitle("one-best.srt"), File.ReadAllText(media + "/one.srt"));
                Assert.False(File.Exists(media + "/one.gz"));
                Assert.Equal("Subtitle Downloaded", app.Statuses.Last());
            }
        }

        [Fact]
        public void FolderGetsASubtitleForEachVideoInItAndItsSubfolders()
        {
            string media = server.Media("one.mkv", "two.avi");
            Directory.CreateDirectory(media + "/sub");
            File.Copy(server.Library + "/videos/three.mp4", media + "/sub/three.mp4");
            // three.mp4 sits one folder down and notes.txt is not a video, so the expected count
            // is 3 and notes.txt gets no subtitle.
            File.WriteAllText(media + "/notes.txt", "not a video");
            using (var app = new App())
            {
                app.Download(Win(media));
                Assert.Equal("All Subtitles Downloaded", Ui.CloseMessageBox());
                app.WaitIdle();
                Assert.Contains("Total video files found: 3", app.Statuses);
            }
            Assert.Equal(ServerFixture.Subtitle("one-best.srt"), File.ReadAllText(media + "/one.srt"));
            Assert.Equal(ServerFixture.Subtitle("two.srt"), File.ReadAllText(media + "/two.srt"));
            Assert.Equal(ServerFixture.Subtitle("three.srt"), File.ReadAllText(media + "/sub/three.srt"));
            Assert.False(File.Exists(media + "/notes.srt"));
        }

        [Fact]
        public void SmartDownloadSkipsAVideoThatHasItsSubtitleUntilUnticked()
        {
            string media = server.Media("one.mkv");
            File.WriteAllText(media + "/one.srt", "my own");
            using (var app = new App())
            {
                app.Download(Win(media + "/one.mkv"));
                app.WaitIdle();
                // metroCheckBox1 starts ticked, so an existing one.srt makes the run skip the
                // video and keep the user's own file until the box is cleared.
                Assert.StartsWith("Skipping Download for: one.mkv", app.Statuses.Last());
                Assert.Equal("my own", File.ReadAllText(media + "/one.srt"));

                Ui.Do(() => app.Get<CheckBox>("metroCheckBox1").Checked = false);
                app.Download(Win(media + "/one.mkv"));
                app.WaitIdle();
                Assert.Equal(ServerFixture.Subtitle("one-best.srt"), File.ReadAllText(media + "/one.srt"));
            }
        }

        [Fact]
        public void DroppingAPathOnThePanelDownloadsIt()
        {
            string media = server.Media("two.avi");
            using (var app = new App())
            {
                var drop = new DataObject(DataFormats.FileDrop, new[] { Win(media + "/two.avi") });
                var panel = app.Get<Panel>("metroPanel1");
                // OnDragDrop is protected, so it is reached by reflection to feed the panel a
                // FileDrop holding one path, as a real drop would.
                Ui.Do(() => typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(panel, new object[] { new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All) }));
                app.WaitIdle();
                Assert.Equal(Win(media + "/two.avi"), Ui.Do(() => app.Get<TextBox>("path").Text));
                Assert.Equal(ServerFixture.Subtitle("two.srt"), File.ReadAllText(media + "/two.srt"));
            }
        }

        [Fact]
        public void ErrorsAreReported()
        {
            string media = server.Media("bad.mkv");
            // missing.mkv is 5000 zero bytes, which match none of the four catalogue videos.
            File.WriteAllBytes(media + "/missing.mkv", new byte[5000]);
            using (var app = new App())
            {
                app.Download(Win(media + "/nothing-here"));
                Assert.Equal("Please select a valid dir or file", Ui.CloseMessageBox());
                app.WaitIdle();

                app.Download(Win(media + "/missing.mkv"));
                app.WaitIdle();
                Assert.Equal("Subtitle not found for missing.mkv", app.Statuses.Last());

                // Only the first entry's bad flag counts: when it is set nothing is downloaded.
                app.Download(Win(media + "/bad.mkv"));
                app.WaitIdle();
                // bad-other rates 9.9 and carries no flag, yet the result is still not found,
                // because the flagged row comes first.
                Assert.Equal("Subtitle not found for bad.mkv", app.Statuses.Last());
                Assert.False(File.Exists(media + "/bad.srt"));

                // An archive that is not gzip fails the unpacking and leaves no .srt behind.
                File.WriteAllText(media + "/corrupt.gz", "not gzip");
                var unpack = typeof(mainForm).GetMethod("Decompress", BindingFlags.NonPublic | BindingFlags.Instance);
                // Invoke wraps whatever Decompress throws in a TargetInvocationException.
                Assert.Throws<TargetInvocationException>(() => unpack.Invoke(app.Form, new object[] { Win(media + "/corrupt.gz"), Win(media + "/corrupt.srt") }));
                Assert.False(File.Exists(media + "/corrupt.srt"));

                Ui.Settings["connectionCheckHost"] = "127.0.0.2";
                app.Download(Win(media + "/missing.mkv"));
                Assert.Equal("Please check your net connection", Ui.CloseMessageBox());
                app.WaitIdle();
            }
        }

        [Fact]
        public async Task DownSubWithSeveralFilesGetsEachItsSubtitle()
        {
            string media = server.Media("one.mkv", "two.avi");
            using (var app = new App())
            {
                // DownSub runs on a pool thread so that the test thread stays free to close the
                // message box, and awaiting the task afterward rethrows anything DownSub threw.
                // The expected text has a lower-case "downloaded", unlike the folder run's, and
                // the comparison is exact.
                Task run = Task.Run(() => app.Form.DownSub(new[] { Win(media + "/one.mkv"), Win(media + "/two.avi") }));
                Assert.Equal("All Subtitles downloaded", Ui.CloseMessageBox());
                await run;
            }
            Assert.Equal(ServerFixture.Subtitle("one-best.srt"), File.ReadAllText(media + "/one.srt"));
            Assert.Equal(ServerFixture.Subtitle("two.srt"), File.ReadAllText(media + "/two.srt"));
        }
    }
}

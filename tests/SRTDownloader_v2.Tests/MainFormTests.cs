/*
 * Checks the main window's own behaviour. The tests cover its tabs and about text, the rule that
 * only one language box may be ticked, and the theme and style tiles. They also cover how Save
 * stores the language and the look, so that a later App starts with them and searches in the saved
 * language. Before each restart, the tests call Settings.Reload and PointAtServer so that the next
 * App still reaches the fixture's server.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Components;
using Xunit;

namespace SRTDownloader_v2.Tests
{
    [Collection("app")]
    public class MainFormTests
    {
        readonly ServerFixture server;

        public MainFormTests(ServerFixture server)
        {
            this.server = server;
            Ui.ResetSettings();
        }

        [Fact]
        public void OpensWithItsTabsAndTheAboutText()
        {
            using (var app = new App())
            {
                var tabs = app.Get<TabControl>("metroTabControl1");
                Assert.Equal(new[] { "Subtitle Downloader", "Options", "Media Directory", "About Us" },
                    Ui.Do(() => tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
                Assert.Contains("finds subtitles for your video files", Ui.Do(() => app.Get<Label>("metroLabel7").Text));
                Assert.True(Ui.Do(() => app.Form.Visible));
            }
        }

        [Fact]
        public void OnlyOneLanguageCanBeChecked()
        {
            using (var app = new App())
            {
                // English is ticked at start, so ticking French is refused with a message and
                // French is left unticked.
                Assert.True(Ui.Do(() => app.Get<CheckBox>("English").Checked));
                app.SetChecked("French", true);
                Assert.Equal("Please Select Only One Language", Ui.CloseMessageBox());
                Assert.False(Ui.Do(() => app.Get<CheckBox>("French").Checked));

                // With English cleared, one other box may be checked.
                app.SetChecked("English", false);
                app.SetChecked("Danish", true);
                Assert.True(Ui.Do(() => app.Get<CheckBox>("Danish").Checked));
            }
        }

        [Fact]
        public void ThemeTileSwitchesDarkAndLightAndStyleTileRecolours()
        {
            using (var app = new App())
            {
                var manager = app.Get<MetroStyleManager>("metroStyleManager");
                // The first click leaves the Default theme for Light, the next turns it Dark.
                app.Click("themeSwitch");
                Assert.Equal(MetroThemeStyle.Light, Ui.Do(() => manager.Theme));
                // GetBrightness runs from 0 to 1: above 0.5 means a light back colour, below 0.5 a
                // dark one.
                Assert.True(Ui.Do(() => app.Form.BackColor.GetBrightness()) > 0.5);
                app.Click("themeSwitch");
                Assert.Equal(MetroThemeStyle.Dark, Ui.Do(() => manager.Theme));
                Assert.True(Ui.Do(() => app.Form.BackColor.GetBrightness()) < 0.5);

                app.Click("styleSwitch");
                string style = Ui.Do(() => app.Get<string>("setStyle"));
                Assert.Equal(Ui.Do(() => manager.Style.ToString()), style);
                // The save button takes the colour named by the chosen style, with Default shown
                // as Blue.
                Assert.Equal(Color.FromName(style == "Default" ? "Blue" : style), Ui.Do(() => app.Get<Control>("savebtn").BackColor));
            }
        }

        [Theory]
        [InlineData("Korean", "one-korean.srt")]
        [InlineData("Nepali", "one-nepali.srt")]
        public void SavedLanguageIsRestoredAndSearchedByItsThreeLetterCode(string language, string subtitle)
        {
            using (var app = new App())
            {
                app.SetChecked("English", false);
                app.SetChecked(language, true);
                app.Click("savebtn");
                Assert.Equal("Settings has been Updated Sucessfully", Ui.CloseMessageBox());
            }
            // The next App must start from what Save stored, and PointAtServer is called again so
            // that it still reaches the fixture's server.
            Ui.Settings.Reload();
            Ui.PointAtServer();

            using (var app = new App())
            {
                Assert.True(Ui.Do(() => app.Get<CheckBox>(language).Checked));
                string media = server.Media("one.mkv");
                // Korean and Nepali stand for the catalogue codes kor and nep, and each has its
                // own row for one.mkv, so the file that arrives proves which code was searched.
                app.Download(ServerFixture.Win(media + "/one.mkv"));
                app.WaitIdle();
                Assert.Equal(ServerFixture.Subtitle(subtitle), File.ReadAllText(media + "/one.srt"));
            }
        }

        [Fact]
        public void SaveStoresTheLanguageAndLookAndTheNextStartRestoresThem()
        {
            using (var app = new App())
            {
                app.SetChecked("English", false);
                app.Click("savebtn");
                Assert.Equal("Settings has been Updated Sucessfully", Ui.CloseMessageBox());
                // With no language box ticked, Save still stores English's code, eng.
                Assert.Equal("eng", Ui.Settings["langPref"]);

                app.SetChecked("French", true);
                // Two clicks take the theme from Default to Light and then to Dark, the value the
                // restart must restore.
                app.Click("themeSwitch");
                app.Click("themeSwitch");
                app.Click("styleSwitch");
                app.Click("savebtn");
                Assert.Equal("Settings has been Updated Sucessfully", Ui.CloseMessageBox());
            }
            Ui.Settings.Reload();
            Ui.PointAtServer();
            Assert.Equal("fre", Ui.Settings["langPref"]);
            Assert.Equal("Dark", Ui.Settings["theme"]);
            // The style is read back from the settings rather than fixed, and each later check
            // compares against this saved value.
            string style = (string)Ui.Settings["style"];

            using (var app = new App())
            {
                Assert.True(Ui.Do(() => app.Get<CheckBox>("French").Checked));
                Assert.False(Ui.Do(() => app.Get<CheckBox>("English").Checked));
                var manager = app.Get<MetroStyleManager>("metroStyleManager");
                Assert.Equal(MetroThemeStyle.Dark, Ui.Do(() => manager.Theme));
                Assert.Equal(style, Ui.Do(() => manager.Style.ToString()));

                // The next download searches in the saved language.
                string media = server.Media("one.mkv");
                app.Download(ServerFixture.Win(media + "/one.mkv"));
                app.WaitIdle();
                // French is rated 9.5 and is the only French row for one.mkv, so its file shows
                // the saved language was used.
                Assert.Equal(ServerFixture.Subtitle("one-french.srt"), File.ReadAllText(media + "/one.srt"));

                // A save that changes only the language keeps the restored look.
                app.SetChecked("French", false);
                app.SetChecked("Germany", true);
                app.Click("savebtn");
                Assert.Equal("Settings has been Updated Sucessfully", Ui.CloseMessageBox());
            }
            Ui.Settings.Reload();
            Ui.PointAtServer();

            using (var app = new App())
            {
                Assert.True(Ui.Do(() => app.Get<CheckBox>("Germany").Checked));
                var manager = app.Get<MetroStyleManager>("metroStyleManager");
                Assert.Equal(MetroThemeStyle.Dark, Ui.Do(() => manager.Theme));
                Assert.Equal(style, Ui.Do(() => manager.Style.ToString()));
            }
        }
    }
}

/*
 * Finds subtitles for video files through the Opensubhub XML-RPC proxy and saves each one as a
 * .srt beside its video, inside a Metro-styled tabbed window that also keeps a subtitle language,
 * colour style and theme in user settings. The Download button or a file drop on metroPanel1
 * starts backgroundWorker1, whose DoWork treats path as a folder to search recursively for video
 * extensions or as a single file, and hands each video to DownSub(string). DownSub hashes the file
 * with Main.ComputeHash, logs in, searches by hash and size, picks the best-rated result,
 * downloads its .gz next to the video and unpacks it with Decompress. Status text and message
 * boxes raised on the worker thread go through ShowStatus or Invoke. The Options tab's language
 * boxes share checkCounter so that only one stays checked, savebtn_Click writes that choice with
 * setStyle and setTheme to Properties.Settings, and mainForm_Load reads them back on start.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using CookComputing.XmlRpc;
using GetHash;
using System.Diagnostics;
using System.Globalization;
using System.IO.Compression;
using System.Net;
using MetroFramework.Forms;
using MetroFramework.Controls;
using MetroFramework.Components;


namespace SRTDownloader_v2
{
	/// <summary>
	/// The form's fields are shared between the UI thread and backgroundWorker1. Handlers on the UI
	/// thread write isSmartDownload and the style strings, while DownSub reads and writes the flags
	/// below from the worker thread.
	/// </summary>
	public class mainForm : MetroForm
	{
        /// <summary>
        /// Both start from the saved values in mainForm_Load and change when the matching tile is
        /// clicked; the save handler stores whatever they hold, and mainForm_Load restores nothing
        /// for a value that matches no case.
        /// </summary>
        string setStyle;
        string setTheme;
        /// <summary>
        /// Matches ShowStatus so it can be passed to Invoke.
        /// </summary>
        private delegate void ShowStatusDelegate(string msg);
        /// <summary>
        /// Starts true to match metroCheckBox1, which InitializeComponent checks before its
        /// CheckedChanged handler is attached, so no event syncs the two at start. DownSub(string)
        /// reads it for each video, so toggling the box during a batch affects only the files that
        /// follow.
        /// </summary>
        private bool isSmartDownload = true;
        /// <summary>
        /// search, found and finish start false, and in the shown code the DownSub overloads only
        /// ever set them to true.
        /// </summary>
        private bool search=false;
        private bool found = false;
        private bool finish=false;
        /// <summary>
        /// Holds how many language boxes are checked, kept by the three CheckStateChanged handlers
        /// that all thirty boxes are wired to. mainForm_Load checking the saved language brings it
        /// to 1, and it stays 0 if no saved code matched.
        /// </summary>
        private int checkCounter = 0;

        public mainForm()
        {
            // Builds every control, sets its layout and attaches all event handlers. No saved
            // settings are applied until the Load event runs mainForm_Load.
            InitializeComponent();
        }

        private void styleSwitch_Click(object sender, EventArgs e)
        {
            // The upper bound is exclusive, so styleIndex ranges 0 to 12 and is cast straight to a
            // MetroColorStyle value.
            Random rand = new Random();
            int styleIndex = rand.Next(0, 13);
            metroStyleManager.Style = (MetroFramework.MetroColorStyle) styleIndex;
            setStyle =  metroStyleManager.Style.ToString();
        }

        private void themeSwitch_Click(object sender, EventArgs e)
        {

            // Any theme other than Light, including Default, becomes Light, so a form restored
            // with Default switches to Light on the first click and then alternates with Dark.
            metroStyleManager.Theme = metroStyleManager.Theme == MetroFramework.MetroThemeStyle.Light ? MetroFramework.MetroThemeStyle.Dark : MetroFramework.MetroThemeStyle.Light;
            // Stores the enum name, which is one of the strings mainForm_Load's theme switch
            // matches.
            setTheme = metroStyleManager.Theme.ToString();
        }

        /// <summary>
        /// Attached to the CheckedChanged events of English and Dutch but has no body. The
        /// single-choice rule is enforced by the CheckStateChanged handlers instead.
        /// </summary>
        private void English_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the first checked language box, in a fixed order, to a three-letter code and saves
        /// it together with the current style and theme names. Because checkCounter keeps at most
        /// one box checked, the order only matters if that rule is bypassed.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {

            // Used when no box is checked, for example after mainForm_Load found no matching saved
            // code.
            string lang = "eng";

            if (English.Checked) {
                lang = "eng";
            }
            else if (Arabic.Checked)
            {
                lang = "ara";
            }
            else if (Bulgarian.Checked)
            {
                lang = "bul";
            }
            else if (Chinese.Checked)
            {
                lang = "chi";
            }
            else if (Czech.Checked)
            {
                lang = "cze";
            }
            else if (Danish.Checked)
            {
                lang = "dan";
            }
            else if (Dutch.Checked)
            {
                lang = "dut";
            }
            else if (Finnish.Checked)
            {
                lang = "fin";
            }
            else if (French.Checked)
            {
                lang = "fre";
            }
            else if (Germany.Checked)
            {
                lang = "ger";
            }
            else if (Hebrew.Checked)
            {
                lang = "heb";
            }
            else if (Hindi.Checked)
            {
                lang = "hin";
            }
            else if (Hungarian.Checked)
            {
                lang = "hun";
            }
            else if (Italian.Checked)
            {
                lang = "ita";
            }
            else if (Japanese.Checked)
            {
                lang = "jpn";
            }
            else if (Korean.Checked)
            {
                lang = "kor";
            }
            else if (Latvian.Checked)
            {
                lang = "lav";
            }
            else if (Nepali.Checked)
            {
                lang = "nep";
            }
            else if (Portugese.Checked)
            {
                lang = "por";
            }
            else if (Romanian.Checked)
            {
                lang = "rum";
            }
            else if (Russian.Checked)
            {
                lang = "rus";
            }
            else if (Serbian.Checked)
            {
                lang = "scc";
            }
            else if (Slovenian.Checked)
            {
                lang = "slv";
            }
            else if (Spanish.Checked)
            {
                lang = "spa";
            }
            else if (Swedish.Checked)
            {
                lang = "swe";
            }
            else if (Thai.Checked)
            {
                lang = "tha";
            }
            else if (Turkish.Checked)
            {
                lang = "tur";
            }
            else if (Urdu.Checked)
            {
                lang = "urd";
            }
            else if (Ukranian.Checked)
            {
                lang = "ukr";
            }
            else if (Vienamese.Checked)
            {
                lang = "vie";
            }

            // DownSub(string) reads langPref as sublanguageid for each search, so a new choice
            // applies to the next download without a restart. Save writes all three values to user
            // settings; setStyle and setTheme hold either what was loaded or what the tiles last
            // set.
            Properties.Settings.Default.langPref = lang;
            Properties.Settings.Default.style = setStyle;
            Properties.Settings.Default.theme = setTheme;
            Properties.Settings.Default.Save();
            MetroFramework.MetroMessageBox.Show(this, "Settings has been Updated Sucessfully", "");
        }

       
		/// <summary>
		/// Restores style, theme and language from settings by matching their stored strings. A
		/// style name that matches no case leaves the Green that InitializeComponent gave
		/// metroStyleManager, and an unmatched theme leaves the manager's theme untouched.
		/// </summary>
		private void mainForm_Load(object sender, EventArgs e)
		{
            
            string lang = Properties.Settings.Default.langPref;
            setStyle = Properties.Settings.Default.style;
            setTheme = Properties.Settings.Default.theme;
      
            switch (setStyle)
            {
                case "Black":    { metroStyleManager.Style = MetroFramework.MetroColorStyle.Black; break; }
                case "Blue":     { metroStyleManager.Style = MetroFramework.MetroColorStyle.Blue; break; }
                case "Brown":    { metroStyleManager.Style = MetroFramework.MetroColorStyle.Brown; break; }
                case "Default":  { metroStyleManager.Style = MetroFramework.MetroColorStyle.Default; break; }
                case "Green":    { metroStyleManager.Style = MetroFramework.MetroColorStyle.Green; break; }
                case "Lime":     { metroStyleManager.Style = MetroFramework.MetroColorStyle.Lime; break; }
                case "Magenta":  { metroStyleManager.Style = MetroFramework.MetroColorStyle.Magenta; break; }
                case "Orange":   { metroStyleManager.Style = MetroFramework.MetroColorStyle.Orange; break; }
                case "Pink":     { metroStyleManager.Style = MetroFramework.MetroColorStyle.Pink; break; }
                case "Purple":   { metroStyleManager.Style = MetroFramework.MetroColorStyle.Purple; break; }
                case "Red":      { metroStyleManager.Style = MetroFramework.MetroColorStyle.Red; break; }
                case "Silver":   { metroStyleManager.Style = MetroFramework.MetroColorStyle.Silver; break; }
                case "Teal":     { metroStyleManager.Style = MetroFramework.MetroColorStyle.Teal; break; }
                case "White":    { metroStyleManager.Style = MetroFramework.MetroColorStyle.White; break; }
                case "Yellow":   { metroStyleManager.Style = MetroFramework.MetroColorStyle.Yellow; break; }
            }

            switch (setTheme)
            {
                case "Light": { metroStyleManager.Theme = MetroFramework.MetroThemeStyle.Light; break; }
                case "Dark": { metroStyleManager.Theme = MetroFramework.MetroThemeStyle.Dark; break; }
                case "Default": { metroStyleManager.Theme = MetroFramework.MetroThemeStyle.Default; break; }
            }

            // Setting Checked raises CheckStateChanged, so restoring a language also counts it in
            // checkCounter. An unknown or empty code leaves every box unchecked.
            switch (lang)
            {
                case "eng":{     English.Checked = true;    break;}
                case "ara":{      Arabic.Checked = true;   break;}
                case "bul":{      Bulgarian.Checked = true;    break;}
                case "chi":{      Chinese.Checked = true;   break;}
                case "cze":{      Czech.Checked = true;    break;}
                case "dan":{      Danish.Checked = true;    break;}
                case "dut": {      Dutch.Checked = true;   break;}
                case "fin": {      Finnish.Checked = true;   break;}
                case "fre": {      French.Checked = true;   break;}
                case "ger": {      Germany.Checked = true;   break;}
                case "heb": {      Hebrew.Checked = true;   break;}
                case "hin": {      Hindi.Checked = true;   break;}
                case "hun": {      Hungarian.Checked = true;   break;}
                case "ita": {      Italian.Checked = true;   break;}
                case "jpn": {      Japanese.Checked = true;   break;}
                case "kor": {      Korean.Checked = true;   break;}
                case "lav": {      Latvian.Checked = true;   break;}
                case "nep": {      Nepali.Checked = true;   break;}
                case "por": {      Portugese.Checked = true;   break;}
                case "rum": {      Romanian.Checked = true;   break;}
                case "rus": {      Russian.Checked = true;   break;}
                case "scc": {      Serbian.Checked = true;   break;}
                case "slv": {      Slovenian.Checked = true;   break;}
                case "spa": {      Spanish.Checked = true;   break;}
                case "swe": {      Swedish.Checked = true;   break;}
                case "tha": {      Thai.Checked = true;   break;}
                case "tur": {      Turkish.Checked = true;   break;}
                case "urd": {      Urdu.Checked = true;   break;}
                case "ukr": {      Ukranian.Checked = true;   break;}
                case "vie": {      Vienamese.Checked = true;   break;}
      
            }
		 }

		/// <summary>
		/// Opens the folder dialog when the batch radio button is selected and the file dialog
		/// otherwise. The dialog result is not checked, so after Cancel path receives whatever the
		/// dialog last held, which is empty on first use.
		/// </summary>
		private void metroButton1_Click_1(object sender, EventArgs e)
		{
			if (metroRadioButton2.Checked)
            {
                folderBrowserDialog1.ShowDialog();
                path.Text = folderBrowserDialog1.SelectedPath;
            }
			else{
				openFileDialog1.ShowDialog();
				path.Text = openFileDialog1.FileName;
			}
		}
 
		/// <summary>
		/// If the worker is already running, RunWorkerAsync throws InvalidOperationException, which
		/// the empty catch absorbs. The marquee line is skipped in that case because it comes after
		/// the call, so a second click during a download changes nothing.
		/// </summary>
		private void metroButton2_Click(object sender, EventArgs e)
        {
            try { backgroundWorker1.RunWorkerAsync();
                metroProgressBar2.ProgressBarStyle = ProgressBarStyle.Marquee;
            }
            catch(Exception ex){ }
            
        }

        /// <summary>
        /// Runs on the worker thread. A directory path is checked first, then a file path, and
        /// anything else only shows a message. Exceptions that escape DownSub end the work and are
        /// passed to RunWorkerCompleted by the BackgroundWorker.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Directory.Exists(path.Text))
            {
                // The match is on the end of the full path and ignores case, so "Clip.MKV" counts.
                // The query is deferred and only describes the search until it is enumerated.
                var files =
                    from s in Directory.GetFiles(path.Text, "*.*", SearchOption.AllDirectories)
                    where s.EndsWith(".avi", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".mkv", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".wmv", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".m4v", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".3gp", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".rm", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".rmvb", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".mp4", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".flv", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".xvid", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".x264", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".mpeg", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".mpg", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".h264", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".swf", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".vob", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".mov", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".mkv", StringComparison.OrdinalIgnoreCase) ||
                    s.EndsWith(".movx", StringComparison.OrdinalIgnoreCase)

                    select s;
                // Count enumerates the deferred query and the foreach below enumerates it again,
                // so Directory.GetFiles walks the folder tree twice.
                int fileCount = files.Count();
                ShowStatus("Total video files found: " + fileCount.ToString());
                foreach (string file in files)
                {
                    // Videos are handled one after another, each through the overload that applies
                    // the smart-download skip and opens its own login.
                    DownSub(file);
                }
                // The message box and the progress bar belong to the UI thread, so they are
                // reached through Invoke, which also makes the worker wait until the box is
                // closed.
                this.Invoke(new MethodInvoker(() =>
                {
                    MetroFramework.MetroMessageBox.Show(this, "All Subtitles Downloaded", "SrtDownloader", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    metroProgressBar2.ProgressBarStyle = ProgressBarStyle.Blocks;
                }));
            }
            else if (File.Exists(path.Text))
            {
                // This path is a file
                string file = path.Text;
                // The single-file path shows no completion message; the last status text and
                // RunWorkerCompleted's progress-bar reset are the only signs that it finished.
                DownSub(file);
            }
            else
                this.Invoke(new MethodInvoker(() => MetroFramework.MetroMessageBox.Show(this, "Please select a valid dir or file")));

            }
            
     /// <summary>
     /// Batch overload that hashes every path first, then logs in once, searches each file with the
     /// language fixed to "eng", and logs out once. An exception from hashing or FileInfo happens
     /// before the try and goes to the caller, while a failed LogIn or LogOut falls into the empty
     /// outer catch with no message.
     /// </summary>
     public void DownSub(string[] paths)
        {
            System.Net.WebClient Client = new System.Net.WebClient();
            int noOfFiles = paths.Length;
            if (IsConnectedToInternet())
            {
                Opensubhub proxy = (Opensubhub)XmlRpcProxyGen.Create(typeof(Opensubhub));
                proxy.Url = Properties.Settings.Default.serverUrl;
                // hash and fSize are parallel arrays: index i in each belongs to paths[i].
                string[] hash = new string[noOfFiles];
                double[] fSize = new double[noOfFiles];

                for (int i = 0; i < noOfFiles; i++)
                {
                    byte[] movieHash = Main.ComputeHash(paths[i]);
                    hash[i] = Main.ToHexadecimal(movieHash);
                    FileInfo f = new FileInfo(paths[i]);
                    fSize[i] = f.Length;
                }

                LoginRequest loginReq;
                LogoutRequest logoutReq;

                // The single-element array is reused for every search, with each loop pass
                // overwriting its three fields before the call.
                FileDet[] fdets = new FileDet[1];

                try
                {
                    // The token from this one login is passed to every SearchSubtitles call and
                    // finally to LogOut.
                    loginReq = proxy.LogIn("", "", "en", "OS Test User Agent");
                    for (int i = 0; i < noOfFiles; i++)
                    {
                        // Taking the text after the last backslash yields the bare file name, so
                        // "C:\Movies\a.mkv" shows "a.mkv". With no backslash, LastIndexOf gives -1
                        // and the whole path is shown.
                        ShowStatus("Searching subtitle for: " + paths[i].Substring(paths[i].LastIndexOf(Convert.ToChar("\\")) + 1, paths[i].Length - (paths[i].LastIndexOf(Convert.ToChar("\\")) + 1)));
                        search = true;
                        // Unlike DownSub(string), this overload ignores the saved langPref
                        // setting.
                        fdets[0].sublanguageid = "eng";
                        fdets[0].moviehash = hash[i];
                        fdets[0].moviebytesize = fSize[i];

                        try
                        {
                            SubReturn searchSub = proxy.SearchSubtitles(loginReq.token, fdets);

                            string strlink = "";
                            // Only the first result's SubBad flag gates the choice. The highest
                            // SubRating wins and ties keep the earlier entry because the test is
                            // strict: ratings "6.5", "8.0", "8.0" pick the second. Ratings are
                            // parsed with a dot whatever the culture; a parse failure or an empty
                            // data array throws into the catch below and the file is reported as
                            // not found.
                            if (searchSub.data[0].SubBad != "1")
                            {
                                ShowStatus("Sutitle Found");
                                found = true;
                                string strrate = searchSub.data[0].SubRating;
                                double rate = Convert.ToDouble(strrate, CultureInfo.InvariantCulture);
                                strlink = searchSub.data[0].SubDownloadLink;
                                for (int j = 1; j < searchSub.data.Length; j++)
                                {
                                    string strrate1 = searchSub.data[j].SubRating;
                                    double rate1 = Convert.ToDouble(strrate1, CultureInfo.InvariantCulture);
                                    if (rate1 > rate)
                                    {
                                        strlink = searchSub.data[j].SubDownloadLink;
                                        rate = rate1;
                                    }
                                }//for loop
                            }//if loop for bad value

                            if (strlink != null)
                            {
                                // The paths are built from the last backslash and the last dot.
                                // For "D:\Films\Movie.2010.mkv" the slash is at index 8 and the
                                // dot at 19, so targetDirectory is "D:\Films", the base
                                // "\Movie.2010" keeps its inner dot, and the files become
                                // "D:\Films\Movie.2010.gz" and "D:\Films\Movie.2010.srt". If the
                                // only dot sits in a folder name, the length is negative and
                                // Substring throws into the catch.
                                int lastKnownSlash = paths[i].LastIndexOf("\\");//to fetch the file name 
                                int lastKnownDot = paths[i].LastIndexOf(".");//to ftch the fil format 
                                string targetDirectory = paths[i].Substring(0, lastKnownSlash);
                                string gzName = paths[i].Substring(lastKnownSlash, (lastKnownDot - lastKnownSlash)) + ".gz";
                                string gzPath = targetDirectory + gzName;
                                string srtName = paths[i].Substring(lastKnownSlash, (lastKnownDot - lastKnownSlash)) + ".srt";
                                string srtPath = targetDirectory + srtName;

                                // The archive is written next to the video, unpacked to .srt, then
                                // removed, so unpacking must come before the delete.
                                // FileMode.Create in Decompress overwrites an existing .srt.
                                Client.DownloadFile(strlink, gzPath);

                                Decompress(gzPath, srtPath);
                                File.Delete(gzPath);
                               
                                ShowStatus("Subtitle saved");
                                if (finish = true)
                                {
                                    // Sets the bar to its full Value through Invoke, since the bar
                                    // belongs to the UI thread.
                                    this.Invoke(new MethodInvoker(() => metroProgressBar2.Value = 100));
                                }
                            }//if loop for not empty link
                        }
                        catch (Exception exe)
                        {
                            // The catch is per file, so one failed search, parse or download
                            // reports that file and the loop continues with the next one.
                            ShowStatus("Subtitle not found for " + paths[i].Substring(paths[i].LastIndexOf(Convert.ToChar("\\")) + 1, paths[i].Length - (paths[i].LastIndexOf(Convert.ToChar("\\")) + 1)));
                        }
                    }//for loop
                    logoutReq = proxy.LogOut(loginReq.token);

                    this.Invoke(new MethodInvoker(() =>
                    {
                        MetroFramework.MetroMessageBox.Show(this, "All Subtitles downloaded");
                        metroProgressBar2.ProgressBarStyle = ProgressBarStyle.Blocks;
                    }));
                }//try loop
                catch (Exception ex)
                {
                    
                }
            } //if loop for checking net connection
            else
            {
                // The connection check runs before any hashing, so without a connection no file is
                // read.
                this.Invoke(new MethodInvoker(() => MetroFramework.MetroMessageBox.Show(this, "Please check your internect connection")));
                
            }
        }//DownSub function ends

     /// <summary>
     /// Handles one video with its own connection check, login, search and logout, so a folder of N
     /// videos makes N checks and N logins. Hashing and FileInfo run before the try, so a file that
     /// cannot be read throws out to DoWork and ends the batch, while failures inside the try only
     /// report "Subtitle not found". LogOut is inside the try, so it is skipped when any earlier
     /// step there throws.
     /// </summary>
     public void DownSub(string videoPath)//for batch
     {
         // The skip test comes before the connection check, so videos that already have a subtitle
         // need no network at all.
         if (isSmartDownload && SubtitleExists(videoPath))
         {
             ShowStatus("Skipping Download for: " + videoPath.Substring(videoPath.LastIndexOf(Convert.ToChar("\\")) + 1, videoPath.Length - (videoPath.LastIndexOf(Convert.ToChar("\\")) + 1)) + "as video file already have Subtitle (*.srt) file available. Uncheck 'Smart Download' to stop this.");
             return;
         }
                System.Net.WebClient Client = new System.Net.WebClient();
                 if (IsConnectedToInternet())
                 {
                     Opensubhub proxy = (Opensubhub)XmlRpcProxyGen.Create(typeof(Opensubhub));
                     proxy.Url = Properties.Settings.Default.serverUrl;
                     byte[] movieHash = Main.ComputeHash(videoPath);
                     string hash = Main.ToHexadecimal(movieHash);
                     FileInfo f = new FileInfo(videoPath);
                     double fSize = f.Length;
                     LoginRequest loginReq;
                     LogoutRequest logoutReq;

                     FileDet[] fdets = new FileDet[1];

                     try
                     {
                         loginReq = proxy.LogIn("", "", "en", "OS Test User Agent");

                         // Uses the code savebtn_Click last saved, such as "fre".
                         fdets[0].sublanguageid = Properties.Settings.Default.langPref;
                         fdets[0].moviehash = hash;
                         fdets[0].moviebytesize = fSize;

                         ShowStatus("Searching subtitle for: " + videoPath.Substring(videoPath.LastIndexOf(Convert.ToChar("\\")) + 1, videoPath.Length - (videoPath.LastIndexOf(Convert.ToChar("\\")) + 1)));
                         search = true;

                         SubReturn searchSub = proxy.SearchSubtitles(loginReq.token, fdets);

                         string strlink = "";
                         // Only the first result's SubBad flag is checked. The loop starts at 0,
                         // and because the test is strictly greater the first entry cannot replace
                         // itself: ratings "7.0", "9.5", "9.5" pick the second. An empty data
                         // array, or a rating that will not parse with a dot, throws into the
                         // catch.
                         if (searchSub.data[0].SubBad != "1")
                         {
                             string strrate = searchSub.data[0].SubRating;
                             double rate = Convert.ToDouble(strrate, CultureInfo.InvariantCulture);
                             strlink = searchSub.data[0].SubDownloadLink;
                             for (int j = 0; j < searchSub.data.Length; j++)
                             {
                                 string strrate1 = searchSub.data[j].SubRating;
                                 double rate1 = Convert.ToDouble(strrate1, CultureInfo.InvariantCulture);
                                 if (rate1 > rate)
                                 {
                                     strlink = searchSub.data[j].SubDownloadLink;
                                     rate = rate1;
                                 }
                             }//for loop
                         }//if loop for bad value

                         if (strlink != null)
                         {
                             // "Subtitle Found" appears before the download, so if DownloadFile or
                             // Decompress fails this text is replaced by the not-found message
                             // from the catch.
                             ShowStatus("Subtitle Found");
                             found = true;
                             int lastKnownSlash = videoPath.LastIndexOf("\\");//to fetch the file name 
                             int lastKnownDot = videoPath.LastIndexOf(".");//to ftch the fil format 
                             string targetDirectory = videoPath.Substring(0, lastKnownSlash);
                             string gzName = videoPath.Substring(lastKnownSlash, (lastKnownDot - lastKnownSlash)) + ".gz";
                             string gzPath = targetDirectory + gzName;
                             string srtName = videoPath.Substring(lastKnownSlash, (lastKnownDot - lastKnownSlash)) + ".srt";
                             string srtPath = targetDirectory + srtName;

                             // The .gz is written beside the video, unpacked into the .srt path
                             // and only then deleted. If Decompress throws, the delete is skipped
                             // and the archive stays.
                             Client.DownloadFile(strlink, gzPath);
                             Decompress(gzPath, srtPath);
                             File.Delete(gzPath);
                             ShowStatus("Subtitle Downloaded");
                             finish = true;

                         }//if loop for not empty link

                         logoutReq = proxy.LogOut(loginReq.token);

                     }//try loop
                     catch (Exception ex)
                     {
                         ShowStatus("Subtitle not found for " + videoPath.Substring(videoPath.LastIndexOf(Convert.ToChar("\\")) + 1, videoPath.Length - (videoPath.LastIndexOf(Convert.ToChar("\\")) + 1)));

                     }

                 }//if loop for checking net connection
                 else
                 {
                     this.Invoke(new MethodInvoker(() => MetroFramework.MetroMessageBox.Show(this, "Please check your net connection")));
                 }
             
     }//DownSub function ends
     /// <summary>
     /// Derives the .srt path in the same way as DownSub and reports whether that exact file
     /// exists, so "D:\Films\a.b.avi" looks only for "D:\Films\a.b.srt" and a name such as
     /// "a.b.en.srt" is not found. Exceptions from the Substring arithmetic are not caught here.
     /// </summary>
     private bool SubtitleExists(string videoPath)
     {
         

             int lastKnownSlash = videoPath.LastIndexOf("\\");//to fetch the file name 
             int lastKnownDot = videoPath.LastIndexOf(".");//to ftch the fil format 
             string targetDirectory = videoPath.Substring(0, lastKnownSlash);
             string srtName = videoPath.Substring(lastKnownSlash, (lastKnownDot - lastKnownSlash)) + ".srt";
             string srtPath = targetDirectory + srtName;

             if (File.Exists(srtPath))
             {
                 return true;
             }
             else
             {
                 return false;
             }
     }

        /// <summary>
        /// Replaces the status text. From the worker thread it Invokes itself on the UI thread,
        /// which blocks the worker until the text is set.
        /// </summary>
        private void ShowStatus(string msg)
        {
            //if it is a Thread that is created here
            if (InvokeRequired)
            {
                // Wrapping itself in the delegate makes the second call run on the UI thread,
                // where InvokeRequired is false and the text is set directly.
                ShowStatusDelegate d = new ShowStatusDelegate(ShowStatus);
                this.Invoke(d, new object[] { msg });
            }//if called from same thread
            else
            {
                metroStatus.Text=msg;                
            }
        }

        /// <summary>
        /// Rethrows the exception so the catch clauses can choose a message by type; the more
        /// specific XmlRpcFaultException and WebException are listed before Exception, since a
        /// general clause first would catch everything.
        /// </summary>
        private void HandleException(Exception ex)
        {
            string caption = "Error";
            try
            {
                throw ex;
            }
            catch (XmlRpcFaultException fex)
            {
                MetroFramework.MetroMessageBox.Show(this, "Fault Response: " + fex.FaultCode + " " + fex.FaultString, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (WebException wex)
            {
                MetroFramework.MetroMessageBox.Show(this, "WebException: " + wex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Closing the response attached to the WebException releases its connection; for a
                // failure that got no reply, Response is null and nothing is closed.
                if (wex.Response != null) wex.Response.Close();
            }
            catch (Exception eex)
            {
                MetroFramework.MetroMessageBox.Show(this, eex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Unpacks a gzip file in 4096-byte chunks until Read returns 0. leaveOpen is true, so
        /// closing zipper leaves sr open and it is closed separately in finally. An error also goes
        /// to Debug.Assert in debug builds; the partly written .srt is removed and the error
        /// rethrown, so the caller reports the file as not found and keeps the archive.
        /// </summary>
        private void Decompress(string srcFile, string dstFile)
        {
            FileStream sr = null;
            FileStream sw = null;
            GZipStream zipper = null;
            byte[] wdata = new byte[4096];
            int rd = 0;

            try
            {
                sr = new FileStream(srcFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                sw = new FileStream(dstFile, FileMode.Create, FileAccess.Write, FileShare.None);
                // zipper reads the compressed bytes from sr and yields the unpacked text, and each
                // chunk is written to sw as it is read.
                zipper = new GZipStream(sr, CompressionMode.Decompress, true);

                while (true)
                {
                    rd = zipper.Read(wdata, 0, wdata.Length);
                    // Read returns 0 only at the end of the gzip data, so a short read that is not
                    // zero still gets written and the loop goes on.
                    if (rd != 0)
                    {
                        sw.Write(wdata, 0, rd);
                    }
                    if (rd == 0)
                        break;
                }
            }
            catch (Exception ex)
            {
                Debug.Assert(false, ex.ToString());
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                    File.Delete(dstFile);
                }
                throw;
            }
            finally
            {
                // The catch sets sw to null after closing it, so on failure this block does not
                // close it a second time. zipper is closed before sr because leaveOpen keeps sr
                // open when zipper closes.
                if (zipper != null)
                {
                    zipper.Close();
                    zipper = null;
                }
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
                if (sr != null)
                {
                    sr.Close();
                    sr = null;
                }
            }
        }

        /// <summary>
        /// Opens and closes a TCP connection to port 80 on the connectionCheckHost setting's host;
        /// any failure, including name lookup, counts as offline. The call blocks until the connect
        /// succeeds or fails.
        /// </summary>
        public bool IsConnectedToInternet()
        {
            try
            {
                // The constructor connects at once, so the return value reflects reachability at
                // this moment only. Every DownSub call repeats the check.
                System.Net.Sockets.TcpClient clnt = new System.Net.Sockets.TcpClient(Properties.Settings.Default.connectionCheckHost, 80);
                clnt.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void metroCheckBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            // Only flips the field; a batch already running reads the new value for the files it
            // has not reached yet.
            isSmartDownload = metroCheckBox1.Checked;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends for any reason, including an exception, and
        /// returns the bar from marquee to block style. e.Error is not read, so the handler does
        /// nothing different after a failure.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer1.Stop();
            metroProgressBar2.ProgressBarStyle = ProgressBarStyle.Blocks;
            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Advances the bar by its Step value on each tick; the timer is stopped when the
            // worker completes.
            metroProgressBar2.PerformStep();
           
        }

        private void metroTile2_DragLeave(object sender, EventArgs e)
        {
            
        }

        private void metroTile2_DragDrop(object sender, DragEventArgs e)
        {
            
        }

        /// <summary>
        /// Attached to the form's DragDrop but has no body; drops are handled on metroPanel1.
        /// </summary>
        private void mainForm_DragDrop(object sender, DragEventArgs e)
        {
            
        }

        private void metroTile2_DragEnter(object sender, DragEventArgs e)
        {
            
        }

        private void metroPanel1_DragEnter(object sender, DragEventArgs e)
        {
                // Only file-drop data is accepted. Any other data gets None, so
                // metroPanel1_DragDrop never runs for it.
                e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// Behaves like the Download button after filling path from the drop. When several items
        /// are dropped, the loop leaves only the last one in path: dropping "a.mkv" and "b.mkv"
        /// keeps "b.mkv".
        /// </summary>
        private void metroPanel1_DragDrop(object sender, DragEventArgs e)
        {
            string[] FileList = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            foreach (string f in FileList)
            {
                path.Text = f;
            }
            // Presets the file dialog's name, so the next Browse in single-file mode starts from
            // the dropped path.
            openFileDialog1.FileName = path.Text;
            try
            {
                backgroundWorker1.RunWorkerAsync();
                metroProgressBar2.ProgressBarStyle = ProgressBarStyle.Marquee;
            }
            catch (Exception ex) { }
        }

        private void Arabic_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Attached to Arabic only. Unchecking the rejected box raises this event again before the
        /// first call returns, which takes the count back down. From a count of 1, checking a
        /// second box gives 2, shows the message, and the nested call lowers it to 1 without
        /// showing it again.
        /// </summary>
        private void Arabic_CheckStateChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
                checkCounter++;
            else
                checkCounter--;
            
            if(checkCounter>1){
                MetroFramework.MetroMessageBox.Show(this, "Please Select Only One Language", "Bad");
                cb.Checked = false;
            }
        }

        /// <summary>
        /// Same counting rule as Arabic_CheckStateChanged, attached to English and to every box
        /// from Dutch through Vienamese.
        /// </summary>
        private void English_CheckStateChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
                checkCounter++;
            else
                checkCounter--;

            if (checkCounter > 1)
            {
                MetroFramework.MetroMessageBox.Show(this, "Please Select Only One Language", "Bad");
                cb.Checked = false;
            }
        }

        /// <summary>
        /// Same counting rule, attached to Bulgarian, Chinese, Czech and Danish.
        /// </summary>
        private void Danish_CheckStateChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
                checkCounter++;
            else
                checkCounter--;

            if (checkCounter > 1)
            {
                MetroFramework.MetroMessageBox.Show(this, "Please Select Only One Language", "Bad");
                cb.Checked = false;
            }
        }

        /// <summary>
        /// Owns the components created with it: the style extender, the style manager and the
        /// timer. They are disposed through Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, when disposing is true;
            // base.Dispose then releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs in the order Subtitle Downloader, Options, Media Directory and
        /// About Us, sets every control's layout and attaches the event handlers. Layout is
        /// suspended while controls are added and resumed at the end, and BeginInit/EndInit frame
        /// the style manager's setup. The Green style given to metroStyleManager here stays only
        /// when mainForm_Load finds no matching saved style.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.metroStyleExtender = new MetroFramework.Components.MetroStyleExtender(this.components);
            this.metroStyleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.metroToolTip1 = new MetroFramework.Components.MetroToolTip();
            this.metroTabPage4 = new MetroFramework.Controls.MetroTabPage();
            this.metroTabPage3 = new MetroFramework.Controls.MetroTabPage();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.English = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.Arabic = new MetroFramework.Controls.MetroCheckBox();
            this.Bulgarian = new MetroFramework.Controls.MetroCheckBox();
            this.Chinese = new MetroFramework.Controls.MetroCheckBox();
            this.Czech = new MetroFramework.Controls.MetroCheckBox();
            this.Danish = new MetroFramework.Controls.MetroCheckBox();
            this.Dutch = new MetroFramework.Controls.MetroCheckBox();
            this.Finnish = new MetroFramework.Controls.MetroCheckBox();
            this.French = new MetroFramework.Controls.MetroCheckBox();
            this.Germany = new MetroFramework.Controls.MetroCheckBox();
            this.Hebrew = new MetroFramework.Controls.MetroCheckBox();
            this.Hindi = new MetroFramework.Controls.MetroCheckBox();
            this.Hungarian = new MetroFramework.Controls.MetroCheckBox();
            this.Italian = new MetroFramework.Controls.MetroCheckBox();
            this.Japanese = new MetroFramework.Controls.MetroCheckBox();
            this.Korean = new MetroFramework.Controls.MetroCheckBox();
            this.Latvian = new MetroFramework.Controls.MetroCheckBox();
            this.Nepali = new MetroFramework.Controls.MetroCheckBox();
            this.Portugese = new MetroFramework.Controls.MetroCheckBox();
            this.Romanian = new MetroFramework.Controls.MetroCheckBox();
            this.Russian = new MetroFramework.Controls.MetroCheckBox();
            this.Serbian = new MetroFramework.Controls.MetroCheckBox();
            this.Slovenian = new MetroFramework.Controls.MetroCheckBox();
            this.Swedish = new MetroFramework.Controls.MetroCheckBox();
            this.Spanish = new MetroFramework.Controls.MetroCheckBox();
            this.Thai = new MetroFramework.Controls.MetroCheckBox();
            this.Turkish = new MetroFramework.Controls.MetroCheckBox();
            this.Urdu = new MetroFramework.Controls.MetroCheckBox();
            this.Ukranian = new MetroFramework.Controls.MetroCheckBox();
            this.Vienamese = new MetroFramework.Controls.MetroCheckBox();
            this.themeSwitch = new MetroFramework.Controls.MetroTile();
            this.styleSwitch = new MetroFramework.Controls.MetroTile();
            this.savebtn = new MetroFramework.Controls.MetroButton();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroProgressBar2 = new MetroFramework.Controls.MetroProgressBar();
            this.path = new MetroFramework.Controls.MetroTextBox();
            this.metroCheckBox1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroRadioButton1 = new MetroFramework.Controls.MetroRadioButton();
            this.metroRadioButton2 = new MetroFramework.Controls.MetroRadioButton();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroStatus = new MetroFramework.Controls.MetroTile();
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.metroTabPage4.SuspendLayout();
            this.metroTabPage3.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.metroTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroStyleManager
            // 
            this.metroStyleManager.Owner = this;
            this.metroStyleManager.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroTabPage4
            // 
            this.metroTabPage4.Controls.Add(this.metroTile1);
            this.metroTabPage4.HorizontalScrollbarBarColor = true;
            this.metroTabPage4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage4.HorizontalScrollbarSize = 10;
            this.metroTabPage4.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage4.Name = "metroTabPage4";
            this.metroTabPage4.Size = new System.Drawing.Size(556, 323);
            this.metroTabPage4.TabIndex = 4;
            this.metroTabPage4.Text = "Media Directory";
            this.metroTabPage4.VerticalScrollbarBarColor = true;
            this.metroTabPage4.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage4.VerticalScrollbarSize = 10;
            // 
            // metroTabPage3
            // 
            this.metroTabPage3.Controls.Add(this.metroLabel10);
            this.metroTabPage3.Controls.Add(this.metroLabel9);
            this.metroTabPage3.Controls.Add(this.metroLabel8);
            this.metroTabPage3.Controls.Add(this.metroLabel3);
            this.metroTabPage3.Controls.Add(this.metroLabel2);
            this.metroTabPage3.Controls.Add(this.metroLabel1);
            this.metroTabPage3.Controls.Add(this.linkLabel2);
            this.metroTabPage3.Controls.Add(this.linkLabel1);
            this.metroTabPage3.Controls.Add(this.metroLabel7);
            this.metroTabPage3.Controls.Add(this.metroLabel6);
            this.metroTabPage3.Controls.Add(this.metroLabel5);
            this.metroTabPage3.Controls.Add(this.metroLabel4);
            this.metroTabPage3.HorizontalScrollbar = true;
            this.metroTabPage3.HorizontalScrollbarBarColor = true;
            this.metroTabPage3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.HorizontalScrollbarSize = 10;
            this.metroTabPage3.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage3.Name = "metroTabPage3";
            this.metroTabPage3.Padding = new System.Windows.Forms.Padding(25);
            this.metroTabPage3.Size = new System.Drawing.Size(556, 323);
            this.metroTabPage3.TabIndex = 2;
            this.metroTabPage3.Text = "About Us";
            this.metroTabPage3.VerticalScrollbar = true;
            this.metroTabPage3.VerticalScrollbarBarColor = true;
            this.metroTabPage3.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.VerticalScrollbarSize = 10;
            this.metroTabPage3.Visible = false;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(183, 9);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(190, 25);
            this.metroLabel4.TabIndex = 6;
            this.metroLabel4.Text = "About the Developer";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(92, 49);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(52, 19);
            this.metroLabel5.TabIndex = 8;
            this.metroLabel5.Text = "Email : ";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(78, 78);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(66, 19);
            this.metroLabel6.TabIndex = 9;
            this.metroLabel6.Text = "Website : ";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(28, 105);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(500, 114);
            this.metroLabel7.TabIndex = 12;
            this.metroLabel7.Text = resources.GetString("metroLabel7.Text");
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(137, 51);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(134, 13);
            this.linkLabel1.TabIndex = 13;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "developer@mail.example";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2.Location = new System.Drawing.Point(137, 81);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(114, 13);
            this.linkLabel2.TabIndex = 14;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "www.developer-site.example";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(235, 225);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(75, 19);
            this.metroLabel1.TabIndex = 15;
            this.metroLabel1.Text = "Thanks To";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(41, 253);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(125, 19);
            this.metroLabel2.TabIndex = 16;
            this.metroLabel2.Text = "Alex Morgan";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(383, 251);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(77, 19);
            this.metroLabel3.TabIndex = 17;
            this.metroLabel3.Text = "Sam Carter";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(216, 256);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(104, 19);
            this.metroLabel8.TabIndex = 18;
            this.metroLabel8.Text = "Jordan Ellis";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(216, 288);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(111, 19);
            this.metroLabel9.TabIndex = 19;
            this.metroLabel9.Text = "Chris Taylor";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(43, 288);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(96, 19);
            this.metroLabel10.TabIndex = 20;
            this.metroLabel10.Text = "Pat Rivera";
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.Controls.Add(this.savebtn);
            this.metroTabPage2.Controls.Add(this.styleSwitch);
            this.metroTabPage2.Controls.Add(this.themeSwitch);
            this.metroTabPage2.Controls.Add(this.Vienamese);
            this.metroTabPage2.Controls.Add(this.Ukranian);
            this.metroTabPage2.Controls.Add(this.Urdu);
            this.metroTabPage2.Controls.Add(this.Turkish);
            this.metroTabPage2.Controls.Add(this.Thai);
            this.metroTabPage2.Controls.Add(this.Spanish);
            this.metroTabPage2.Controls.Add(this.Swedish);
            this.metroTabPage2.Controls.Add(this.Slovenian);
            this.metroTabPage2.Controls.Add(this.Serbian);
            this.metroTabPage2.Controls.Add(this.Russian);
            this.metroTabPage2.Controls.Add(this.Romanian);
            this.metroTabPage2.Controls.Add(this.Portugese);
            this.metroTabPage2.Controls.Add(this.Nepali);
            this.metroTabPage2.Controls.Add(this.Latvian);
            this.metroTabPage2.Controls.Add(this.Korean);
            this.metroTabPage2.Controls.Add(this.Japanese);
            this.metroTabPage2.Controls.Add(this.Italian);
            this.metroTabPage2.Controls.Add(this.Hungarian);
            this.metroTabPage2.Controls.Add(this.Hindi);
            this.metroTabPage2.Controls.Add(this.Hebrew);
            this.metroTabPage2.Controls.Add(this.Germany);
            this.metroTabPage2.Controls.Add(this.French);
            this.metroTabPage2.Controls.Add(this.Finnish);
            this.metroTabPage2.Controls.Add(this.Dutch);
            this.metroTabPage2.Controls.Add(this.Danish);
            this.metroTabPage2.Controls.Add(this.Czech);
            this.metroTabPage2.Controls.Add(this.Chinese);
            this.metroTabPage2.Controls.Add(this.Bulgarian);
            this.metroTabPage2.Controls.Add(this.Arabic);
            this.metroTabPage2.Controls.Add(this.metroLabel16);
            this.metroTabPage2.Controls.Add(this.English);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 10;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Padding = new System.Windows.Forms.Padding(25);
            this.metroTabPage2.Size = new System.Drawing.Size(556, 323);
            this.metroTabPage2.TabIndex = 1;
            this.metroTabPage2.Text = "Options";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 10;
            this.metroTabPage2.Visible = false;
            // 
            // English
            // 
            this.English.AutoSize = true;
            this.English.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.English.Location = new System.Drawing.Point(18, 41);
            this.English.Name = "English";
            this.English.Size = new System.Drawing.Size(57, 15);
            this.English.TabIndex = 2;
            this.English.Text = "English";
            this.metroToolTip1.SetToolTip(this.English, "Choose Any One Language");
            this.English.UseSelectable = true;
            this.English.CheckedChanged += new System.EventHandler(this.English_CheckedChanged);
            this.English.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel16.Location = new System.Drawing.Point(18, 9);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(125, 19);
            this.metroLabel16.TabIndex = 6;
            this.metroLabel16.Text = "Subtitle Languages";
            this.metroToolTip1.SetToolTip(this.metroLabel16, "Choose Any One Language");
            // 
            // Arabic
            // 
            this.Arabic.AutoSize = true;
            this.Arabic.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Arabic.Location = new System.Drawing.Point(18, 62);
            this.Arabic.Name = "Arabic";
            this.Arabic.Size = new System.Drawing.Size(55, 15);
            this.Arabic.TabIndex = 7;
            this.Arabic.Text = "Arabic";
            this.metroToolTip1.SetToolTip(this.Arabic, "Choose Any One Language");
            this.Arabic.UseSelectable = true;
            this.Arabic.CheckedChanged += new System.EventHandler(this.Arabic_CheckedChanged);
            this.Arabic.CheckStateChanged += new System.EventHandler(this.Arabic_CheckStateChanged);
            // 
            // Bulgarian
            // 
            this.Bulgarian.AutoSize = true;
            this.Bulgarian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Bulgarian.Location = new System.Drawing.Point(18, 83);
            this.Bulgarian.Name = "Bulgarian";
            this.Bulgarian.Size = new System.Drawing.Size(69, 15);
            this.Bulgarian.TabIndex = 8;
            this.Bulgarian.Text = "Bulgarian";
            this.metroToolTip1.SetToolTip(this.Bulgarian, "Choose Any One Language");
            this.Bulgarian.UseSelectable = true;
            this.Bulgarian.CheckStateChanged += new System.EventHandler(this.Danish_CheckStateChanged);
            // 
            // Chinese
            // 
            this.Chinese.AutoSize = true;
            this.Chinese.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Chinese.Location = new System.Drawing.Point(18, 104);
            this.Chinese.Name = "Chinese";
            this.Chinese.Size = new System.Drawing.Size(61, 15);
            this.Chinese.TabIndex = 9;
            this.Chinese.Text = "Chinese";
            this.metroToolTip1.SetToolTip(this.Chinese, "Choose Any One Language");
            this.Chinese.UseSelectable = true;
            this.Chinese.CheckStateChanged += new System.EventHandler(this.Danish_CheckStateChanged);
            // 
            // Czech
            // 
            this.Czech.AutoSize = true;
            this.Czech.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Czech.Location = new System.Drawing.Point(18, 125);
            this.Czech.Name = "Czech";
            this.Czech.Size = new System.Drawing.Size(53, 15);
            this.Czech.TabIndex = 10;
            this.Czech.Text = "Czech";
            this.metroToolTip1.SetToolTip(this.Czech, "Choose Any One Language");
            this.Czech.UseSelectable = true;
            this.Czech.CheckStateChanged += new System.EventHandler(this.Danish_CheckStateChanged);
            // 
            // Danish
            // 
            this.Danish.AutoSize = true;
            this.Danish.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Danish.Location = new System.Drawing.Point(18, 146);
            this.Danish.Name = "Danish";
            this.Danish.Size = new System.Drawing.Size(56, 15);
            this.Danish.TabIndex = 11;
            this.Danish.Text = "Danish";
            this.metroToolTip1.SetToolTip(this.Danish, "Choose Any One Language");
            this.Danish.UseSelectable = true;
            this.Danish.CheckStateChanged += new System.EventHandler(this.Danish_CheckStateChanged);
            // 
            // Dutch
            // 
            this.Dutch.AutoSize = true;
            this.Dutch.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Dutch.Location = new System.Drawing.Point(119, 41);
            this.Dutch.Name = "Dutch";
            this.Dutch.Size = new System.Drawing.Size(52, 15);
            this.Dutch.TabIndex = 12;
            this.Dutch.Text = "Dutch";
            this.metroToolTip1.SetToolTip(this.Dutch, "Choose Any One Language");
            this.Dutch.UseSelectable = true;
            this.Dutch.CheckedChanged += new System.EventHandler(this.English_CheckedChanged);
            this.Dutch.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Finnish
            // 
            this.Finnish.AutoSize = true;
            this.Finnish.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Finnish.Location = new System.Drawing.Point(119, 62);
            this.Finnish.Name = "Finnish";
            this.Finnish.Size = new System.Drawing.Size(56, 15);
            this.Finnish.TabIndex = 13;
            this.Finnish.Text = "Finnish";
            this.metroToolTip1.SetToolTip(this.Finnish, "Choose Any One Language");
            this.Finnish.UseSelectable = true;
            this.Finnish.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // French
            // 
            this.French.AutoSize = true;
            this.French.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.French.Location = new System.Drawing.Point(119, 83);
            this.French.Name = "French";
            this.French.Size = new System.Drawing.Size(56, 15);
            this.French.TabIndex = 14;
            this.French.Text = "French";
            this.metroToolTip1.SetToolTip(this.French, "Choose Any One Language");
            this.French.UseSelectable = true;
            this.French.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Germany
            // 
            this.Germany.AutoSize = true;
            this.Germany.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Germany.Location = new System.Drawing.Point(119, 104);
            this.Germany.Name = "Germany";
            this.Germany.Size = new System.Drawing.Size(68, 15);
            this.Germany.TabIndex = 15;
            this.Germany.Text = "Germany";
            this.metroToolTip1.SetToolTip(this.Germany, "Choose Any One Language");
            this.Germany.UseSelectable = true;
            this.Germany.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Hebrew
            // 
            this.Hebrew.AutoSize = true;
            this.Hebrew.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Hebrew.Location = new System.Drawing.Point(119, 125);
            this.Hebrew.Name = "Hebrew";
            this.Hebrew.Size = new System.Drawing.Size(62, 15);
            this.Hebrew.TabIndex = 16;
            this.Hebrew.Text = "Hebrew";
            this.metroToolTip1.SetToolTip(this.Hebrew, "Choose Any One Language");
            this.Hebrew.UseSelectable = true;
            this.Hebrew.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Hindi
            // 
            this.Hindi.AutoSize = true;
            this.Hindi.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Hindi.Location = new System.Drawing.Point(119, 146);
            this.Hindi.Name = "Hindi";
            this.Hindi.Size = new System.Drawing.Size(48, 15);
            this.Hindi.TabIndex = 17;
            this.Hindi.Text = "Hindi";
            this.metroToolTip1.SetToolTip(this.Hindi, "Choose Any One Language");
            this.Hindi.UseSelectable = true;
            this.Hindi.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Hungarian
            // 
            this.Hungarian.AutoSize = true;
            this.Hungarian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Hungarian.Location = new System.Drawing.Point(213, 41);
            this.Hungarian.Name = "Hungarian";
            this.Hungarian.Size = new System.Drawing.Size(74, 15);
            this.Hungarian.TabIndex = 18;
            this.Hungarian.Text = "Hungarian";
            this.metroToolTip1.SetToolTip(this.Hungarian, "Choose Any One Language");
            this.Hungarian.UseSelectable = true;
            this.Hungarian.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Italian
            // 
            this.Italian.AutoSize = true;
            this.Italian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Italian.Location = new System.Drawing.Point(213, 62);
            this.Italian.Name = "Italian";
            this.Italian.Size = new System.Drawing.Size(52, 15);
            this.Italian.TabIndex = 19;
            this.Italian.Text = "Italian";
            this.metroToolTip1.SetToolTip(this.Italian, "Choose Any One Language");
            this.Italian.UseSelectable = true;
            this.Italian.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Japanese
            // 
            this.Japanese.AutoSize = true;
            this.Japanese.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Japanese.Location = new System.Drawing.Point(213, 83);
            this.Japanese.Name = "Japanese";
            this.Japanese.Size = new System.Drawing.Size(69, 15);
            this.Japanese.TabIndex = 20;
            this.Japanese.Text = "Japanese";
            this.metroToolTip1.SetToolTip(this.Japanese, "Choose Any One Language");
            this.Japanese.UseSelectable = true;
            this.Japanese.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Korean
            // 
            this.Korean.AutoSize = true;
            this.Korean.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Korean.Location = new System.Drawing.Point(213, 104);
            this.Korean.Name = "Korean";
            this.Korean.Size = new System.Drawing.Size(58, 15);
            this.Korean.TabIndex = 21;
            this.Korean.Text = "Korean";
            this.metroToolTip1.SetToolTip(this.Korean, "Choose Any One Language");
            this.Korean.UseSelectable = true;
            this.Korean.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Latvian
            // 
            this.Latvian.AutoSize = true;
            this.Latvian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Latvian.Location = new System.Drawing.Point(213, 125);
            this.Latvian.Name = "Latvian";
            this.Latvian.Size = new System.Drawing.Size(57, 15);
            this.Latvian.TabIndex = 22;
            this.Latvian.Text = "Latvian";
            this.metroToolTip1.SetToolTip(this.Latvian, "Choose Any One Language");
            this.Latvian.UseSelectable = true;
            this.Latvian.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Nepali
            // 
            this.Nepali.AutoSize = true;
            this.Nepali.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Nepali.Location = new System.Drawing.Point(213, 146);
            this.Nepali.Name = "Nepali";
            this.Nepali.Size = new System.Drawing.Size(55, 15);
            this.Nepali.TabIndex = 23;
            this.Nepali.Text = "Nepali";
            this.metroToolTip1.SetToolTip(this.Nepali, "Choose Any One Language");
            this.Nepali.UseSelectable = true;
            this.Nepali.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Portugese
            // 
            this.Portugese.AutoSize = true;
            this.Portugese.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Portugese.Location = new System.Drawing.Point(307, 41);
            this.Portugese.Name = "Portugese";
            this.Portugese.Size = new System.Drawing.Size(75, 15);
            this.Portugese.TabIndex = 24;
            this.Portugese.Text = "Portugese";
            this.metroToolTip1.SetToolTip(this.Portugese, "Choose Any One Language");
            this.Portugese.UseSelectable = true;
            this.Portugese.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Romanian
            // 
            this.Romanian.AutoSize = true;
            this.Romanian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Romanian.Location = new System.Drawing.Point(307, 62);
            this.Romanian.Name = "Romanian";
            this.Romanian.Size = new System.Drawing.Size(73, 15);
            this.Romanian.TabIndex = 25;
            this.Romanian.Text = "Romanian";
            this.metroToolTip1.SetToolTip(this.Romanian, "Choose Any One Language");
            this.Romanian.UseSelectable = true;
            this.Romanian.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Russian
            // 
            this.Russian.AutoSize = true;
            this.Russian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Russian.Location = new System.Drawing.Point(307, 83);
            this.Russian.Name = "Russian";
            this.Russian.Size = new System.Drawing.Size(60, 15);
            this.Russian.TabIndex = 26;
            this.Russian.Text = "Russian";
            this.metroToolTip1.SetToolTip(this.Russian, "Choose Any One Language");
            this.Russian.UseSelectable = true;
            this.Russian.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Serbian
            // 
            this.Serbian.AutoSize = true;
            this.Serbian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Serbian.Location = new System.Drawing.Point(307, 104);
            this.Serbian.Name = "Serbian";
            this.Serbian.Size = new System.Drawing.Size(60, 15);
            this.Serbian.TabIndex = 27;
            this.Serbian.Text = "Serbian";
            this.metroToolTip1.SetToolTip(this.Serbian, "Choose Any One Language");
            this.Serbian.UseSelectable = true;
            this.Serbian.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Slovenian
            // 
            this.Slovenian.AutoSize = true;
            this.Slovenian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Slovenian.Location = new System.Drawing.Point(307, 125);
            this.Slovenian.Name = "Slovenian";
            this.Slovenian.Size = new System.Drawing.Size(69, 15);
            this.Slovenian.TabIndex = 28;
            this.Slovenian.Text = "Slovenain";
            this.metroToolTip1.SetToolTip(this.Slovenian, "Choose Any One Language");
            this.Slovenian.UseSelectable = true;
            this.Slovenian.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Swedish
            // 
            this.Swedish.AutoSize = true;
            this.Swedish.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Swedish.Location = new System.Drawing.Point(403, 41);
            this.Swedish.Name = "Swedish";
            this.Swedish.Size = new System.Drawing.Size(63, 15);
            this.Swedish.TabIndex = 29;
            this.Swedish.Text = "Swedish";
            this.metroToolTip1.SetToolTip(this.Swedish, "Choose Any One Language");
            this.Swedish.UseSelectable = true;
            this.Swedish.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Spanish
            // 
            this.Spanish.AutoSize = true;
            this.Spanish.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Spanish.Location = new System.Drawing.Point(307, 146);
            this.Spanish.Name = "Spanish";
            this.Spanish.Size = new System.Drawing.Size(61, 15);
            this.Spanish.TabIndex = 30;
            this.Spanish.Text = "Spanish";
            this.metroToolTip1.SetToolTip(this.Spanish, "Choose Any One Language");
            this.Spanish.UseSelectable = true;
            this.Spanish.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Thai
            // 
            this.Thai.AutoSize = true;
            this.Thai.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Thai.Location = new System.Drawing.Point(403, 62);
            this.Thai.Name = "Thai";
            this.Thai.Size = new System.Drawing.Size(43, 15);
            this.Thai.TabIndex = 31;
            this.Thai.Text = "Thai";
            this.metroToolTip1.SetToolTip(this.Thai, "Choose Any One Language");
            this.Thai.UseSelectable = true;
            this.Thai.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Turkish
            // 
            this.Turkish.AutoSize = true;
            this.Turkish.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Turkish.Location = new System.Drawing.Point(403, 83);
            this.Turkish.Name = "Turkish";
            this.Turkish.Size = new System.Drawing.Size(55, 15);
            this.Turkish.TabIndex = 32;
            this.Turkish.Text = "Turkish";
            this.metroToolTip1.SetToolTip(this.Turkish, "Choose Any One Language");
            this.Turkish.UseSelectable = true;
            this.Turkish.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Urdu
            // 
            this.Urdu.AutoSize = true;
            this.Urdu.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Urdu.Location = new System.Drawing.Point(403, 104);
            this.Urdu.Name = "Urdu";
            this.Urdu.Size = new System.Drawing.Size(48, 15);
            this.Urdu.TabIndex = 33;
            this.Urdu.Text = "Urdu";
            this.metroToolTip1.SetToolTip(this.Urdu, "Choose Any One Language");
            this.Urdu.UseSelectable = true;
            this.Urdu.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Ukranian
            // 
            this.Ukranian.AutoSize = true;
            this.Ukranian.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Ukranian.Location = new System.Drawing.Point(403, 125);
            this.Ukranian.Name = "Ukranian";
            this.Ukranian.Size = new System.Drawing.Size(66, 15);
            this.Ukranian.TabIndex = 34;
            this.Ukranian.Text = "Ukranian";
            this.metroToolTip1.SetToolTip(this.Ukranian, "Choose Any One Language");
            this.Ukranian.UseSelectable = true;
            this.Ukranian.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // Vienamese
            // 
            this.Vienamese.AutoSize = true;
            this.Vienamese.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.Vienamese.Location = new System.Drawing.Point(403, 146);
            this.Vienamese.Name = "Vienamese";
            this.Vienamese.Size = new System.Drawing.Size(77, 15);
            this.Vienamese.TabIndex = 35;
            this.Vienamese.Text = "Vienamese";
            this.metroToolTip1.SetToolTip(this.Vienamese, "Choose Any One Language");
            this.Vienamese.UseSelectable = true;
            this.Vienamese.CheckStateChanged += new System.EventHandler(this.English_CheckStateChanged);
            // 
            // themeSwitch
            // 
            this.themeSwitch.ActiveControl = null;
            this.themeSwitch.Location = new System.Drawing.Point(18, 201);
            this.themeSwitch.Name = "themeSwitch";
            this.themeSwitch.Size = new System.Drawing.Size(97, 80);
            this.themeSwitch.TabIndex = 36;
            this.themeSwitch.Text = "Switch Theme";
            this.metroToolTip1.SetToolTip(this.themeSwitch, "Press This Button to Change Theme");
            this.themeSwitch.UseSelectable = true;
            this.themeSwitch.Click += new System.EventHandler(this.themeSwitch_Click);
            // 
            // styleSwitch
            // 
            this.styleSwitch.ActiveControl = null;
            this.styleSwitch.Location = new System.Drawing.Point(121, 201);
            this.styleSwitch.Name = "styleSwitch";
            this.styleSwitch.Size = new System.Drawing.Size(99, 80);
            this.styleSwitch.TabIndex = 37;
            this.styleSwitch.Text = "Switch Style";
            this.metroToolTip1.SetToolTip(this.styleSwitch, "Press This Button to Change Style");
            this.styleSwitch.UseSelectable = true;
            this.styleSwitch.Click += new System.EventHandler(this.styleSwitch_Click);
            // 
            // savebtn
            // 
            this.savebtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.savebtn.Location = new System.Drawing.Point(353, 244);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(127, 37);
            this.savebtn.TabIndex = 38;
            this.savebtn.Text = "Save Settings";
            this.metroToolTip1.SetToolTip(this.savebtn, "Click This Button to Save Your Settings");
            this.savebtn.UseSelectable = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.AutoScroll = true;
            this.metroTabPage1.Controls.Add(this.metroStatus);
            this.metroTabPage1.Controls.Add(this.metroPanel1);
            this.metroTabPage1.Controls.Add(this.metroRadioButton2);
            this.metroTabPage1.Controls.Add(this.metroRadioButton1);
            this.metroTabPage1.Controls.Add(this.metroCheckBox1);
            this.metroTabPage1.Controls.Add(this.path);
            this.metroTabPage1.Controls.Add(this.metroProgressBar2);
            this.metroTabPage1.Controls.Add(this.metroButton2);
            this.metroTabPage1.Controls.Add(this.metroButton1);
            this.metroTabPage1.HorizontalScrollbar = true;
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 10;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Padding = new System.Windows.Forms.Padding(25);
            this.metroTabPage1.Size = new System.Drawing.Size(556, 323);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "Subtitle Downloader";
            this.metroTabPage1.VerticalScrollbar = true;
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 10;
            // 
            // metroButton1
            // 
            this.metroButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metroButton1.Location = new System.Drawing.Point(398, 47);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(75, 37);
            this.metroButton1.TabIndex = 5;
            this.metroButton1.Text = "Browse";
            this.metroToolTip1.SetToolTip(this.metroButton1, "Click this Button to Browse Files and Folders");
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click_1);
            // 
            // metroButton2
            // 
            this.metroButton2.Highlight = true;
            this.metroButton2.Location = new System.Drawing.Point(479, 47);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(75, 37);
            this.metroButton2.TabIndex = 6;
            this.metroButton2.Text = "Download";
            this.metroToolTip1.SetToolTip(this.metroButton2, "Click this Button to Start Downloading");
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // metroProgressBar2
            // 
            this.metroProgressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProgressBar2.Location = new System.Drawing.Point(-1, 258);
            this.metroProgressBar2.MinimumSize = new System.Drawing.Size(500, 23);
            this.metroProgressBar2.Name = "metroProgressBar2";
            this.metroProgressBar2.ProgressBarStyle = System.Windows.Forms.ProgressBarStyle.Blocks;
            this.metroProgressBar2.Size = new System.Drawing.Size(561, 23);
            this.metroProgressBar2.TabIndex = 13;
            this.metroToolTip1.SetToolTip(this.metroProgressBar2, "Progress Bar");
            // 
            // path
            // 
            this.path.Lines = new string[0];
            this.path.Location = new System.Drawing.Point(-1, 47);
            this.path.MaxLength = 32767;
            this.path.Name = "path";
            this.path.PasswordChar = '\0';
            this.path.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.path.SelectedText = "";
            this.path.Size = new System.Drawing.Size(393, 37);
            this.path.TabIndex = 14;
            this.path.UseSelectable = true;
            // 
            // metroCheckBox1
            // 
            this.metroCheckBox1.AutoSize = true;
            this.metroCheckBox1.Checked = true;
            this.metroCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroCheckBox1.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.metroCheckBox1.Location = new System.Drawing.Point(0, 26);
            this.metroCheckBox1.Name = "metroCheckBox1";
            this.metroCheckBox1.Size = new System.Drawing.Size(123, 15);
            this.metroCheckBox1.TabIndex = 15;
            this.metroCheckBox1.Text = "Smart Downloading";
            this.metroToolTip1.SetToolTip(this.metroCheckBox1, "Check this for more Advance Subtitle Search");
            this.metroCheckBox1.UseSelectable = true;
            this.metroCheckBox1.CheckedChanged += new System.EventHandler(this.metroCheckBox1_CheckedChanged_1);
            // 
            // metroRadioButton1
            // 
            this.metroRadioButton1.AutoSize = true;
            this.metroRadioButton1.Checked = true;
            this.metroRadioButton1.Location = new System.Drawing.Point(204, 26);
            this.metroRadioButton1.Name = "metroRadioButton1";
            this.metroRadioButton1.Size = new System.Drawing.Size(76, 15);
            this.metroRadioButton1.TabIndex = 16;
            this.metroRadioButton1.TabStop = true;
            this.metroRadioButton1.Text = "Single File";
            this.metroToolTip1.SetToolTip(this.metroRadioButton1, "Select this if u want to download subtitle \r\nfor one video files\r\n");
            this.metroRadioButton1.UseSelectable = true;
            // 
            // metroRadioButton2
            // 
            this.metroRadioButton2.AutoSize = true;
            this.metroRadioButton2.Location = new System.Drawing.Point(382, 26);
            this.metroRadioButton2.Name = "metroRadioButton2";
            this.metroRadioButton2.Size = new System.Drawing.Size(171, 15);
            this.metroRadioButton2.TabIndex = 17;
            this.metroRadioButton2.Text = "Folder (Batch Downloading)";
            this.metroToolTip1.SetToolTip(this.metroRadioButton2, "Select this if u want to download subtitles \r\nfor more than one video files");
            this.metroRadioButton2.UseSelectable = true;
            // 
            // metroPanel1
            // 
            this.metroPanel1.AllowDrop = true;
            this.metroPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.metroPanel1.BackgroundImage = global::SRTDownloader_v2.Properties.Resources.drragg;
            this.metroPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 90);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(555, 125);
            this.metroPanel1.TabIndex = 18;
            this.metroToolTip1.SetToolTip(this.metroPanel1, "Drag And Drop You Files And Folder Here");
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            this.metroPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.metroPanel1_DragDrop);
            this.metroPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.metroPanel1_DragEnter);
            // 
            // metroStatus
            // 
            this.metroStatus.ActiveControl = null;
            this.metroStatus.Location = new System.Drawing.Point(0, 221);
            this.metroStatus.Name = "metroStatus";
            this.metroStatus.Size = new System.Drawing.Size(555, 31);
            this.metroStatus.TabIndex = 19;
            this.metroStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToolTip1.SetToolTip(this.metroStatus, "Status Bar");
            this.metroStatus.UseSelectable = true;
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.metroTabPage1);
            this.metroTabControl1.Controls.Add(this.metroTabPage2);
            this.metroTabControl1.Controls.Add(this.metroTabPage4);
            this.metroTabControl1.Controls.Add(this.metroTabPage3);
            this.metroTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl1.Location = new System.Drawing.Point(20, 60);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 0;
            this.metroTabControl1.Size = new System.Drawing.Size(564, 365);
            this.metroTabControl1.TabIndex = 1;
            this.metroTabControl1.UseSelectable = true;
            // 
            // metroTile1
            // 
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(0, 0);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(556, 320);
            this.metroTile1.TabIndex = 2;
            this.metroTile1.Text = "Media Directory Feature Will Be Added Soon";
            this.metroTile1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTile1.UseSelectable = true;
            // 
            // mainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 445);
            this.Controls.Add(this.metroTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Default;
            this.Text = "SRTDownloader";
            this.Theme = MetroFramework.MetroThemeStyle.Default;
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainForm_DragDrop);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.metroTabPage4.ResumeLayout(false);
            this.metroTabPage3.ResumeLayout(false);
            this.metroTabPage3.PerformLayout();
            this.metroTabPage2.ResumeLayout(false);
            this.metroTabPage2.PerformLayout();
            this.metroTabPage1.ResumeLayout(false);
            this.metroTabPage1.PerformLayout();
            this.metroTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Components.MetroStyleExtender metroStyleExtender;
        /// <summary>
        /// Holds the Style and Theme that the tiles change, mainForm_Load restores and
        /// savebtn_Click saves by name.
        /// </summary>
        private MetroFramework.Components.MetroStyleManager metroStyleManager;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Its DoWork runs on a pool thread, which is why UI changes from there go through
        /// ShowStatus or Invoke.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Components.MetroToolTip metroToolTip1;
        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        /// <summary>
        /// The tile whose Text ShowStatus replaces with each status message.
        /// </summary>
        private MetroFramework.Controls.MetroTile metroStatus;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        /// <summary>
        /// When checked, Browse opens the folder dialog; the Download path does not read it, and
        /// DoWork decides between folder and file from the path itself.
        /// </summary>
        private MetroFramework.Controls.MetroRadioButton metroRadioButton2;
        private MetroFramework.Controls.MetroRadioButton metroRadioButton1;
        /// <summary>
        /// Smart Downloading box; its checked state is mirrored into isSmartDownload.
        /// </summary>
        private MetroFramework.Controls.MetroCheckBox metroCheckBox1;
        /// <summary>
        /// DoWork reads this text on the worker thread to decide between folder, file and invalid
        /// input.
        /// </summary>
        private MetroFramework.Controls.MetroTextBox path;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar2;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private MetroFramework.Controls.MetroButton savebtn;
        private MetroFramework.Controls.MetroTile styleSwitch;
        private MetroFramework.Controls.MetroTile themeSwitch;
        private MetroFramework.Controls.MetroCheckBox Vienamese;
        private MetroFramework.Controls.MetroCheckBox Ukranian;
        private MetroFramework.Controls.MetroCheckBox Urdu;
        private MetroFramework.Controls.MetroCheckBox Turkish;
        private MetroFramework.Controls.MetroCheckBox Thai;
        private MetroFramework.Controls.MetroCheckBox Spanish;
        private MetroFramework.Controls.MetroCheckBox Swedish;
        private MetroFramework.Controls.MetroCheckBox Slovenian;
        private MetroFramework.Controls.MetroCheckBox Serbian;
        private MetroFramework.Controls.MetroCheckBox Russian;
        private MetroFramework.Controls.MetroCheckBox Romanian;
        private MetroFramework.Controls.MetroCheckBox Portugese;
        private MetroFramework.Controls.MetroCheckBox Nepali;
        private MetroFramework.Controls.MetroCheckBox Latvian;
        private MetroFramework.Controls.MetroCheckBox Korean;
        private MetroFramework.Controls.MetroCheckBox Japanese;
        private MetroFramework.Controls.MetroCheckBox Italian;
        private MetroFramework.Controls.MetroCheckBox Hungarian;
        private MetroFramework.Controls.MetroCheckBox Hindi;
        private MetroFramework.Controls.MetroCheckBox Hebrew;
        private MetroFramework.Controls.MetroCheckBox Germany;
        private MetroFramework.Controls.MetroCheckBox French;
        private MetroFramework.Controls.MetroCheckBox Finnish;
        private MetroFramework.Controls.MetroCheckBox Dutch;
        private MetroFramework.Controls.MetroCheckBox Danish;
        private MetroFramework.Controls.MetroCheckBox Czech;
        private MetroFramework.Controls.MetroCheckBox Chinese;
        private MetroFramework.Controls.MetroCheckBox Bulgarian;
        private MetroFramework.Controls.MetroCheckBox Arabic;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroCheckBox English;
        private MetroFramework.Controls.MetroTabPage metroTabPage3;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTabPage metroTabPage4;
        private MetroFramework.Controls.MetroTile metroTile1;
        }
    }//class ends

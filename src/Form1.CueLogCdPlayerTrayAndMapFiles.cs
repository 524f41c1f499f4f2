/*
 * Keeps a space-separated list of cue image paths in CueLog.log in the current directory, runs the
 * CD audio page by calling the cd member, lets the tray icon's menu hide or restore the window,
 * and copies key and pad bindings between the form's controls and per-player settings objects.
 * SaveCue appends to the log. SaveDel and SaveModify rewrite it without one entry. ReadCue reads
 * it back into ListBox1 and ListView1 through ToArrayText. The hidden TextBox19 holds the log text
 * between the read and the rewrite. The CD handlers share Label89 as their status line, and they
 * enable Play, Pause and Stop (Button29, Button30, Button27) only after tracks load or playback
 * stops or pauses. The keyboard and pad pages show one player at a time, so each Load or Save
 * method has a twin that fills the same controls from a different settings class.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GSaturnTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rewrites CueLog.log from the text SaveDel has just placed in TextBox19, minus every
        /// occurrence of the given path plus its trailing space. It always returns null, and any
        /// I/O error is only reported through Msg.
        /// </summary>
        private object SaveModify(string CueFile)
        {
            try
            {
                // Each entry was appended with a trailing space, so the space is part of the
                // match. For example, "a.cue b.cue " with CueFile "a.cue" leaves "b.cue ".
                string cueLog = this.TextBox19.Text.Replace(CueFile + @" ", "");
                // File.Create truncates an existing log, so the remaining text fully replaces the
                // old content.
                Stream stream = File.Create("CueLog.log");
                TextWriterTraceListener listener = new TextWriterTraceListener(stream);
                // Trace.Listeners is shared by the whole process, so clearing it also drops any
                // other listener registered elsewhere. That way, the WriteLine below goes only to
                // this file.
                Trace.Listeners.Clear();
                Trace.Listeners.Add(listener);
                // WriteLine adds a line terminator after the entries. ReadCue strips terminators
                // before splitting, so entries appended later on the next line still join the same
                // list.
                Trace.WriteLine(cueLog);
                listener.Flush();
                // Closing the listener closes the file stream, which must happen before SaveCue or
                // ReadCue opens the log again.
                listener.Close();
            }
            catch (Exception exception)
            {
                this.Msg(exception.Message, this.Text);
            }
            return null;
        }

        /// <summary>
        /// Appends one path plus a space to the log, creating the file if it does not exist. Any
        /// Mode other than exactly "Save" does nothing, and the return value is always null.
        /// </summary>
        private object SaveCue(string Mode, string CueFile)
        {
            try
            {
                // StrCmp with TextCompare false is a binary, case-sensitive comparison, so "save"
                // does not match.
                if (StringType.StrCmp(Mode, "Save", false) == 0)
                {
                    File.AppendAllText("CueLog.log", CueFile + @" ");
                }
            }
            catch (Exception exception)
            {
                this.Msg(exception.Message, this.Text);
            }
            return null;
        }

        /// <summary>
        /// Removes one path from the log. It reads the whole file into TextBox19 first, because
        /// SaveModify builds the new content from that box rather than from the file.
        /// </summary>
        private object SaveDel(string CueFile)
        {
            try
            {
                this.TextBox19.Text = File.ReadAllText("CueLog.log");
            }
            catch (Exception exception1)
            {
                // A missing or unreadable log leaves the box empty, so SaveModify then writes a
                // log with no entries.
                this.TextBox19.Text = "";
            }
            return this.SaveModify(CueFile);
        }

        /// <summary>
        /// Splits text on single spaces and returns an ArrayList of the non-empty tokens, boxed as
        /// object. If the split or loop throws, the error goes to Msg and the result is null.
        /// </summary>
        private object ToArrayText(string Input)
        {
            // A limit of -1 means no limit on the number of pieces. A trailing or doubled space
            // produces empty pieces, which the loop drops: "a.cue b.cue " gives "a.cue", "b.cue"
            // and "".
            string[] strArray = Strings.Split(Input, " ", -1, CompareMethod.Binary);
            ArrayList list = new ArrayList();
            object obj3 = null;
            try
            {
                int num2 = strArray.Length - 1;
                for (int i = 0; i <= num2; i++)
                {
                    string str = strArray[i];
                    if (StringType.StrCmp(str, "", false) != 0)
                    {
                        list.Add(str);
                    }
                }
                obj3 = list;
            }
            catch (Exception exception)
            {
                this.Msg(exception.Message, this.Text);
            }
            return obj3;
        }

        /// <summary>
        /// Loads every logged cue path into ListBox1 and adds one ListView1 row per path. Row
        /// columns are the cue file name, cue size, bin size, full cue path and full bin path.
        /// Button7 depends on the full cue path being SubItems[3]. It does not clear either list
        /// first, so calling it twice lists each entry twice.
        /// </summary>
        private object ReadCue()
        {
            try
            {
                StreamReader reader = File.OpenText("CueLog.log");
                string input = reader.ReadToEnd();
                string cueLog = null;
                try
                {
                    // SaveModify ends the file with a newline and SaveCue appends after it, so
                    // newlines are removed to turn "b.cue \r\nc.cue " into "b.cue c.cue " before
                    // splitting.
                    cueLog = input.Replace(Environment.NewLine, "");
                }
                catch (Exception exception1)
                {
                    cueLog = input;
                }
                foreach (object cue in (IEnumerable)this.ToArrayText(cueLog))
                {
                    string cueFile = StringType.FromObject(cue);
                    this.ListBox1.Items.Add(cueFile);
                    FileInfo info = new FileInfo(cueFile);
                    // The bin path comes from the lowercased cue path with ".cue" replaced, so
                    // "Disc\Game.CUE" becomes "disc\game.bin". Every ".cue" anywhere in the path
                    // is replaced.
                    string binFile = cueFile.ToLower().Replace(".cue", ".bin");
                    FileInfo info2 = new FileInfo(binFile);
                    try
                    {
                        ListViewItem item = this.ListView1.Items.Add(info.Name);
                        // Sizes use 1000, not 1024, and two decimals: a 2048-byte cue shows as
                        // "2.05 KB".
                        item.SubItems.Add(StringType.FromDouble(Math.Round(info.Length / 1000.0, 2)) + " KB");
                        try
                        {
                            // FileInfo.Length throws when the bin file does not exist, which sends
                            // control to the catch below. A 1,536,000-byte bin shows as "1.54 MB".
                            item.SubItems.Add(StringType.FromDouble(Math.Round(info2.Length / 1000000.0, 2)) + " MB");
                            item.SubItems.Add(cueFile);
                            item.SubItems.Add(info2.FullName);
                            item.ImageIndex = 23;
                        }
                        catch (Exception exception2)
                        {
                            // Missing bin: the three remaining columns get the text "null", the
                            // row turns silver and gets a different image, and a message names the
                            // expected bin path.
                            item.SubItems.Add("null");
                            item.SubItems.Add("null");
                            item.SubItems.Add("null");
                            item.ForeColor = Color.Silver;
                            item.ImageIndex = 12;
                            this.Msg("Cannot Open " + info2.FullName, this.Text);
                        }
                        item = null;
                    }
                    catch (Exception exception1)
                    {
                    }
                }
                // The reader is closed only after every entry has been listed.
                if (reader != null)
                {
                    reader.Close();
                }
            }
            catch (Exception exception1)
            {
            }
            return null;
        }

        /// <summary>
        /// Empties only the ListView1 rows; CueLog.log and ListBox1 keep their entries, so the next
        /// ReadCue lists them again.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            try
            {
                this.ListView1.Items.Clear();
            }
            catch (Exception exception1)
            {
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected. It takes the full cue path from SubItems[3],
        /// removes that path from the log through SaveDel, and then deletes the row.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ListView1.SelectedItems.Count == 1)
                {
                    string cueFile = this.ListView1.SelectedItems[0].SubItems[3].Text;
                    this.SaveDel(cueFile);
                    this.ListView1.SelectedItems[0].Remove();
                }
            }
            catch (Exception exception)
            {
                this.Msg(exception.Message, this.Text);
            }
        }

        /// <summary>
        /// Calls open and then openDoor. A true result from openDoor clears the drive name, track
        /// count, track list and status, and disables Stop, Pause and Play until tracks are loaded
        /// again. A false result shows an error through Msg.
        /// </summary>
        private void Button25_Click(object sender, EventArgs e)
        {
            this.cd.open();
            if (this.cd.openDoor())
            {
                this.Label91.Text = "";
                this.ListView3.Items.Clear();
                this.Label90.Text = "";
                this.Button27.Enabled = false;
                this.Button30.Enabled = false;
                this.Button29.Enabled = false;
                this.Label89.Text = "";
            }
            else
            {
                this.Msg("Unable to eject cd rom", this.Text);
            }
        }

        /// <summary>
        /// Clears the track list, calls open and closeDoor, shows the drive name, and then fills
        /// the tracks. The drive name has underscores turned into spaces, so "MY_DRIVE" shows as
        /// "MY DRIVE", and a failure to read the name leaves the old text.
        /// </summary>
        private void Button26_Click(object sender, EventArgs e)
        {
            try
            {
                this.ListView3.Items.Clear();
            }
            catch (Exception exception1)
            {
            }
            this.Label89.Text = "Loading ...";
            this.cd.open();
            this.cd.closeDoor();
            try
            {
                this.Label91.Text = this.DriveNameInfo(this.CDROMLetter).Replace("_", " ");
            }
            catch (Exception exception1)
            {
            }
            try
            {
                // If FillList or the count throws, the catch only blanks the status, and Stop and
                // Pause keep their previous enabled state.
                this.FillList();
                this.cd.Miliseconds = true;
                // Conversion.Str puts a leading space before a non-negative number, so 12 tracks
                // read "Total Audio Track :  12".
                this.Label90.Text = "Total Audio Track : " + Conversion.Str(this.cd.Count);
                this.Button27.Enabled = true;
                this.Button30.Enabled = true;
                this.Label89.Text = "Ready ...";
            }
            catch (Exception exception2)
            {
                this.Label89.Text = "";
            }
        }

        /// <summary>
        /// A StopPlay result of -1 shows "Stopped" and enables Play. Any other result shows "No
        /// CD".
        /// </summary>
        private void Button27_Click(object sender, EventArgs e)
        {
            if (this.cd.StopPlay() == -1)
            {
                this.Label89.Text = "Stopped";
                this.Button29.Enabled = true;
            }
            else
            {
                this.Label89.Text = "No CD";
            }
        }

        private void Button29_Click(object sender, EventArgs e)
        {
            if (this.cd.Play())
            {
                this.Label89.Text = "Playing ...";
            }
            else
            {
                this.Label89.Text = "No CD";
            }
        }

        /// <summary>
        /// Clears ListView3 and ListBox2, then adds one row per track from 1 to cd.Count, each
        /// holding the track number and the text from strTrackLength. A count of zero or less
        /// leaves both lists empty.
        /// </summary>
        public void FillList()
        {
            try
            {
                this.ListView3.Items.Clear();
            }
            catch (Exception exception1)
            {
            }
            this.ListBox2.Items.Clear();
            int count = this.cd.Count;
            for (int i = 1; i <= count; i++)
            {
                // The track column uses Conversion.Str, so track 1 is stored as " 1".
                // ListView3_SelectedIndexChanged parses this text back into the number passed to
                // Seek.
                ListViewItem item = this.ListView3.Items.Add(Conversion.Str(i));
                item.SubItems.Add(this.cd.strTrackLength(i));
                item.ImageIndex = 22;
                item = null;
            }
        }

        /// <summary>
        /// Here the StopPlay result is tested against 0, not -1 as in Button27: any non-zero result
        /// loads the tracks and enables Stop and Pause, and zero shows "No CD Load ...".
        /// </summary>
        private void Button28_Click(object sender, EventArgs e)
        {
            this.cd.open();
            if (this.cd.StopPlay() != 0)
            {
                this.Label89.Text = "Ready ...";
                this.StatusBarPanel1.Text = "Loading Audio Track...";
                this.FillList();
                this.cd.Miliseconds = true;
                this.Label90.Text = "Total Audio Track : " + Conversion.Str(this.cd.Count);
                this.Button27.Enabled = true;
                this.Button30.Enabled = true;
                try
                {
                    this.Label91.Text = this.DriveNameInfo(this.CDROMLetter).Replace("_", " ");
                }
                catch (Exception exception1)
                {
                }
            }
            else
            {
                this.Label89.Text = "No CD Load ...";
            }
            // Runs on both paths, so the "Loading Audio Track..." status only stays up while the
            // tracks load.
            this.StatusBarPanel1.Text = "";
        }

        /// <summary>
        /// A true result from Pause shows "Paused" and enables Play. A false result shows "No CD".
        /// </summary>
        private void Button30_Click(object sender, EventArgs e)
        {
            if (this.cd.Pause())
            {
                this.Label89.Text = "Paused";
                this.Button29.Enabled = true;
            }
            else
            {
                this.Label89.Text = "No CD";
            }
        }

        private void ListBox2_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // SelectedIndex is zero-based and the track numbers FillList writes start at 1, so
            // index 0 seeks track 1. With nothing selected the index is -1 and Seek receives 0.
            if (this.cd.Seek(this.ListBox2.SelectedIndex + 1))
            {
                this.Label89.Text = "Playing...";
            }
            else
            {
                this.Label89.Text = "No CD";
            }
        }

        /// <summary>
        /// Calls StopPlay and then StopMCI, sets the status to "Game Mode", clears the track count
        /// and list, and disables Stop, Pause and Play. Any exception is swallowed, and the result
        /// is always null.
        /// </summary>
        private object StopCDMCI()
        {
            try
            {
                this.cd.StopPlay();
                this.cd.StopMCI();
                this.Label89.Text = "Game Mode";
                this.Label90.Text = "";
                this.Button27.Enabled = false;
                this.Button30.Enabled = false;
                this.Button29.Enabled = false;
                this.ListView3.Items.Clear();
            }
            catch (Exception exception1)
            {
            }
            return null;
        }

        /// <summary>
        /// When no single row is selected, s keeps "0" and Seek is called with track 0. The status
        /// text repeats the parsed number, so the selected row " 3" gives "Playing...Track 3".
        /// </summary>
        private void ListView3_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = "0";
            if (this.ListView3.SelectedItems.Count == 1)
            {
                s = this.ListView3.SelectedItems[0].SubItems[0].Text;
            }
            if (this.cd.Seek(IntegerType.FromString(s)))
            {
                this.Label89.Text = "Playing...Track " + StringType.FromInteger(IntegerType.FromString(s));
            }
            else
            {
                this.Label89.Text = "No CD";
            }
        }

        /// <summary>
        /// Sets the priority of the first process named "Cassini" from ComboBox39's text. "Lowest"
        /// maps to Idle and "Highest" to High. If no such process runs, process[0] throws and the
        /// empty catch ignores it, and the status line is cleared either way.
        /// </summary>
        private void Button33_Click(object sender, EventArgs e)
        {
            try
            {
                this.StatusBarPanel1.Text = "Please wait. Now Update Cassini  Process Priority.";
                Process[] process = Process.GetProcessesByName("Cassini");
                switch (Conversions.ToString(this.ComboBox39.SelectedItem))
                {
                    case "Normal":
                        process[0].PriorityClass = ProcessPriorityClass.Normal;
                        break;
                    case "Lowest":
                        process[0].PriorityClass = ProcessPriorityClass.Idle;
                        break;
                    case "Highest":
                        process[0].PriorityClass = ProcessPriorityClass.High;
                        break;
                    case "BelowNormal":
                        process[0].PriorityClass = ProcessPriorityClass.BelowNormal;
                        break;
                    case "AboveNormal":
                        process[0].PriorityClass = ProcessPriorityClass.AboveNormal;
                        break;
                }
            }
            catch (Exception exception1)
            {
            }
            this.StatusBarPanel1.Text = "";
        }

        private void MenuItem17_Click(object sender, EventArgs e)
        {
            // Hides the form without closing it. MenuItem18 or a double-click on the tray icon
            // brings it back.
            base.Hide();
        }

        private void MenuItem18_Click(object sender, EventArgs e)
        {
            // The window state is reset to Normal because Form1_resize hides the window while it
            // is minimized and CheckBox4 is checked. Showing it while still minimized would not
            // restore it.
            base.Show();
            base.WindowState = FormWindowState.Normal;
            base.Focus();
        }

        private void MenuItem20_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void NotifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            base.Show();
            base.WindowState = FormWindowState.Normal;
            base.Focus();
        }

        /// <summary>
        /// Copies the keyboard page into a new KeyConfig and calls SaveOptions. The b fields take
        /// the TextBox texts and the l fields take the label beside each box. Field names follow
        /// their own letters, not the on-screen captions: bZ comes from TextBox8, which the layout
        /// captions "A". The result is always null.
        /// </summary>
        private object SaveKeyboardConfig()
        {
            KeyConfig conf = new KeyConfig();
            conf.bStart = this.TextBox3.Text;
            conf.bUp = this.TextBox4.Text;
            conf.bDown = this.TextBox5.Text;
            conf.bLeft = this.TextBox6.Text;
            conf.bRight = this.TextBox7.Text;
            conf.bZ = this.TextBox8.Text;
            conf.bX = this.TextBox9.Text;
            conf.bC = this.TextBox10.Text;
            conf.bQ = this.TextBox11.Text;
            conf.bW = this.TextBox12.Text;
            conf.bA = this.TextBox13.Text;
            conf.bS = this.TextBox14.Text;
            conf.bD = this.TextBox15.Text;
            conf.lStart = this.Label71.Text;
            conf.lUp = this.Label72.Text;
            conf.lDown = this.Label73.Text;
            conf.lLeft = this.Label74.Text;
            conf.lRight = this.Label75.Text;
            conf.lZ = this.Label76.Text;
            conf.lX = this.Label77.Text;
            conf.lC = this.Label78.Text;
            conf.lQ = this.Label79.Text;
            conf.lW = this.Label80.Text;
            conf.lA = this.Label81.Text;
            conf.lS = this.Label82.Text;
            conf.lD = this.Label83.Text;
            conf.SaveOptions();
            conf = null;
            return null;
        }

        /// <summary>
        /// Same mapping as SaveKeyboardConfig, but stored through KeyConfig2. The page holds only
        /// one player's keys at a time, so the player saved depends only on which Save button was
        /// pressed.
        /// </summary>
        private object SaveKeyboardConfig2()
        {
            KeyConfig2 conf = new KeyConfig2();
            conf.bStart = this.TextBox3.Text;
            conf.bUp = this.TextBox4.Text;
            conf.bDown = this.TextBox5.Text;
            conf.bLeft = this.TextBox6.Text;
            conf.bRight = this.TextBox7.Text;
            conf.bZ = this.TextBox8.Text;
            conf.bX = this.TextBox9.Text;
            conf.bC = this.TextBox10.Text;
            conf.bQ = this.TextBox11.Text;
            conf.bW = this.TextBox12.Text;
            conf.bA = this.TextBox13.Text;
            conf.bS = this.TextBox14.Text;
            conf.bD = this.TextBox15.Text;
            conf.lStart = this.Label71.Text;
            conf.lUp = this.Label72.Text;
            conf.lDown = this.Label73.Text;
            conf.lLeft = this.Label74.Text;
            conf.lRight = this.Label75.Text;
            conf.lZ = this.Label76.Text;
            conf.lX = this.Label77.Text;
            conf.lC = this.Label78.Text;
            conf.lQ = this.Label79.Text;
            conf.lW = this.Label80.Text;
            conf.lA = this.Label81.Text;
            conf.lS = this.Label82.Text;
            conf.lD = this.Label83.Text;
            conf.SaveOptions();
            conf = null;
            return null;
        }

        /// <summary>
        /// Calls LoadOptions on a new KeyConfig and writes each stored field back into the same
        /// TextBox and Label pairs SaveKeyboardConfig reads. This keeps saving and loading
        /// symmetric.
        /// </summary>
        private void LoadKeyboardConfig()
        {
            KeyConfig conf = new KeyConfig();
            conf.LoadOptions();
            this.TextBox3.Text = conf.bStart;
            this.TextBox4.Text = conf.bUp;
            this.TextBox5.Text = conf.bDown;
            this.TextBox6.Text = conf.bLeft;
            this.TextBox7.Text = conf.bRight;
            this.TextBox8.Text = conf.bZ;
            this.TextBox9.Text = conf.bX;
            this.TextBox10.Text = conf.bC;
            this.TextBox11.Text = conf.bQ;
            this.TextBox12.Text = conf.bW;
            this.TextBox13.Text = conf.bA;
            this.TextBox14.Text = conf.bS;
            this.TextBox15.Text = conf.bD;
            this.Label71.Text = conf.lStart;
            this.Label72.Text = conf.lUp;
            this.Label73.Text = conf.lDown;
            this.Label74.Text = conf.lLeft;
            this.Label75.Text = conf.lRight;
            this.Label76.Text = conf.lZ;
            this.Label77.Text = conf.lX;
            this.Label78.Text = conf.lC;
            this.Label79.Text = conf.lQ;
            this.Label80.Text = conf.lW;
            this.Label81.Text = conf.lA;
            this.Label82.Text = conf.lS;
            this.Label83.Text = conf.lD;
            conf = null;
        }

        /// <summary>
        /// Reverse of SaveKeyboardConfig2. It uses the same controls as LoadKeyboardConfig, so
        /// loading one player replaces whatever the other player's load put on the page.
        /// </summary>
        private void LoadKeyboardConfig2()
        {
            KeyConfig2 conf = new KeyConfig2();
            conf.LoadOptions();
            this.TextBox3.Text = conf.bStart;
            this.TextBox4.Text = conf.bUp;
            this.TextBox5.Text = conf.bDown;
            this.TextBox6.Text = conf.bLeft;
            this.TextBox7.Text = conf.bRight;
            this.TextBox8.Text = conf.bZ;
            this.TextBox9.Text = conf.bX;
            this.TextBox10.Text = conf.bC;
            this.TextBox11.Text = conf.bQ;
            this.TextBox12.Text = conf.bW;
            this.TextBox13.Text = conf.bA;
            this.TextBox14.Text = conf.bS;
            this.TextBox15.Text = conf.bD;
            this.Label71.Text = conf.lStart;
            this.Label72.Text = conf.lUp;
            this.Label73.Text = conf.lDown;
            this.Label74.Text = conf.lLeft;
            this.Label75.Text = conf.lRight;
            this.Label76.Text = conf.lZ;
            this.Label77.Text = conf.lX;
            this.Label78.Text = conf.lC;
            this.Label79.Text = conf.lQ;
            this.Label80.Text = conf.lW;
            this.Label81.Text = conf.lA;
            this.Label82.Text = conf.lS;
            this.Label83.Text = conf.lD;
            conf = null;
        }

        /// <summary>
        /// Stores each pad combo's SelectedIndex as a decimal string, so "Button 1" is saved as
        /// "0". An empty selection is saved as "-1".
        /// </summary>
        private void SaveGamePadConfig()
        {
            GamePad pad = new GamePad();
            pad.bStart = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox3.SelectedIndex);
            pad.bUp = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox4.SelectedIndex);
            pad.bDown = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox5.SelectedIndex);
            pad.bLeft = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox6.SelectedIndex);
            pad.bRight = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox7.SelectedIndex);
            pad.bZ = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox8.SelectedIndex);
            pad.bX = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox9.SelectedIndex);
            pad.bC = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox10.SelectedIndex);
            pad.bQ = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox11.SelectedIndex);
            pad.bW = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox12.SelectedIndex);
            pad.bA = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox13.SelectedIndex);
            pad.bS = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox14.SelectedIndex);
            pad.bD = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox15.SelectedIndex);
            pad.SaveOptions();
            pad = null;
        }

        /// <summary>
        /// Same combo-to-field mapping as SaveGamePadConfig, written through GamePad2.
        /// </summary>
        private void SaveGamePadConfig2()
        {
            GamePad2 pad = new GamePad2();
            pad.bStart = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox3.SelectedIndex);
            pad.bUp = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox4.SelectedIndex);
            pad.bDown = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox5.SelectedIndex);
            pad.bLeft = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox6.SelectedIndex);
            pad.bRight = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox7.SelectedIndex);
            pad.bZ = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox8.SelectedIndex);
            pad.bX = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox9.SelectedIndex);
            pad.bC = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox10.SelectedIndex);
            pad.bQ = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox11.SelectedIndex);
            pad.bW = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox12.SelectedIndex);
            pad.bA = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox13.SelectedIndex);
            pad.bS = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox14.SelectedIndex);
            pad.bD = Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(this.ComboBox15.SelectedIndex);
            pad.SaveOptions();
            pad = null;
        }

        /// <summary>
        /// Parses each stored string back into SelectedIndex. Every value must be -1 through 11,
        /// matching the twelve items each combo holds, for the setter to accept it. A value of -1
        /// clears that combo's selection.
        /// </summary>
        private void LoadGamePadConfig()
        {
            GamePad pad = new GamePad();
            pad.LoadOptions();
            this.ComboBox3.SelectedIndex = IntegerType.FromString(pad.bStart);
            this.ComboBox4.SelectedIndex = IntegerType.FromString(pad.bUp);
            this.ComboBox5.SelectedIndex = IntegerType.FromString(pad.bDown);
            this.ComboBox6.SelectedIndex = IntegerType.FromString(pad.bLeft);
            this.ComboBox7.SelectedIndex = IntegerType.FromString(pad.bRight);
            this.ComboBox8.SelectedIndex = IntegerType.FromString(pad.bZ);
            this.ComboBox9.SelectedIndex = IntegerType.FromString(pad.bX);
            this.ComboBox10.SelectedIndex = IntegerType.FromString(pad.bC);
            this.ComboBox11.SelectedIndex = IntegerType.FromString(pad.bQ);
            this.ComboBox12.SelectedIndex = IntegerType.FromString(pad.bW);
            this.ComboBox13.SelectedIndex = IntegerType.FromString(pad.bA);
            this.ComboBox14.SelectedIndex = IntegerType.FromString(pad.bS);
            this.ComboBox15.SelectedIndex = IntegerType.FromString(pad.bD);
            pad = null;
        }

        /// <summary>
        /// Same parsing and range rule as LoadGamePadConfig, reading from GamePad2.
        /// </summary>
        private void LoadGamePadConfig2()
        {
            GamePad2 pad = new GamePad2();
            pad.LoadOptions();
            this.ComboBox3.SelectedIndex = IntegerType.FromString(pad.bStart);
            this.ComboBox4.SelectedIndex = IntegerType.FromString(pad.bUp);
            this.ComboBox5.SelectedIndex = IntegerType.FromString(pad.bDown);
            this.ComboBox6.SelectedIndex = IntegerType.FromString(pad.bLeft);
            this.ComboBox7.SelectedIndex = IntegerType.FromString(pad.bRight);
            this.ComboBox8.SelectedIndex = IntegerType.FromString(pad.bZ);
            this.ComboBox9.SelectedIndex = IntegerType.FromString(pad.bX);
            this.ComboBox10.SelectedIndex = IntegerType.FromString(pad.bC);
            this.ComboBox11.SelectedIndex = IntegerType.FromString(pad.bQ);
            this.ComboBox12.SelectedIndex = IntegerType.FromString(pad.bW);
            this.ComboBox13.SelectedIndex = IntegerType.FromString(pad.bA);
            this.ComboBox14.SelectedIndex = IntegerType.FromString(pad.bS);
            this.ComboBox15.SelectedIndex = IntegerType.FromString(pad.bD);
            pad = null;
        }

        private void Button39_Click(object sender, EventArgs e)
        {
            this.StatusBarPanel1.Text = "Loading Player 1 Game Pad Setting";
            this.LoadGamePadConfig();
            // Button39 gets image 24 and Button38 gets image 7, so the highlighted image marks
            // which player's pad settings are on the page. Button38_Click swaps them.
            this.Button39.ImageIndex = 24;
            this.Button38.ImageIndex = 7;
            this.StatusBarPanel1.Text = "";
        }

        private void Button38_Click(object sender, EventArgs e)
        {
            this.StatusBarPanel1.Text = "Loading Player 2 Game Pad Setting";
            this.LoadGamePadConfig2();
            this.Button39.ImageIndex = 7;
            this.Button38.ImageIndex = 24;
            this.StatusBarPanel1.Text = "";
        }

        private void Button36_Click(object sender, EventArgs e)
        {
            this.StatusBarPanel1.Text = "Loading Player 1 Keyboard Setting";
            this.LoadKeyboardConfig();
            // Same marking scheme as the pad buttons, applied to Button36 and Button37 on the
            // keyboard page.
            this.Button36.ImageIndex = 24;
            this.Button37.ImageIndex = 7;
            this.StatusBarPanel1.Text = "";
        }

        private void Button37_Click(object sender, EventArgs e)
        {
            this.StatusBarPanel1.Text = "Loading Player 2 Keyboard Setting";
            this.LoadKeyboardConfig2();
            this.Button36.ImageIndex = 7;
            this.Button37.ImageIndex = 24;
            this.StatusBarPanel1.Text = "";
        }

        private void Button40_Click(object sender, EventArgs e)
        {
            // Restores the same indexes the layout sets at start. For example, Start (ComboBox3)
            // gets index 8, shown as "Button 9", and ComboBox8, captioned "A", gets index 2, shown
            // as "Button 3". Nothing is saved until Button12 or Button14 is pressed.
            this.ComboBox3.SelectedIndex = 8;
            this.ComboBox4.SelectedIndex = 0;
            this.ComboBox5.SelectedIndex = 0;
            this.ComboBox6.SelectedIndex = 0;
            this.ComboBox7.SelectedIndex = 0;
            this.ComboBox8.SelectedIndex = 2;
            this.ComboBox9.SelectedIndex = 3;
            this.ComboBox10.SelectedIndex = 1;
            this.ComboBox11.SelectedIndex = 4;
            this.ComboBox12.SelectedIndex = 5;
            this.ComboBox13.SelectedIndex = 0;
            this.ComboBox14.SelectedIndex = 6;
            this.ComboBox15.SelectedIndex = 7;
        }
    }
}

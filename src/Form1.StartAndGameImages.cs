/*
 * Sets up the main form at startup, lists cue sheets the user picks, and writes a base.ini file
 * with a region, a TOC entry and a disc image path. The constructor makes a gstopt folder, loads
 * saved options and fills the combo boxes and info lists, showing a status window until it
 * finishes. Button3_Click puts each chosen cue sheet and its matching bin file into ListView1.
 * Button5_Click reads the cue and bin paths back from fixed columns of that list, so the two
 * methods depend on the same column layout. Button4_Click and Button5_Click both write base.ini
 * through the process-wide Trace listeners.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GSaturnTool
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            // Handlers are attached before InitializeComponent runs, so Load, Resize and Closed
            // are wired however the designer code turns out.
            Load += new EventHandler(Form1_Load);
            Resize += new EventHandler(Form1_resize);
            Closed += new EventHandler(Form1_Closed);
            // m_aBuffer gets BLOCK_SIZE + 1 bytes, and cd is created here so it exists before
            // Form1_Closed calls StopPlay and StopMCI on it.
            m_aBuffer = new byte[BLOCK_SIZE + 1];
            cd = new cdcommand();
            InitializeComponent();
            status wait;
            // The status window stays open through all of the setup below and is closed on the
            // last line of the constructor.
            wait = new status();
            wait.Show("Loading Default Setting");
            GstOptions optionssetting;
            DirectoryInfo DirInfo;
            try
            {
                // Makes sure a gstopt folder exists under the working directory; any failure is
                // ignored, so startup goes on without it.
                DirInfo = new DirectoryInfo(System.Environment.CurrentDirectory);
                if (!System.IO.Directory.Exists(System.Environment.CurrentDirectory + @"\gstopt")) { DirInfo.CreateSubdirectory("gstopt"); }
            }
            catch (System.Exception ex)
            {
            }
            // Options must be loaded before the branches below, because their AutoListingCDROM and
            // AutoListingUserDetail strings decide what gets filled in.
            optionssetting = new GstOptions();
            optionssetting.LoadOptions();
            // CompareString with false is an exact, case-sensitive comparison, so only the string
            // "1" turns auto listing on; a null value compares like an empty string and takes the
            // else branch.
            if (Operators.CompareString(optionssetting.AutoListingCDROM, "1", false) == 0)
            {
                CheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
                AddCDDrive();
            }
            else
            {
                // Without auto listing, ComboBox38 offers every letter from C to Z as a bare
                // letter, the same form that ListCDROM2 returns.
                string[] drv = { "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
                ComboBox38.DataSource = drv;
            }
            CheckItem();
            ReadCue();
            if (Operators.CompareString(optionssetting.AutoListingUserDetail, "1", false) == 0)
            {
                CheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
                // These three calls add hardware rows to ListView4 before the OS rows further
                // down, so when the option is on, the hardware rows come first.
                MonitorDetail();
                sound();
                CPU();
            }
            // The BKRAM path is built from the windir environment variable plus \Profiles\saturn;
            // if the lookup throws, the group box keeps its designer text.
            try { GroupBox3.Text = "BKRAM - " + System.Environment.GetEnvironmentVariable("windir") + @"\Profiles\saturn  [ Caution : Data Lost ]"; } catch (System.Exception ex) { }
            AssemblyInfo AssemblyInfo = new AssemblyInfo();
            ListViewItem ListViewItem1, ListViewItem2, ListViewItem3, ListViewItem4, ListViewItem5, ListViewItem6;
            // ListView5 is filled as name/value rows, one subitem per row; the row with empty text
            // is only a spacer.
            ListViewItem1 = ListView5.Items.Add("Files");//[version]
            ListViewItem1.SubItems.Add("GSaturn Tool");
            ListViewItem1 = null;
            ListViewItem2 = ListView5.Items.Add("Version");
            ListViewItem2.SubItems.Add(string.Format("Version {0}", AssemblyInfo.Version));
            ListViewItem2 = null;
            ListViewItem6 = ListView5.Items.Add("");
            ListViewItem6.SubItems.Add("");
            ListViewItem6 = null;
            ListViewItem3 = ListView5.Items.Add("Design By");
            ListViewItem3.SubItems.Add("Jane Example, Malaysian");
            ListViewItem3 = null;
            ListViewItem4 = ListView5.Items.Add("Email");
            ListViewItem4.SubItems.Add("author@mail.example");
            ListViewItem4 = null;
            ListViewItem5 = ListView5.Items.Add("Age");
            try
            {
                string strage;
                // The age shown is the year of the current date moved back by a fixed number of
                // years, so it goes up by one at each new calendar year.
                strage = System.DateTime.Now.AddYears(-1979).Year + "";
                ListViewItem5.SubItems.Add(strage + " year old, June 28");
            }
            catch (System.Exception ex)
            {
            }
            ListViewItem5 = null;
            ListViewItem1 = ListView5.Items.Add("Description");
            ListViewItem1.SubItems.Add("My VB.NET Practice Program");
            ListViewItem1 = null;

            try
            {//OS
                // Each row in ListView4 pairs a label with one subitem; every group sits in its
                // own try, so a failed environment query skips only that group.
                ListViewItem1 = ListView4.Items.Add("MachineName");//[os]
                ListViewItem1.SubItems.Add(System.Environment.MachineName + "/" + System.Environment.UserName);
                ListViewItem1 = null;
                ListViewItem1 = ListView4.Items.Add(".NET Version");
                ListViewItem1.SubItems.Add((System.Environment.Version).ToString());
                ListViewItem1 = null;
                ListViewItem1 = ListView4.Items.Add("OS Version");
                ListViewItem1.SubItems.Add(System.Environment.OSVersion.ToString());
                ListViewItem1 = null;
            }
            catch (System.Exception ex)
            {
                //cannot be detected
            }
            try
            {
                string strtemp;
                strtemp = System.Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
                ListViewItem1 = ListView4.Items.Add("PROCESSOR IDENTIFIER");
                ListViewItem1.SubItems.Add(strtemp);
                ListViewItem1 = null;
            }
            catch (System.Exception ex)
            {
                //cannot detect
            }

            try
            {
                string strwindir;
                strwindir = System.Environment.GetEnvironmentVariable("windir");
                Button16.Text = "Save user.ini ( " + strwindir + @"\Profiles\saturn )";
                // The primary screen's width and height are shown as text in TextBox16 and
                // TextBox17.
                TextBox16.Text = SystemInformation.PrimaryMonitorSize.Width + "";
                TextBox17.Text = SystemInformation.PrimaryMonitorSize.Height + "";
            }
            catch (System.Exception ex)
            {
                // cannot load
            }

            try
            {
                TextBox17.Text = SystemInformation.PrimaryMonitorSize.Height + "";
            }
            catch (System.Exception ex)
            {
                // cannot load
            }


            ArrayList areaw1;
            // areaw1 and areaw2 are separate lists with separate Divisions objects. If two combo
            // boxes were bound to the same list object, they would share one position in the
            // form's BindingContext and their selections would move together.
            areaw1 = new ArrayList();
            Divisions divssh;
            divssh = new Divisions("[ 1 ] Japan", 1);
            areaw1.Add(divssh);
            divssh = new Divisions("[ 2 ] Asia - NTSC Taiwan/Philipines", 2);
            areaw1.Add(divssh);
            divssh = new Divisions("[10] Asia - PAL", 10);
            areaw1.Add(divssh);
            divssh = new Divisions("[ 4 ] USA - Canada", 4);
            areaw1.Add(divssh);
            divssh = new Divisions("[13] South America", 13);
            areaw1.Add(divssh);
            divssh = new Divisions("[ 5 ] Brazil - NTSC", 5);
            areaw1.Add(divssh);
            divssh = new Divisions("[ 6 ] Korea", 6);
            areaw1.Add(divssh);
            divssh = new Divisions("[12] Europe - PAL", 12);
            areaw1.Add(divssh);
            divssh = new Divisions("[14] Europe - NTSC", 14);
            areaw1.Add(divssh);
            divssh = new Divisions("[ 3 ] optinal", 3);
            areaw1.Add(divssh);
            divssh = new Divisions("[ 7 ] optinal", 7);
            areaw1.Add(divssh);
            divssh = new Divisions("[ 8 ] optinal", 8);
            areaw1.Add(divssh);
            divssh = new Divisions("[ 9 ] optinal", 9);
            areaw1.Add(divssh);
            divssh = new Divisions("[11] optinal", 11);
            areaw1.Add(divssh);
            divssh = new Divisions("[12] optinal", 12);
            areaw1.Add(divssh);
            divssh = new Divisions("[15] optinal", 15);
            areaw1.Add(divssh);
            // Each item shows its getName text, and getId becomes SelectedValue; ComboBox1's value
            // is the AREA that Button5_Click writes.
            ComboBox1.DataSource = areaw1;
            ComboBox1.DisplayMember = "getName";
            ComboBox1.ValueMember = "getId";
            ArrayList areaw2;
            areaw2 = new ArrayList();
            areaw2.Add(new Divisions("[ 1 ] Japan", 1));
            areaw2.Add(new Divisions("[ 2 ] Asia - NTSC Taiwan/Philipines", 2));
            areaw2.Add(new Divisions("[10] Asia - PAL", 10));
            areaw2.Add(new Divisions("[ 4 ] USA - Canada", 4));
            areaw2.Add(new Divisions("[13] South America", 13));
            areaw2.Add(new Divisions("[ 5 ] Brazil - NTSC", 5));
            areaw2.Add(new Divisions("[ 6 ] Korea", 6));
            areaw2.Add(new Divisions("[12] Europe - PAL", 12));
            areaw2.Add(new Divisions("[14] Europe - NTSC", 14));
            areaw2.Add(new Divisions("[ 3 ] optinal", 3));
            areaw2.Add(new Divisions("[ 7 ] optinal", 7));
            areaw2.Add(new Divisions("[ 8 ] optinal", 8));
            areaw2.Add(new Divisions("[ 9 ] optinal", 9));
            areaw2.Add(new Divisions("[11] optinal", 11));
            areaw2.Add(new Divisions("[12] optinal", 12));
            areaw2.Add(new Divisions("[15] optinal", 15));
            // ComboBox2's SelectedValue is the AREA that Button4_Click writes, so the two buttons
            // can use different regions.
            ComboBox2.DataSource = areaw2;
            ComboBox2.DisplayMember = "getName";
            ComboBox2.ValueMember = "getId";
            try
            {
                // Each combo box gets its own array for the same shared-position reason. Index 0
                // selects the first entry ("Keyboard" or "TRUE") and index 1 the second ("GamePad"
                // or "FALSE").
                string[] pad = { "Keyboard", "GamePad" };
                ComboBox16.DataSource = pad;
                ComboBox16.SelectedIndex = 0;
                string[] pad1 = { "Keyboard", "GamePad" };
                ComboBox17.DataSource = pad1;
                ComboBox17.SelectedIndex = 1;
                string[] bio = { "TRUE", "FALSE" };
                ComboBox18.DataSource = bio;
                ComboBox18.SelectedIndex = 1;
                string[] dbon = { "TRUE", "FALSE" };
                ComboBox19.DataSource = dbon;
                ComboBox19.SelectedIndex = 0;
                string[] eint = { "TRUE", "FALSE" };
                ComboBox20.DataSource = eint;
                ComboBox20.SelectedIndex = 0;
                string[] dtambon = { "TRUE", "FALSE" };
                ComboBox21.DataSource = dtambon;
                ComboBox21.SelectedIndex = 1;
                string[] dduck = { "TRUE", "FALSE" };
                ComboBox22.DataSource = dduck;
                ComboBox22.SelectedIndex = 1;
                string[] ehven = { "TRUE", "FALSE" };
                ComboBox23.DataSource = ehven;
                ComboBox23.SelectedIndex = 1;
                string[] eburn = { "TRUE", "FALSE" };
                ComboBox24.DataSource = eburn;
                ComboBox24.SelectedIndex = 1;
                string[] edubon = { "TRUE", "FALSE" };
                ComboBox25.DataSource = edubon;
                ComboBox25.SelectedIndex = 1;
                string[] espon = { "TRUE", "FALSE" };
                ComboBox26.DataSource = espon;
                ComboBox26.SelectedIndex = 1;
                string[] ssosmotion = { "TRUE", "FALSE" };
                ComboBox27.DataSource = ssosmotion;
                ComboBox27.SelectedIndex = 1;
                string[] fzon = { "TRUE", "FALSE" };
                ComboBox28.DataSource = fzon;
                ComboBox28.SelectedIndex = 1;
                string[] gwarp = { "TRUE", "FALSE" };
                ComboBox29.DataSource = gwarp;
                ComboBox29.SelectedIndex = 1;
                string[] gwurm = { "TRUE", "FALSE" };
                ComboBox30.DataSource = gwurm;
                ComboBox30.SelectedIndex = 1;
                string[] ggearcollect = { "TRUE", "FALSE" };
                ComboBox31.DataSource = ggearcollect;
                ComboBox31.SelectedIndex = 1;
                string[] h1doublemap = { "TRUE", "FALSE" };
                ComboBox32.DataSource = h1doublemap;
                ComboBox32.SelectedIndex = 1;
                string[] h1onemap = { "TRUE", "FALSE" };
                ComboBox33.DataSource = h1onemap;
                ComboBox33.SelectedIndex = 1;
                string[] h2doublemap = { "TRUE", "FALSE" };
                ComboBox34.DataSource = h2doublemap;
                ComboBox34.SelectedIndex = 1;
                string[] h2onemap = { "TRUE", "FALSE" };
                ComboBox35.DataSource = h2onemap;
                ComboBox35.SelectedIndex = 0;
                string[] h1halfblonk = { "TRUE", "FALSE" };
                ComboBox36.DataSource = h1halfblonk;
                ComboBox36.SelectedIndex = 1;
                string[] gstartdebug = { "TRUE", "FALSE" };
                ComboBox40.DataSource = gstartdebug;
                ComboBox40.SelectedIndex = 0;
                string[] gexitdebug = { "TRUE", "FALSE" };
                ComboBox41.DataSource = gexitdebug;
                ComboBox41.SelectedIndex = 0;
                string[] gdebug = { "TRUE", "FALSE" };
                ComboBox42.DataSource = gdebug;
                ComboBox42.SelectedIndex = 0;
            }
            catch (System.Exception ex)
            {
                // A binding error here is shown to the user, but the constructor still goes on and
                // closes the status window.
                Msg(ex.Message, this.Text);
            }
            wait.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; they are disposed only on an
            // explicit Dispose, not when disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void Form1_Closed(object sender, System.EventArgs e)
        {
            // The tray icon is hidden at once so it does not stay in the notification area after
            // the form closes.
            NotifyIcon1.Visible = false;
            try
            {
                // Playback is stopped before StopMCI is called; errors are ignored because the
                // form is already closing.
                cd.StopPlay();
                cd.StopMCI();
            }
            catch (System.Exception ex)
            {
            }
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            try
            {
                {
                    // Reset clears settings left from any earlier use of the shared dialog, and
                    // every option is then set again.
                    OpenFileDialog1.Reset();
                    OpenFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                    OpenFileDialog1.AddExtension = true;
                    OpenFileDialog1.CheckFileExists = true;
                    OpenFileDialog1.CheckPathExists = true;
                    OpenFileDialog1.DefaultExt = "cue";
                    OpenFileDialog1.DereferenceLinks = true;
                    OpenFileDialog1.Filter = "CUE SHEETS(*.cue)|*.cue";
                    OpenFileDialog1.Multiselect = true;
                    OpenFileDialog1.RestoreDirectory = true;
                    OpenFileDialog1.ShowHelp = false;
                    OpenFileDialog1.ShowReadOnly = false;
                    OpenFileDialog1.Title = "Very Case Sensitive,Remember No Spacing Between Each Character";
                    OpenFileDialog1.ValidateNames = true;
                    if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Multiselect is on, so FileNames can hold several cue sheets; each one is
                        // handled by itself below.
                        string[] _FileNames = OpenFileDialog1.FileNames;
                        int i;
                        // Each chosen cue sheet is added to ListBox1 and gets its own ListView1
                        // row; a failure on one file shows a message and the loop moves to the
                        // next file.
                        for (i = 0; i < _FileNames.Length; i++)
                        {
                            string f;
                            f = _FileNames[i];
                            this.ListBox1.Items.Add(f);
                            FileInfo fi, fi2;
                            fi = new System.IO.FileInfo(f);
                            string bin;
                            // The bin path is the whole cue path lowercased with ".cue" replaced,
                            // for example "C:\Games\Game.CUE" becomes "c:\games\game.bin";
                            // lowercasing first is what lets an upper-case extension match.
                            bin = f.ToLower().Replace(".cue", ".bin");
                            fi2 = new System.IO.FileInfo(bin);
                            try
                            {
                                ListViewItem ListViewItem1;
                                ListViewItem1 = ListView1.Items.Add(fi.Name);
                                // Sizes use 1000-based units: a 2048-byte cue shows as 2.05 KB,
                                // and a bin of 650000000 bytes shows as 650 MB.
                                ListViewItem1.SubItems.Add(Math.Round(fi.Length / 1000.0d, 2) + " KB");
                                try
                                {
                                    // Reading fi2.Length throws when the bin file is missing,
                                    // which jumps to the catch before any of these subitems is
                                    // added. SubItems[3] (cue path) and SubItems[4] (bin path) are
                                    // the columns Button5_Click reads.
                                    ListViewItem1.SubItems.Add(Math.Round(fi2.Length / 1000000.0d, 2) + " MB");
                                    ListViewItem1.SubItems.Add(f);
                                    ListViewItem1.SubItems.Add(fi2.FullName);
                                    ListViewItem1.ImageIndex = 23;
                                    // A cue whose full path contains a space, or that is not
                                    // directly in the working directory, is greyed out with image
                                    // 19 and not saved. Both tests are always evaluated, because |
                                    // does not short-circuit.
                                    if ((fi.FullName.IndexOf(" ") > -1) | (Operators.CompareString(fi.DirectoryName, Environment.CurrentDirectory, false) != 0))
                                    {
                                        ListViewItem1.ForeColor = System.Drawing.Color.Black;
                                        ListViewItem1.BackColor = System.Drawing.Color.Silver;
                                        ListViewItem1.ImageIndex = 19;
                                        Msg(fi.FullName + " is not valid", this.Text);
                                    }
                                    else
                                    {
                                        // Only a cue that passes both checks is handed to SaveCue.
                                        SaveCue("Save", fi.FullName);
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // Three "null" texts keep the row the same width as a good
                                    // row, so a later read of SubItems[3] or SubItems[4] gets the
                                    // text "null" instead of going past the end.
                                    ListViewItem1.SubItems.Add("null");
                                    ListViewItem1.SubItems.Add("null");
                                    ListViewItem1.SubItems.Add("null");
                                    ListViewItem1.ForeColor = System.Drawing.Color.Silver;
                                    ListViewItem1.ImageIndex = 12;
                                    Msg("Cannot Open " + fi2.FullName, this.Text);
                                }
                                ListViewItem1 = null;
                            }
                            catch (System.Exception ex)
                            {
                                Msg(ex.Message, this.Text);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Shows a modal error box owned by this form with right-aligned text; it always returns
        /// null, so callers use it only for its side effect.
        /// </summary>
        private object Msg(string Text, string Cap)
        {
            MessageBox.Show(this, Text, Cap, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return null;
        }

        private void Button4_Click(object sender, System.EventArgs e)
        {
            status wait;
            wait = new status();
            try
            {
                wait.Show("Save");
                System.IO.Stream s;
                // File.Create makes base.ini in the working directory, or empties it if it already
                // exists.
                s = System.IO.File.Create("base.ini");
                var writer = new TextWriterTraceListener(s);
                // Trace.Listeners is shared by the whole process; clearing it and adding one file
                // listener sends every Trace line in the process to base.ini until the listeners
                // change again.
                Trace.Listeners.Clear();
                Trace.Listeners.Add(writer);
                Trace.WriteLine("[BASEINFO]");
                Trace.WriteLine("USERDIR = profiles\\saturn");
                Trace.WriteLine("");
                // Lines between Indent and Unindent get Trace's indent prefix, so AREA and the two
                // DISK1 keys appear indented under the section header.
                Trace.Indent();
                // Here AREA comes from ComboBox2, and both disk entries are written with no value.
                Trace.WriteLine("AREA =" + ComboBox2.SelectedValue);
                Trace.WriteLine("DISK1TOC=");
                Trace.WriteLine("DISK1IMG=");
                Trace.Unindent();
                // Flush and then Close write out the buffered text and release the file; without
                // them base.ini could stay empty or locked.
                writer.Flush();
                writer.Close();
                wait.Close();
            }
            catch (System.Exception ex)
            {
                // The status window is closed inside its own try, so a failure there cannot stop
                // the error message from showing.
                try
                {
                    wait.Close();
                }
                catch (System.Exception ex0)
                {
                }
                Msg("Unable to save base.ini", "Error");
            }
        }

        private void Button5_Click(object sender, System.EventArgs e)
        {
            status wait;
            wait = new status();
            wait.Show("Save setting now");
            string selectedImageFullNameExtension = null;
            string selectedImageFullName = null;
            try
            {
                // Exactly one selected row is required; the thrown ArgumentException only sends
                // zero or several selections into the catch, which closes the status window and
                // returns.
                if (this.ListView1.SelectedItems.Count == 1)
                {
                    // Column 3 holds the cue path and column 4 the bin path, as Button3_Click
                    // fills them.
                    selectedImageFullNameExtension = ListView1.SelectedItems[0].SubItems[3].Text;
                    selectedImageFullName = ListView1.SelectedItems[0].SubItems[4].Text;
                }
                else
                {
                    throw new System.ArgumentException();
                }
            }
            catch (System.Exception ex)
            {
                wait.Close();
                Msg("Please select a game image", "Game Image Error");
                return;
            }

            try
            {
                try
                {
                    string swt;
                    // The cue path is put in quotes so a path with spaces reaches gentoc.exe as
                    // one argument.
                    swt = "gentoc.exe \"" + selectedImageFullNameExtension + "\"";
                    // Shell starts gentoc.exe hidden, and with wait set to false it returns at
                    // once, so base.ini below is written without waiting for the process to end.
                    Interaction.Shell(swt, AppWinStyle.Hide, false, -1);
                }
                catch (System.Exception ex)
                {
                    // The inner catch reports a failed launch, and the base.ini step below still
                    // runs.
                    Msg("Unable to create the toc.bin file. Please select an game image.", "Error");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, "Unable to create the toc.bin file. Please retry again this operation.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            try
            {
                System.IO.Stream s;
                s = System.IO.File.Create("base.ini");
                var writer = new TextWriterTraceListener(s);
                Trace.Listeners.Clear();
                Trace.Listeners.Add(writer);
                Trace.WriteLine("[BASEINFO]");
                Trace.WriteLine("USERDIR = profiles\\saturn");
                Trace.WriteLine("");
                Trace.Indent();
                // Unlike Button4_Click, AREA comes from ComboBox1, DISK1TOC points to toc.bin in
                // the working directory, and DISK1IMG is the selected bin path.
                Trace.WriteLine("AREA =" + ComboBox1.SelectedValue);
                Trace.WriteLine("DISK1TOC=.\\toc.bin");
                Trace.WriteLine("DISK1IMG=" + selectedImageFullName);
                Trace.Unindent();
                writer.Flush();
                writer.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, "Unable to create the base.ini file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            wait.Close();
        }
    }
}

/*
 * Handles the settings tab: default-value buttons for the keyboard map and the emulator settings,
 * saving and loading those settings through SystemConfig, and option check boxes stored through
 * GstOptions. Further buttons delete or recreate backup RAM files and ask the emulator process to
 * close. SaveSystemConfig and LoadSystemConfig mirror each other, storing each combo box's
 * SelectedIndex as text and turning it back into an index, so the order of items in those combo
 * boxes must not change between saving and loading. Backup RAM files live in a Profiles\saturn
 * folder under the windir directory, the same folder SaveUserIni writes to.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace GSaturnTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Immutable pair of a name and an integer id, read back through getName and getId; its
        /// default value has a null name and id 0.
        /// </summary>
        protected struct Divisions
        {
            private string divName;
            private int divId;

            public Divisions(string name, int id)
            {
                divName = name;
                divId = id;
            }
            public string getName
            {
                get
                {
                    return divName;
                }
            }
            public int getId
            {
                get
                {
                    return divId;
                }
            }
        }

        //Button 41 = set keyboard default button
        private void Button41_Click(System.Object sender, System.EventArgs e)
        {
            // Writes fixed code strings into text boxes 3 to 15 and names into the paired labels
            // 71 to 83. The label names are assigned here directly rather than derived from the
            // codes by KeyNameChar.
            TextBox3.Text = "28";
            TextBox4.Text = "200";
            TextBox5.Text = "208";
            TextBox6.Text = "203";
            TextBox7.Text = "205";
            TextBox8.Text = "44";
            TextBox9.Text = "45";
            TextBox10.Text = "46";
            TextBox11.Text = "16";
            TextBox12.Text = "17";
            TextBox13.Text = "32";
            TextBox14.Text = "33";
            TextBox15.Text = "34";
            Label71.Text = "ENTER";
            Label72.Text = "UP";
            Label73.Text = "DOWN";
            Label74.Text = "LEFT";
            Label75.Text = "RIGHT";
            Label76.Text = "Z";
            Label77.Text = "X";
            Label78.Text = "C";
            Label79.Text = "Q";
            Label80.Text = "W";
            Label81.Text = "A";
            Label82.Text = "S";
            Label83.Text = "D";
        }

        //save saturn setting
        private void SaveSystemConfig()
        {
            // Each combo box is stored as its SelectedIndex turned into text, so an empty
            // selection is saved as "-1". Text boxes are stored as their raw text with no check
            // that they hold numbers.
            SystemConfig cOptions = new SystemConfig();
            cOptions.FullScreenH = TextBox16.Text;
            cOptions.FullScreenWidth = TextBox17.Text;
            cOptions.FullScreenStart = (Convert.ToString(ComboBox18.SelectedIndex));
            cOptions.FixToScreen = (Convert.ToString(ComboBox19.SelectedIndex));
            cOptions.EnableFrameSkip = (Convert.ToString(ComboBox20.SelectedIndex));
            cOptions.Sound = (Convert.ToString(ComboBox21.SelectedIndex));
            cOptions.SaturnWait = (Convert.ToString(ComboBox35.SelectedIndex));
            cOptions.Player1 = (Convert.ToString(ComboBox16.SelectedIndex));
            cOptions.FrameSkip = TextBox21.Text;
            cOptions.textureOptimize = (Convert.ToString(ComboBox22.SelectedIndex));
            cOptions.MaxPolygon = TextBox23.Text;
            cOptions.MaxTexture = TextBox24.Text;
            cOptions.TextureFilter = (Convert.ToString(ComboBox23.SelectedIndex));
            cOptions.SetTime = (Convert.ToString(ComboBox36.SelectedIndex));
            cOptions.Player2 = (Convert.ToString(ComboBox17.SelectedIndex));
            try
            {
                // Any exception from this one assignment is swallowed, so SaveOptions still runs.
                cOptions.CDDrvLabel = (Convert.ToString(ComboBox38.SelectedIndex));
            }
            catch (Exception ex)
            {
            }
            cOptions.SaveOptions();
            cOptions = null;
        }

        //load saturn setting from XML
        private void LoadSystemConfig()
        {
            // LoadOptions must run before any field is read. Convert.ToInt32 turns a null field
            // into 0, but non-numeric text, or an index past a combo box's items, throws. Only the
            // CD drive line is guarded, so a failure on an earlier line stops the load partway,
            // with the controls above it already updated.
            SystemConfig cOptions = new SystemConfig();
            cOptions.LoadOptions();
            TextBox16.Text = (cOptions.FullScreenH);
            TextBox17.Text = (cOptions.FullScreenWidth);
            ComboBox18.SelectedIndex = Convert.ToInt32(cOptions.FullScreenStart);
            ComboBox19.SelectedIndex = Convert.ToInt32(cOptions.FixToScreen);
            ComboBox20.SelectedIndex = Convert.ToInt32(cOptions.EnableFrameSkip);
            ComboBox21.SelectedIndex = Convert.ToInt32(cOptions.Sound);
            ComboBox35.SelectedIndex = Convert.ToInt32(cOptions.SaturnWait);
            ComboBox16.SelectedIndex = Convert.ToInt32(cOptions.Player1);
            TextBox21.Text = cOptions.FrameSkip;
            ComboBox22.SelectedIndex = Convert.ToInt32(cOptions.textureOptimize);
            TextBox23.Text = cOptions.MaxPolygon;
            TextBox24.Text = cOptions.MaxTexture;
            ComboBox23.SelectedIndex = Convert.ToInt32(cOptions.TextureFilter);
            ComboBox36.SelectedIndex = Convert.ToInt32(cOptions.SetTime);
            ComboBox17.SelectedIndex = Convert.ToInt32(cOptions.Player2);
            //Run on first time is error by undefined item. not problem
            try
            {
                ComboBox38.SelectedIndex = Convert.ToInt32(cOptions.CDDrvLabel);
            }
            catch (Exception ex)
            {
            }
            cOptions = null;
        }

        //Rest Saturn Setting
        private void Button35_Click(System.Object sender, System.EventArgs e)
        {
            // The status text is cleared only if LoadSystemConfig returns normally; an exception
            // from it leaves the loading message in place.
            StatusBarPanel1.Text = "Loading Player Setting ";
            LoadSystemConfig();
            StatusBarPanel1.Text = "";
        }

        //default saturn setting button
        private void Button42_Click(System.Object sender, System.EventArgs e)
        {
            // Fixed default values. Like LoadSystemConfig, these set indices, so each index must
            // exist in its combo box. The CD drive choice is guarded because index 0 throws when
            // that list has no items.
            TextBox16.Text = "800";
            TextBox17.Text = "600";
            ComboBox18.SelectedIndex = 1;
            ComboBox19.SelectedIndex = 0;
            ComboBox20.SelectedIndex = 0;
            ComboBox21.SelectedIndex = 1;
            ComboBox35.SelectedIndex = 0;
            ComboBox16.SelectedIndex = 0;
            TextBox21.Text = "133";
            ComboBox22.SelectedIndex = 1;
            TextBox23.Text = "1";
            TextBox24.Text = "1";
            ComboBox23.SelectedIndex = 1;
            ComboBox36.SelectedIndex = 1;
            ComboBox17.SelectedIndex = 1;
            try
            {
                ComboBox38.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        //auto look cdrom when load game - check box
        private void CheckBox2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Options are loaded first so that only this one flag is changed before saving. An
            // indeterminate check state matches neither branch, and then nothing is saved. The two
            // handlers below work the same way for their own flags.
            GstOptions goptions = new GstOptions();
            goptions.LoadOptions();
            if (CheckBox2.CheckState == CheckState.Checked)
            {
                goptions.AutoListingCDROM = ("1");
                goptions.SaveOptions();
            }

            if (CheckBox2.CheckState == CheckState.Unchecked)
            {
                goptions.AutoListingCDROM = ("0");
                goptions.SaveOptions();
            }
        }

        //auto lisiting user detail - check box
        private void CheckBox3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            GstOptions goptions = new GstOptions();
            goptions.LoadOptions();
            if (CheckBox3.CheckState == CheckState.Checked)
            {
                goptions.AutoListingUserDetail = ("1");
                goptions.SaveOptions();
            }

            if (CheckBox3.CheckState == CheckState.Unchecked)
            {
                goptions.AutoListingUserDetail = ("0");
                goptions.SaveOptions();
            }
        }

        //auto hiddent when minnimized - box
        private void CheckBox4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            GstOptions goptions = new GstOptions();
            goptions.LoadOptions();
            if (CheckBox4.CheckState == CheckState.Checked)
            {
                goptions.AutoHiddenWhenMin = ("1");
                goptions.SaveOptions();
            }

            if (CheckBox4.CheckState == CheckState.Unchecked)
            {
                goptions.AutoHiddenWhenMin = ("0");
                goptions.SaveOptions();
            }
        }

        //standard joystick setting button
        private void Button43_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Any failure opening the joystick settings is swallowed, so the button then does
                // nothing visible.
                MyControlPanel cp = new MyControlPanel();
                cp.DisplayJoystickSetting();
            }
            catch (Exception ex)
            {
            }
        }

        private void Button34_Click(System.Object sender, System.EventArgs e)
        {
            // Recreates BKRAM2.BIN in the Profiles\saturn folder as a zero-filled file whose size
            // in MiB comes from NumericUpDown1; a value of 2 writes 2 * 1024 * 1024 = 2097152 zero
            // bytes.
            try
            {
                // DeleteBKRAM reports its own errors and returns normally. If the delete fails,
                // OpenOrCreate opens the old file and the write starts at its beginning, keeping
                // any bytes past the new length.
                DeleteBKRAM("BKRAM2.BIN");
                string sSysRoot = Environment.GetEnvironmentVariable("windir");
                // The folder is not created here; if it is missing, the FileStream constructor
                // throws and the catch shows the message.
                using (var fsSaturn = new FileStream(sSysRoot + @"\Profiles\saturn\BKRAM2.BIN", FileMode.OpenOrCreate))
                {
                    // A value of 2048 or more gives at least 2147483648, past the int range, so
                    // Convert.ToInt32 throws OverflowException, which the catch below shows.
                    int lngSize = Convert.ToInt32(NumericUpDown1.Value * 1024 * 1024);
                    // The array is one byte longer than lngSize; only lngSize bytes are written,
                    // and the array stays in the m_aBuffer field afterwards.
                    m_aBuffer = new byte[lngSize + 1];
                    fsSaturn.Write(m_aBuffer, 0, lngSize);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //delete bkram for user
        private object DeleteBKRAM(string BKRAM)
        {
            // Deletes the named file from the Profiles\saturn folder under windir only if it
            // exists, shows any exception in a message box, and always returns null.
            try
            {
                string sSysRootDir = System.Environment.GetEnvironmentVariable("windir");
                if (File.Exists(sSysRootDir + @"\Profiles\saturn\" + BKRAM))
                {
                    File.Delete(sSysRootDir + @"\Profiles\saturn\" + BKRAM);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return default(object);
        }

        //delete bkram file for user
        private void Button44_Click(System.Object sender, System.EventArgs e)
        {
            DeleteBKRAM("BKRAM1.BIN");
        }

        //delete bkram file for user
        private void Button45_Click(System.Object sender, System.EventArgs e)
        {
            DeleteBKRAM("BKRAM2.BIN");
        }

        //delete bkram file for user
        private void Button46_Click(System.Object sender, System.EventArgs e)
        {
            DeleteBKRAM("SMEM.BIN");
        }

        //kill saturn button
        private void Button47_Click(System.Object sender, System.EventArgs e)
        {
            EndSaturn();
        }

        /// <summary>
        /// Calls EndSaturn, the same action as Button47_Click.
        /// </summary>
        private void Button48_Click(System.Object sender, System.EventArgs e)
        {
            EndSaturn();
        }

        //kill saturn process
        private object EndSaturn()
        {
            // Asks the first process with the given name to close its main window. This sends a
            // close request and does not force the process to end, so it may keep running. With no
            // matching process, instance[0] throws IndexOutOfRangeException, which is swallowed,
            // and any further matching processes are left alone. Always returns null.
            try
            {
                Process[] instance = Process.GetProcessesByName("Cassini");
                instance[0].CloseMainWindow();
            }
            catch (Exception ex)
            {
            }

            return default(object);
        }
    }
}

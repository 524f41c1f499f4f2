/*
 * Drives Form1 end to end. Each test opens a Run, starts or restarts the form, clicks buttons
 * through run.Click, answers dialogs with Run.Answering, and then checks controls and the files
 * the tool writes. Files named without a directory, such as GAMES.DAT or base.ini, resolve against
 * the working directory, which the first test expects to equal run.Dir. Background work is awaited
 * with Run.Until. Recorder and Cmdline rely on sh, chmod and /proc, so the tests need a Linux
 * host.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GSaturnTool.Tests
{
    // One test a job of the program, reached as a user reaches it.
    public class JobTests
    {
        /// <summary>
        /// Splits on '\n', drops empty entries and trims each line, so '\r' and blank lines vanish
        /// while inner spaces stay. For example, "AREA =4\r\n\r\n" yields just "AREA =4".
        /// </summary>
        static string[] Lines(string text)
        {
            return text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
        }

        // a program the tool starts, replaced by one that keeps its arguments
        static void Recorder(Run run, string name)
        {
            // echo writes the space-joined arguments plus a newline to name.args, which is why the
            // assertions expect, for example, "joy.cpl\n".
            File.WriteAllText(Path.Combine(run.Dir, name), "#!/bin/sh\necho \"$@\" > \"" + Path.Combine(run.Dir, name) + ".args\"\n");
            // Waits for chmod so the script is executable before the tool tries to start it.
            Process.Start("chmod", "+x " + Path.Combine(run.Dir, name)).WaitForExit();
        }

        static string Cmdline(Process p)
        {
            // cmdline separates and ends arguments with NUL, so replacing NUL with spaces leaves a
            // trailing space, as in "…/Cassini.exe -DISK ", which the EndsWith checks rely on.
            return File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' ');
        }

        static void AddImages(Run run, params string[] cues)
        {
            // Answers the file dialog with each path quoted and space-joined, for example
            // "\"x/a.cue\" \"x/b.cue\"" for two cues.
            Run.Answering(() => run.Click(run.Form.Button3), run.Form.OpenFileDialog1, string.Join(" ", cues.Select(c => "\"" + c + "\"")));
        }

        [Fact]
        public void Start_lists_the_files_the_about_rows_the_system_and_the_areas()
        {
            using (var run = new Run())
            {
                // Written before Start, so the file check finds GAMES.DAT. Its 4 bytes show as "0
                // MB".
                File.WriteAllText("GAMES.DAT", "GAME");
                var f = run.Start();
                // Counts every checked file, found or not; absent ones, like Conf.ini below, show
                // "Not Found" and "Null".
                Assert.Equal(13, f.ListView2.Items.Count);
                var games = f.ListView2.Items.Cast<ListViewItem>().Single(i => i.Text == "GAMES.DAT");
                Assert.Equal(new[] { "OK", "0 MB", run.Dir }, new[] { games.SubItems[1].Text, games.SubItems[2].Text, games.SubItems[4].Text });
                var conf = f.ListView2.Items.Cast<ListViewItem>().Single(i => i.Text == "Conf.ini");
                Assert.Equal(new[] { "Conf.ini", "Not Found", "Null", "Null", "Null" }, conf.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Contains(f.ListView5.Items.Cast<ListViewItem>(), i => i.Text == "Version" && i.SubItems[1].Text == "Version " + typeof(Form1).Assembly.GetName().Version);
                Assert.Equal("MachineName", f.ListView4.Items[0].Text);
                Assert.Equal(16, f.ComboBox1.Items.Count);
                Assert.Equal(1, f.ComboBox2.SelectedValue);
            }
        }

        [Fact]
        public void Add_images_keeps_the_valid_ones_and_reports_the_others()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                // c is placed in a separate "other" directory and is the only one reported
                // invalid.
                string a = run.Cue(run.Dir, "a"), b = run.Cue(run.Dir, "b"), c = run.Cue(Path.Combine(run.Dir, "other"), "c");
                var boxes = Run.Answering(() => run.Click(f.Button3), f.OpenFileDialog1, "\"" + a + "\" \"" + b + "\" \"" + c + "\"");
                Assert.Equal(new[] { c + " is not valid" }, boxes);
                Assert.Equal(3, f.ListView1.Items.Count);
                var row = f.ListView1.Items[0];
                Assert.Equal(new[] { "a.cue", "0.25 MB", a, Path.Combine(run.Dir, "a.bin") }, new[] { row.Text, row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text });
                // The invalid image is still listed, but as the third row with a Silver
                // background.
                Assert.Equal(System.Drawing.Color.Silver, f.ListView1.Items[2].BackColor);
                // Only the valid images are appended to CueLog.log, each path followed by a space.
                Assert.Equal(a + " " + b + " ", run.Read("CueLog.log"));
            }
        }

        [Fact]
        public void Images_are_listed_again_at_the_next_start()
        {
            using (var run = new Run())
            {
                run.Start();
                AddImages(run, run.Cue(run.Dir, "a"));
                // The restarted form lists the image stored by the first run, with its size
                // recomputed.
                var f = run.Restart();
                Assert.Equal(new[] { "a.cue" }, f.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("0.25 MB", f.ListView1.Items[0].SubItems[2].Text);
            }
        }

        [Fact]
        public void Remove_leaves_the_log_and_clear_empties_the_list()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                string a = run.Cue(run.Dir, "a"), b = run.Cue(run.Dir, "b");
                AddImages(run, a, b);
                f.ListView1.Items[0].Selected = true;
                // Removing the selected first row leaves b. The restart below shows the removal
                // persists and that ListBox1 holds only b's path.
                run.Click(f.Button7);
                Assert.Equal(new[] { "b.cue" }, f.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text));
                f = run.Restart();
                Assert.Equal(new[] { "b.cue" }, f.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new object[] { b }, f.ListBox1.Items.Cast<object>());
                // Button6 empties the list in this run.
                run.Click(f.Button6);
                Assert.Empty(f.ListView1.Items);
            }
        }

        [Fact]
        public void Save_setting_makes_the_toc_and_base_ini_of_the_selected_image()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                AddImages(run, run.Cue(run.Dir, "a"));
                // With nothing selected, the only result is this message; no base.ini is written.
                Assert.Equal(new[] { "Please select a game image" }, Run.Answering(() => run.Click(f.Button5)));
                Assert.False(File.Exists("base.ini"));
                f.ListView1.Items[0].Selected = true;
                // Selected index 3 appears below as "AREA =4".
                f.ComboBox1.SelectedIndex = 3;
                run.Click(f.Button5);
                // toc.bin is written in the background, so wait until it holds all 11 bytes before
                // reading it.
                Run.Until(() => File.Exists("toc.bin") && new FileInfo("toc.bin").Length == 11);
                Assert.Equal(new byte[] { 2, 1, 0x41, 0, 0, 0, 2, 0x01, 12, 34, 56 }, File.ReadAllBytes("toc.bin"));
                // The TOC is referenced relative to the working directory, and the image is the
                // .bin beside the cue.
                Assert.Equal(new[] { "[BASEINFO]", "USERDIR = profiles\\saturn", "AREA =4", "DISK1TOC=.\\toc.bin", "DISK1IMG=" + Path.Combine(run.Dir, "a.bin") }, Lines(run.Read("base.ini")));
            }
        }

        [Fact]
        public void Save_base_ini_without_a_disc()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                // Index 7 in ComboBox2 appears as "AREA =12". Without an image, both disk entries
                // stay empty.
                f.ComboBox2.SelectedIndex = 7;
                run.Click(f.Button4);
                Assert.Equal(new[] { "[BASEINFO]", "USERDIR = profiles\\saturn", "AREA =12", "DISK1TOC=", "DISK1IMG=" }, Lines(run.Read("base.ini")));
            }
        }

        [Fact]
        public void Start_the_emulator_with_the_disc_or_its_own_screen()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                // Button1 starts Cassini.exe with -DISK and shows "Game Mode"; Button2 later
                // starts it with -i.
                run.Click(f.Button1);
                Run.Until(() => Run.Emulators().Length == 1);
                Assert.EndsWith("/Cassini.exe -DISK ", Cmdline(Run.Emulators()[0]));
                Assert.Equal("Game Mode", f.Label89.Text);
                Run.Emulators()[0].Kill();
                // Waiting for zero before the second click makes Emulators()[0] the newly started
                // process.
                Run.Until(() => Run.Emulators().Length == 0);
                run.Click(f.Button2);
                Run.Until(() => Run.Emulators().Length == 1);
                Assert.EndsWith("/Cassini.exe -i ", Cmdline(Run.Emulators()[0]));
            }
        }

        [Fact]
        public void Update_priority_changes_the_running_emulators_priority()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                run.Click(f.Button1);
                Run.Until(() => Run.Emulators().Length == 1);
                // The priority is read right after the click, so the change applies synchronously.
                // "Lowest" becomes ProcessPriorityClass.Idle, while "BelowNormal" maps by name.
                f.ComboBox37.SelectedItem = "BelowNormal";
                run.Click(f.Button32);
                Assert.Equal(ProcessPriorityClass.BelowNormal, Run.Emulators()[0].PriorityClass);
                f.ComboBox39.SelectedItem = "Lowest";
                run.Click(f.Button33);
                Assert.Equal(ProcessPriorityClass.Idle, Run.Emulators()[0].PriorityClass);
            }
        }

        [Fact]
        public void End_emulator_ends_it()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                run.Click(f.Button1);
                Run.Until(() => Run.Emulators().Length == 1);
                // Button47 ends the emulator started by Button1, and Button48 ends the one started
                // by Button2. Each must bring the count back to zero.
                run.Click(f.Button47);
                Run.Until(() => Run.Emulators().Length == 0);
                run.Click(f.Button2);
                Run.Until(() => Run.Emulators().Length == 1);
                run.Click(f.Button48);
                Run.Until(() => Run.Emulators().Length == 0);
            }
        }

        [Fact]
        public void Games_dat_is_opened_saved_cleared_and_given_to_notepad()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                File.WriteAllText("GAMES.DAT", "GAME1\r\n");
                // The file is deleted inside the answered action and rewritten there, so the error
                // box is captured and the next click finds GAMES.DAT again.
                Assert.Equal(new[] { "Unable to open the GAMES.DAT" }, Run.Answering(() => { File.Delete("GAMES.DAT"); run.Click(f.Button9); File.WriteAllText("GAMES.DAT", "GAME1\r\n"); }));
                run.Click(f.Button9);
                Assert.Equal("GAME1\r\n", f.TextBox1.Text);
                // Saving is enabled only after a successful load. Button31 clears the text and
                // disables it again.
                Assert.True(f.Button8.Enabled);
                f.TextBox1.Text = "GAME2";
                run.Click(f.Button8);
                Assert.Equal("GAME2", run.Read("GAMES.DAT"));
                run.Click(f.Button31);
                Assert.Equal("", f.TextBox1.Text);
                Assert.False(f.Button8.Enabled);
                // A recorder named Notepad.exe in the run directory captures the argument Button10
                // passes.
                Recorder(run, "Notepad.exe");
                run.Click(f.Button10);
                Run.Until(() => File.Exists("Notepad.exe.args"));
                Assert.Equal("GAMES.DAT\n", run.Read("Notepad.exe.args"));
            }
        }

        [Fact]
        public void Keyboard_maps_are_set_by_key_saved_and_loaded_for_each_player()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                run.Click(f.Button41);
                // Pressing Q shows "16" in TextBox3 and "Q" in Label71. W later gives "17".
                Run.Key(f.TextBox3, Keys.Q);
                Assert.Equal(new[] { "16", "Q" }, new[] { f.TextBox3.Text, f.Label71.Text });
                run.Click(f.Button11);
                Run.Key(f.TextBox3, Keys.W);
                run.Click(f.Button13);
                // Button11 saves player 1 and Button13 saves player 2, each as its own ini with
                // "START = code".
                Assert.Contains("START = 16", Lines(run.Read("keyboardPlayer1.ini")));
                Assert.Contains("START = 17", Lines(run.Read("keyboardPlayer2.ini")));
                run.Click(f.Button36);
                // Loading also fills TextBox4 with "200", a value this test never set.
                Assert.Equal(new[] { "16", "Q", "200" }, new[] { f.TextBox3.Text, f.Label71.Text, f.TextBox4.Text });
                run.Click(f.Button37);
                Assert.Equal(new[] { "17", "W", "200" }, new[] { f.TextBox3.Text, f.Label71.Text, f.TextBox4.Text });
            }
        }

        [Fact]
        public void Game_pad_maps_are_saved_and_loaded_for_each_player()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                run.Click(f.Button40);
                f.ComboBox3.SelectedIndex = 2;
                run.Click(f.Button12);
                f.ComboBox3.SelectedIndex = 5;
                run.Click(f.Button14);
                // The saved button name is the combo index plus one: index 2 becomes "Button 3",
                // and index 5 becomes "Button 6".
                Assert.Contains("START = Button 3", Lines(run.Read("keyGamePadPlayer1.ini")));
                Assert.Contains("START = Button 6", Lines(run.Read("keyGamePadPlayer2.ini")));
                f.ComboBox9.SelectedIndex = 0;
                // ComboBox9 is set to 0 first, so its return to 3 proves the load filled it.
                run.Click(f.Button39);
                Assert.Equal(new[] { 2, 3 }, new[] { f.ComboBox3.SelectedIndex, f.ComboBox9.SelectedIndex });
                run.Click(f.Button38);
                Assert.Equal(5, f.ComboBox3.SelectedIndex);
            }
        }

        [Fact]
        public void Game_controllers_open_the_control_panels_joy_cpl()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                Recorder(run, "control.exe");
                run.Click(f.Button43);
                Run.Until(() => File.Exists("control.exe.args"));
                // Confirms the argument MyControlPanel passes to control.exe.
                Assert.Equal("joy.cpl\n", run.Read("control.exe.args"));
            }
        }

        [Fact]
        public void Saturn_settings_reload_their_defaults_and_what_was_saved()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                run.Click(f.Button35);
                // Before anything is saved, the loaded values are "800" and "133", equal to fsH
                // and frSkip in SystemConfig's constructor.
                Assert.Equal(new[] { "800", "133" }, new[] { f.TextBox16.Text, f.TextBox21.Text });
                run.Click(f.Button42);
                f.TextBox21.Text = "60";
                f.ComboBox18.SelectedIndex = 0;
                run.Click(f.Button15);
                f.TextBox21.Text = "1";
                // After saving "60" and editing to "1", reloading brings back "60", both in this
                // run and after the restart below.
                run.Click(f.Button35);
                Assert.Equal("60", f.TextBox21.Text);
                f = run.Restart();
                run.Click(f.Button35);
                Assert.Equal("60", f.TextBox21.Text);
                Assert.Equal(0, f.ComboBox18.SelectedIndex);
            }
        }

        [Fact]
        public void User_ini_holds_the_devices_the_settings_and_the_saved_key_maps()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                run.Click(f.Button42);
                run.Click(f.Button16);
                string userIni = Path.Combine(run.Saturn, "user.ini");
                var lines = Lines(File.ReadAllText(userIni));
                // The first six lines keep this exact order. Width follows TextBox16, as the edit
                // to 640 below shows.
                Assert.Equal(new[] { "[USERINFO]", "PLAYER1DEVICE = 6F1D2B61-D5A0-11CF-BFC7444553540000", "PLAYER1MASTER = 0", "PLAYER2DEVICE = 3BA51EF0-C076-11D7-8001444553540000", "PLAYER2MASTER = 1", "FULLSCREENWIDTH = 800" }, lines.Take(6));
                Assert.Contains("FULLSCREENSTART = FALSE", lines);
                Assert.Contains("FRAMESKIP = 133", lines);
                f.TextBox16.Text = "640";
                run.Click(f.Button16);
                Assert.Contains("FULLSCREENWIDTH = 640", Lines(File.ReadAllText(userIni)));
                // With CheckBox1 checked, saving player 1's keyboard map also writes a [P1KeyMap]
                // section into user.ini, starting with "UP =200".
                f.CheckBox1.Checked = true;
                run.Click(f.Button41);
                Run.Key(f.TextBox3, Keys.Q);
                run.Click(f.Button11);
                lines = Lines(File.ReadAllText(userIni));
                Assert.Equal(new[] { "[P1KeyMap]", "UP =200" }, lines.SkipWhile(l => l != "[P1KeyMap]").Take(2));
                Assert.Contains("START = 16", lines);
            }
        }

        [Fact]
        public void Cd_player_lists_plays_pauses_stops_and_ejects()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                // The CD tab is selected first, before Button26 lists the three tracks.
                f.TabControl1.SelectedTab = f.TabPage7;
                run.Click(f.Button26);
                Assert.Equal(new[] { " 1 03:20", " 2 04:05", " 3 02:47" }, f.ListView3.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
                Assert.Equal(new[] { "Ready ...", "Total Audio Track :  3" }, new[] { f.Label89.Text, f.Label90.Text });
                f.ListView3.Items[1].Selected = true;
                // Pumps messages so the selection event runs. Row index 1 plays track 2.
                Application.DoEvents();
                Assert.Equal("Playing...Track 2", f.Label89.Text);
                run.Click(f.Button30);
                Assert.Equal("Paused", f.Label89.Text);
                run.Click(f.Button29);
                Assert.Equal("Playing ...", f.Label89.Text);
                run.Click(f.Button27);
                Assert.Equal("Stopped", f.Label89.Text);
                // Button25 empties the track list, and Button28 then reports that no CD is loaded.
                run.Click(f.Button25);
                Assert.Empty(f.ListView3.Items);
                run.Click(f.Button28);
                Assert.Equal("No CD Load ...", f.Label89.Text);
            }
        }

        [Fact]
        public void Backup_ram_files_are_made_and_deleted()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                f.NumericUpDown1.Value = 1;
                run.Click(f.Button34);
                // A value of 1 gives BKRAM2.BIN of 1048576 bytes, that is 1024 × 1024.
                Assert.Equal(1048576, new FileInfo(Path.Combine(run.Saturn, "BKRAM2.BIN")).Length);
                run.Click(f.Button45);
                // Empty BKRAM1.BIN and SMEM.BIN give the delete buttons files to remove. The
                // directory must end empty.
                File.WriteAllText(Path.Combine(run.Saturn, "BKRAM1.BIN"), "");
                File.WriteAllText(Path.Combine(run.Saturn, "SMEM.BIN"), "");
                run.Click(f.Button44);
                run.Click(f.Button46);
                Assert.Empty(Directory.GetFiles(run.Saturn));
            }
        }

        [Fact]
        public void Options_are_kept_and_the_tray_hides_and_shows_the_window()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                f.CheckBox2.Checked = true;
                f.CheckBox4.Checked = true;
                var options = new GstOptions();
                options.LoadOptions();
                // Ticking the boxes saves at once: GstOptions reads "1" in the first and third
                // values, and the middle one stays "0".
                Assert.Equal(new[] { "1", "0", "1" }, new[] { options.AutoListingCDROM, options.AutoListingUserDetail, options.AutoHiddenWhenMin });
                f = run.Restart();
                Assert.True(f.CheckBox2.Checked && f.CheckBox4.Checked);
                // With no CD drive on the host, the drive list stays empty.
                Assert.Empty(f.ComboBox38.Items); // no CD drive here
                run.Click(f.MenuItem17);
                Assert.False(f.Visible);
                run.Click(f.MenuItem18);
                Assert.True(f.Visible);
                run.Click(f.MenuItem17);
                // The tray double-click handler is invoked by name and must show the window again.
                Run.Call(f, "NotifyIcon1_DoubleClick", f.NotifyIcon1, EventArgs.Empty);
                Assert.True(f.Visible);
                // minimising needs a window manager, which Xvfb lacks
                var wm = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false, RedirectStandardError = true });
                try
                {
                    // Gives openbox time to start before the form is minimised.
                    System.Threading.Thread.Sleep(1500);
                    f.WindowState = FormWindowState.Minimized;
                    // With the hide-when-minimised option ticked above, minimising must end with
                    // the form hidden.
                    Run.Until(() => !f.Visible);
                }
                finally
                {
                    // Killing openbox in finally keeps it from outliving the test even when an
                    // assertion fails.
                    wm.Kill();
                }
            }
        }
    }
}

/*
 * Gives each test a fresh copy of the program's surroundings and the means to drive its form. The
 * constructor builds a unique temporary folder and copies Cassini.exe and gentoc.exe into it. It
 * makes that folder the current directory, points windir, PATH and CDAUDIO_TRACKS at it, and
 * writes an options file before any form is made. Start then shows Form1 there, and Dispose kills
 * Cassini processes, closes the form and deletes the folder. The static helpers reach private
 * members by reflection and answer dialogs from a timer on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GSaturnTool.Tests
{
    // One run of the program, as its users run it: from a folder of its own (the emulator's
    // folder, with the stand-ins of stubs/ in it), windir pointing into that folder.
    public class Run : IDisposable
    {
        /// <summary>
        /// The test assembly's folder, from which the two programs copied into every run are taken.
        /// </summary>
        public static readonly string Stubs = Path.GetDirectoryName(typeof(Run).Assembly.Location);
        /// <summary>
        /// A new GUID per run keeps runs from sharing files.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "gst-" + Guid.NewGuid().ToString("N"));
        public readonly string Saturn;
        public Form1 Form;

        public Run()
        {
            // Saturn is the profile folder under the run's own windir.
            Saturn = Path.Combine(Dir, "windir", "Profiles", "saturn");
            Directory.CreateDirectory(Saturn);
            Directory.CreateDirectory(Path.Combine(Dir, "gstopt"));
            File.Copy(Path.Combine(Stubs, "Cassini.exe"), Path.Combine(Dir, "Cassini.exe"));
            File.Copy(Path.Combine(Stubs, "gentoc.exe"), Path.Combine(Dir, "gentoc.exe"));
            // The current directory and environment variables are process-wide, which is why the
            // tests in this assembly are not run in parallel.
            Environment.CurrentDirectory = Dir;
            Environment.SetEnvironmentVariable("windir", Path.Combine(Dir, "windir"));
            // Entries are joined with ':', so the run's folder and then the test folder are
            // searched before the inherited PATH.
            Environment.SetEnvironmentVariable("PATH", Dir + ":" + Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            // Three track lengths in minutes:seconds; a test can overwrite this before it makes a
            // cdcommand.
            Environment.SetEnvironmentVariable("CDAUDIO_TRACKS", "3:20,4:05,2:47");
            // the Options tab's choice: no system details through WMI, which does not exist here
            var options = new GstOptions();
            options.AutoListingUserDetail = "0";
            options.SaveOptions();
        }

        public Form1 Start()
        {
            Form = new Form1();
            Form.Show();
            // Lets the form handle its pending show and load messages before a test touches it.
            Application.DoEvents();
            return Form;
        }

        public Form1 Restart()
        {
            Form.Close();
            Form.Dispose();
            return Start();
        }

        public string Read(string file)
        {
            return File.ReadAllText(Path.Combine(Dir, file));
        }

        // a cue sheet with its bin
        public string Cue(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            string cue = Path.Combine(folder, name + ".cue");
            File.WriteAllText(cue, "FILE \"" + name + ".bin\" BINARY\r\n  TRACK 01 MODE1/2352\r\n    INDEX 01 00:00:00\r\n  TRACK 02 AUDIO\r\n    INDEX 01 12:34:56\r\n");
            File.WriteAllBytes(Path.Combine(folder, name + ".bin"), new byte[250000]);
            return cue;
        }

        // a click on a button or menu item, on the tab page that holds it
        public void Click(object control)
        {
            if (control is Control c)
            {
                // Walks out to the top and selects every enclosing tab page, so a button on a
                // nested tab is shown at every level before it is clicked.
                for (Control p = c.Parent; p != null; p = p.Parent)
                {
                    if (p is TabPage page)
                    {
                        ((TabControl)page.Parent).SelectedTab = page;
                    }
                }
                Application.DoEvents();
                ((IButtonControl)c).PerformClick();
            }
            else
            {
                ((MenuItem)control).PerformClick();
            }
            Application.DoEvents();
        }

        public static void Key(TextBox box, Keys key)
        {
            // OnKeyDown is protected, so reflection raises the box's KeyDown handlers without a
            // real keystroke.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(key) });
        }

        public static object Call(object target, string method, params object[] args)
        {
            // The method is found by name alone among public and private instance methods, so an
            // overloaded name makes GetMethod throw; the arguments must already have the parameter
            // types, as with the key codes passed as strings.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        // runs the action, answers the file dialog with the given names and closes
        // every message box it shows; returns the boxes' texts
        public static List<string> Answering(Action action, FileDialog dialog = null, string names = null)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread every 100 ms, also inside the modal
            // loop of a message box or dialog that the action opens.
            var timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are found by the internal type and field names of the Windows
                    // Forms implementation in use.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                }
                var form = dialog == null ? null : (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                if (form != null && form.Visible)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = names;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    // Clearing dialog means it is answered only once, even if it stays visible for
                    // another tick.
                    dialog = null;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally, so an action that throws does not leave the timer closing
                // later boxes.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        public static void Until(Func<bool> condition)
        {
            // Polls up to 100 times, 50 ms apart, and pumps events each time, so it waits about
            // five seconds at most before the final assert.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        public static Process[] Emulators()
        {
            return Process.GetProcessesByName("Cassini");
        }

        public void Dispose()
        {
            // Kills every running Cassini process found by name, not only those this run started.
            foreach (Process p in Emulators())
            {
                p.Kill();
                p.WaitForExit();
            }
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
            // Moves out of Dir first, so the folder being deleted is not the current directory.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }
    }
}

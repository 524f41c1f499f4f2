/*
 * Checks, one case per fact, the rules the program keeps: key-code lookups and the key-down
 * handler of TextBox3, how each option class saves to and loads from its own .opt file under
 * gstopt, how cue paths in the log are split and pruned, and how cdcommand measures and steps
 * through audio tracks. Each fact builds a fresh Run, which gives it an empty working folder and
 * its own environment. Most facts reach private members through Run.Call, so they are checked
 * without clicking through the form.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace GSaturnTool.Tests
{
    // The rules, branches and error paths that the jobs rest on.
    public class RuleTests
    {
        [Fact]
        public void Key_names_of_a_mapped_key_and_an_unmapped_one()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                // KeyName and KeyNameChar both take the key code as a string; 65 is the A key, and
                // the two give its mapped name and its printable character.
                Assert.Equal(new object[] { "30", "A" }, new[] { Run.Call(f, "KeyName", "65"), Run.Call(f, "KeyNameChar", "65") });
                // 112 is F1, which has no printable character, so KeyNameChar answers null rather
                // than an empty string.
                Assert.Null(Run.Call(f, "KeyNameChar", "112"));
                // the punctuation keys by their key codes; Insert (45) is no minus
                Assert.Empty(Run.Answering(() => Run.Key(f.TextBox3, Keys.OemMinus)));
                // The key-down handler writes the key's mapped name into TextBox3 and its
                // character into Label71.
                Assert.Equal(new[] { "12", "-" }, new[] { f.TextBox3.Text, f.Label71.Text });
                Assert.Null(Run.Call(f, "KeyNameChar", "45"));
                // A key with no mapping shows exactly one message box, and the next check shows it
                // also clears both fields.
                Assert.Equal(new[] { "KeyMapping not found" }, Run.Answering(() => Run.Key(f.TextBox3, Keys.F1)));
                Assert.Equal(new[] { "", "" }, new[] { f.TextBox3.Text, f.Label71.Text });
            }
        }

        [Fact]
        public void Option_files_are_read_back_each_from_its_own_file()
        {
            using (var run = new Run())
            {
                var options = new GstOptions();
                // Each class gets a value unlike its default, so reading it back proves the file
                // was read.
                options.AutoHiddenWhenMin = "1";
                options.SaveOptions();
                var system = new SystemConfig();
                system.MaxPolygon = "7";
                system.SaveOptions();
                var pad1 = new GamePad();
                pad1.bStart = "3";
                pad1.SaveOptions();
                var pad2 = new GamePad2();
                pad2.bStart = "4";
                pad2.SaveOptions();
                var keys1 = new KeyConfig();
                keys1.bStart = "16";
                keys1.lStart = "Q";
                keys1.SaveOptions();
                // The first key file's text is kept, so saving player two's keys can be shown to
                // leave it untouched.
                string player1 = run.Read("gstopt/KeyGamePay1.opt");
                var keys2 = new KeyConfig2();
                keys2.bStart = "17";
                keys2.SaveOptions();
                Assert.Equal(player1, run.Read("gstopt/KeyGamePay1.opt"));

                options = new GstOptions();
                options.LoadOptions();
                system = new SystemConfig();
                system.LoadOptions();
                pad1 = new GamePad();
                pad1.LoadOptions();
                pad2 = new GamePad2();
                pad2.LoadOptions();
                keys1 = new KeyConfig();
                keys1.LoadOptions();
                keys2 = new KeyConfig2();
                keys2.LoadOptions();
                // Every value comes from a fresh instance; keys2.lStart was never set, so it reads
                // back as its default ENTER.
                Assert.Equal(new[] { "1", "7", "3", "4", "16", "Q", "17", "ENTER" }, new[] { options.AutoHiddenWhenMin, system.MaxPolygon, pad1.bStart, pad2.bStart, keys1.bStart, keys1.lStart, keys2.bStart, keys2.lStart });
            }
        }

        [Fact]
        public void An_option_file_that_is_not_its_own_gives_way_to_the_defaults()
        {
            using (var run = new Run())
            {
                var pad = new GamePad();
                pad.bStart = "3";
                pad.SaveOptions();
                // KeyGamePay2.opt now holds a GamePad document instead of a KeyConfig2 one.
                File.Copy("gstopt/GamePad1.opt", "gstopt/KeyGamePay2.opt");
                var keys2 = new KeyConfig2();
                keys2.LoadOptions();
                // Loading it gives the default bStart, 28, not pad's 3, and rewrites the file with
                // a KeyConfig2 root.
                Assert.Equal("28", keys2.bStart);
                Assert.Contains("<KeyConfig2", run.Read("gstopt/KeyGamePay2.opt"));
                // Loading player two's keys does not create player one's file.
                Assert.False(File.Exists("gstopt/KeyGamePay1.opt"));
                // each in the file its OptConfig names, the program's options too
                foreach (string file in new[] { "GamePad1", "GamePad2", "GstOption" })
                {
                    // Every target now holds the KeyConfig2 document, which none of the loaders
                    // below owns.
                    File.Copy("gstopt/KeyGamePay2.opt", "gstopt/" + file + ".opt", true);
                }
                // OptConfig picks the file name, so pad now loads GamePad2.opt and pad2 loads
                // GamePad1.opt.
                pad.OptConfig = "GamePad2";
                pad.LoadOptions();
                var pad2 = new GamePad2();
                pad2.OptConfig = "GamePad1";
                pad2.LoadOptions();
                var keys = new KeyConfig();
                keys.OptConfig = "KeyGamePay2";
                keys.LoadOptions();
                new GstOptions().LoadOptions();
                // Each mismatched file was overwritten with its loader's own root element; the
                // trailing space keeps "<GamePad " from also matching "<GamePad2".
                Assert.Contains("<GamePad2 ", run.Read("gstopt/GamePad1.opt"));
                Assert.Contains("<GamePad ", run.Read("gstopt/GamePad2.opt"));
                Assert.Contains("<GstOptions ", run.Read("gstopt/GstOption.opt"));
                Assert.Contains("<KeyConfig ", run.Read("gstopt/KeyGamePay2.opt"));
                Assert.False(File.Exists("gstopt/KeyGamePay1.opt"));
            }
        }

        [Fact]
        public void Cue_log_lists_split_on_spaces_and_loses_one_cue()
        {
            using (var run = new Run())
            {
                var f = run.Start();
                // Leading, trailing and repeated spaces yield no empty entries.
                Assert.Equal(new[] { "a.cue", "b.cue" }, ((ArrayList)Run.Call(f, "ToArrayText", " a.cue  b.cue ")).Cast<string>());
                string a = run.Cue(run.Dir, "a"), b = run.Cue(run.Dir, "b");
                f.TextBox19.Text = a + " " + b + " ";
                // SaveModify writes CueLog.log from TextBox19's list with the given cue left out,
                // so only b remains.
                Run.Call(f, "SaveModify", a);
                Assert.Equal(b + " ", run.Read("CueLog.log").TrimEnd('\n'));
                File.Delete(Path.Combine(run.Dir, "b.bin"));
                // With b's bin gone, the restarted form reads the log, and its one message names
                // the missing bin.
                Assert.Equal(new[] { "Cannot Open " + Path.Combine(run.Dir, "b.bin") }, Run.Answering(() => run.Restart()));
                var row = run.Form.ListView1.Items.Cast<ListViewItem>().Single();
                // b stays listed with its other columns showing "null"; column 1 is left out of
                // the check.
                Assert.Equal(new[] { "b.cue", "null", "null", "null" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Where((s, i) => i != 1).Select(s => s.Text));
            }
        }

        [Fact]
        public void Cd_tracks_are_measured_and_played_forward_and_back()
        {
            using (var run = new Run())
            {
                var cd = new cdcommand();
                Assert.True(cd.open());
                Assert.True(cd.closeDoor());
                // The count follows the three lengths that Run put in CDAUDIO_TRACKS.
                Assert.Equal(3, cd.Count);
                // open leaves the time format at minutes:seconds:frames, the track length indexer at milliseconds
                Assert.True(cd.Forward());
                // 4:05 is 4 × 60 + 5 = 245 seconds, so track 2 measures 245000 milliseconds.
                Assert.Equal(245000, cd[2]);
                Assert.Equal("04:05", cd.strTrackLength(2));
                Func<object> track = () => Run.Call(cd, "CurrentTrack", Run.Call(cd, "get_Position"));
                // 200000 + 245000 + 167000 is the whole disc, 612000 ms; 2000 ms past that,
                // CurrentTrack must still return the last track, and it runs on a task so a hang
                // fails the five-second wait instead of stalling the test.
                var pastTheEnd = Task.Run(() => Run.Call(cd, "CurrentTrack", 200000 + 245000 + 167000 + 2000));
                Assert.True(pastTheEnd.Wait(5000));
                Assert.Equal(3, pastTheEnd.Result);
                Assert.True(cd.Seek(2));
                // A short pause before each read of the position that follows a move.
                Thread.Sleep(20);
                Assert.Equal(2, track());
                Assert.True(cd.Forward());
                Thread.Sleep(20);
                Assert.Equal(3, track());
                // Forward from the last track fails, while Previous from track 1 further down
                // still succeeds.
                Assert.False(cd.Forward());
                Assert.True(cd.Previous());
                Thread.Sleep(20);
                Assert.Equal(2, track());
                Assert.True(cd.Seek(1));
                Thread.Sleep(20);
                Assert.Equal(1, track());
                Assert.True(cd.Previous());
                // Both stops answer -1 after playing, whereas in the disc-less case StopPlay gives
                // 0.
                Assert.Equal(-1, cd.StopPlay());
                Assert.Equal(-1, cd.StopMCI());
            }
        }

        [Fact]
        public void Cd_without_a_disc_has_no_tracks_and_does_not_play()
        {
            using (var run = new Run())
            {
                // An empty track list stands for no disc.
                Environment.SetEnvironmentVariable("CDAUDIO_TRACKS", "");
                var cd = new cdcommand();
                Assert.True(cd.open());
                // -1 rather than 0 marks the missing disc, and track 1 gets an empty length.
                Assert.Equal(-1, cd.Count);
                Assert.Equal("", cd.strTrackLength(1));
                Assert.False(cd.Play());
                Assert.False(cd.Seek(1));
                Assert.Equal(0, cd.StopPlay());
                cd.StopMCI();
            }
        }
    }
}

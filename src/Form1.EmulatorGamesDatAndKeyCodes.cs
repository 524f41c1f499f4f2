/*
 * Starts the emulator Cassini.exe in one of two modes on a worker thread and sets that thread's
 * priority from a combo box. It can also change the priority of a Cassini process that is already
 * running. GAMES.DAT in the working directory can be loaded into TextBox1, written back from it or
 * opened in Notepad. Both launch handlers share the SaturnThread field: a new thread is created
 * only when the field holds no live thread, and a null field sends control to the catch path,
 * which creates the thread. KeyName turns a numeric code string into another code string through a
 * fixed table.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Management;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GSaturnTool
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Launches Cassini.exe with the -i switch on a worker thread and takes the thread priority
		/// from ComboBox39; the Button1 handler does the same with -DISK and ComboBox37.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			// CD audio is stopped first, and a failure there is ignored so the launch still goes
			// ahead.
			try {
				this.StopCDMCI();
			}
			catch (Exception ex) {
				
			}
			try {
				// A thread that is still running blocks a second launch. Shell is called without
				// waiting, so the thread ends once the process has started, and this check only
				// covers clicks made during that start.
				if (!this.SaturnThread.IsAlive) {
					this.SaturnThread = new System.Threading.Thread(this.StartGsaturni);
					// Priority is set after Start. ObjTst with a binary compare returns 0 only on
					// an exact, case-sensitive match, so an item matching none of the five names
					// leaves the thread at its default priority.
					this.SaturnThread.Start();
					object lv = this.ComboBox39.SelectedItem;
					if (ObjectType.ObjTst(lv, "Normal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Normal;
					}
					else if (ObjectType.ObjTst(lv, "Lowest", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Lowest;
					}
					else if (ObjectType.ObjTst(lv, "Highest", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Highest;
					}
					else if (ObjectType.ObjTst(lv, "BelowNormal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.BelowNormal;
					}
					else if (ObjectType.ObjTst(lv, "AboveNormal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.AboveNormal;
					}
				}
			}
			catch (Exception ex) {
				// Reached when SaturnThread is null, as on the first click, because IsAlive then
				// throws; any other exception in the block above also lands here and starts a new
				// thread.
				try {
					this.SaturnThread = new System.Threading.Thread(this.StartGsaturni);
					this.SaturnThread.Start();
					object lv = this.ComboBox39.SelectedItem;
					if (ObjectType.ObjTst(lv, "Normal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Normal;
					}
					else if (ObjectType.ObjTst(lv, "Lowest", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Lowest;
					}
					else if (ObjectType.ObjTst(lv, "Highest", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Highest;
					}
					else if (ObjectType.ObjTst(lv, "BelowNormal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.BelowNormal;
					}
					else if (ObjectType.ObjTst(lv, "AboveNormal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.AboveNormal;
					}
				}
				catch (Exception ex2) {
					
				}
			}
		}
		
		/// <summary>
		/// Applies the ComboBox37 choice to the priority class of the first running process named
		/// Cassini. Lowest maps to Idle and Highest maps to High, because ProcessPriorityClass has
		/// no values with those names.
		/// </summary>
		private void Button32_Click(object sender, System.EventArgs e)
		{
			try {
				this.StatusBarPanel1.Text = "Please wait. Now Update Cassini  Process Priority.";
				// GetProcessesByName matches the name without the .exe extension. When no Cassini
				// process is running the array is empty, indexing it throws, and the empty catch
				// leaves every priority unchanged.
				System.Diagnostics.Process[] MyProcesses = System.Diagnostics.Process.GetProcessesByName("Cassini");
				object lv = this.ComboBox37.SelectedItem;
				if (ObjectType.ObjTst(lv, "Normal", false) == 0) {
					MyProcesses[0].PriorityClass = System.Diagnostics.ProcessPriorityClass.Normal;
				}
				else if (ObjectType.ObjTst(lv, "Lowest", false) == 0) {
					MyProcesses[0].PriorityClass = System.Diagnostics.ProcessPriorityClass.Idle;
				}
				else if (ObjectType.ObjTst(lv, "Highest", false) == 0) {
					MyProcesses[0].PriorityClass = System.Diagnostics.ProcessPriorityClass.High;
				}
				else if (ObjectType.ObjTst(lv, "BelowNormal", false) == 0) {
					MyProcesses[0].PriorityClass = System.Diagnostics.ProcessPriorityClass.BelowNormal;
				}
				else if (ObjectType.ObjTst(lv, "AboveNormal", false) == 0) {
					MyProcesses[0].PriorityClass = System.Diagnostics.ProcessPriorityClass.AboveNormal;
				}
			}
			catch (Exception ex) {
				
			}
			
			// The status text is cleared outside the try, so it is reset after both success and
			// failure.
			this.StatusBarPanel1.Text = "";
		}
		
		/// <summary>
		/// Launches Cassini.exe with -DISK, taking the thread priority from ComboBox37, the same
		/// box Button32 uses for the running process.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			try {
				this.StopCDMCI();
			}
			catch (Exception ex) {
				
			}
			
			try {
				if (!this.SaturnThread.IsAlive) {
					this.SaturnThread = new System.Threading.Thread(this.StartGsaturn);
					this.SaturnThread.Start();
					object lv = this.ComboBox37.SelectedItem;
					if (ObjectType.ObjTst(lv, "Normal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Normal;
					}
					else if (ObjectType.ObjTst(lv, "Lowest", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Lowest;
					}
					else if (ObjectType.ObjTst(lv, "Highest", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Highest;
					}
					else if (ObjectType.ObjTst(lv, "BelowNormal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.BelowNormal;
					}
					else if (ObjectType.ObjTst(lv, "AboveNormal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.AboveNormal;
					}
				}
			}
			catch (Exception ex) {
				// This is the same fallback as in the -i handler: with a null SaturnThread,
				// IsAlive throws, so the first launch starts here.
				try {
					this.SaturnThread = new System.Threading.Thread(this.StartGsaturn);
					this.SaturnThread.Start();
					object lv = this.ComboBox37.SelectedItem;
					if (ObjectType.ObjTst(lv, "Normal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Normal;
					}
					else if (ObjectType.ObjTst(lv, "Lowest", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Lowest;
					}
					else if (ObjectType.ObjTst(lv, "Highest", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.Highest;
					}
					else if (ObjectType.ObjTst(lv, "BelowNormal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.BelowNormal;
					}
					else if (ObjectType.ObjTst(lv, "AboveNormal", false) == 0) {
						this.SaturnThread.Priority = System.Threading.ThreadPriority.AboveNormal;
					}
				}
				catch (Exception ex2) {
					
				}
			}
		}
		
		/// <summary>
		/// Thread body for Button1. Shell starts Cassini.exe from the working directory with -DISK
		/// and returns without waiting for it to exit, and a start failure is shown through Msg
		/// with the form caption as title.
		/// </summary>
		private void StartGsaturn()
		{
			try {
				Interaction.Shell("Cassini.exe -DISK", AppWinStyle.NormalFocus, false, -1);
			}
			catch (Exception ex) {
				this.Msg(ex.Message, this.Text);
			}
		}
		
		/// <summary>
		/// Thread body for Button2; it differs from StartGsaturn only in the -i switch.
		/// </summary>
		private void StartGsaturni()
		{
			try {
				Interaction.Shell("Cassini.exe -i", AppWinStyle.NormalFocus, false, -1);
			}
			catch (Exception ex) {
				this.Msg(ex.Message, this.Text);
			}
		}
		
		/// <summary>
		/// Reads GAMES.DAT from the working directory into TextBox1 while the status form is shown,
		/// then enables Button8 so the text can be written back.
		/// </summary>
		private void Button9_Click(object sender, System.EventArgs e)
		{
			GSaturnTool.status Frm;
			Frm = new GSaturnTool.status();
			StreamReader DestinationSaveFile = default(StreamReader);

			try {
				Frm.Show("Open GAMES.DAT");
				DestinationSaveFile = File.OpenText("GAMES.DAT");
				this.TextBox1.Text = DestinationSaveFile.ReadToEnd();
				this.Button8.Enabled = true;
				// The return still runs the finally block, which closes the reader and the status
				// form.
				return;
			}
			catch (Exception ex) {
				// On failure, TextBox1 and Button8 keep the state they had before.
				this.Msg("Unable to open the GAMES.DAT", "Files Missing");
			}
			finally {
				
				if ((DestinationSaveFile != null)) {
					DestinationSaveFile.Close();
					Frm.Close();
				}
				Frm.Close();
			}
		}
		
		/// <summary>
		/// Empties the editor and disables Button8, so an empty TextBox1 is not written over
		/// GAMES.DAT.
		/// </summary>
		private void Button31_Click(object sender, System.EventArgs e)
		{
			this.TextBox1.Text = "";
			this.Button8.Enabled = false;
		}
		
		/// <summary>
		/// Writes the whole of TextBox1 back to GAMES.DAT in the working directory while the status
		/// form is shown.
		/// </summary>
		private void Button8_Click(object sender, System.EventArgs e)
		{
			GSaturnTool.status Frm;
			Frm = new GSaturnTool.status();
			StreamWriter SourceSaveFile = default(StreamWriter);

			try {
				Frm.Show("Save GAMES.DAT");
				// CreateText creates the file or truncates an existing one, so the saved file
				// holds exactly the text box contents and nothing from before.
				SourceSaveFile = File.CreateText("GAMES.DAT");
				SourceSaveFile.Write(this.TextBox1.Text);
				// Flush pushes the buffered text to disk before the finally block closes the
				// writer.
				SourceSaveFile.Flush();
				return;
			}
			catch (Exception ex) {
				this.Msg("File could not be opened or written to.", "Error");
			}
			finally {
				
				if ((SourceSaveFile != null)) {
					SourceSaveFile.Close();
					Frm.Close();
				}
				Frm.Close();
			}
		}
		
		/// <summary>
		/// Opens GAMES.DAT in Notepad as a separate process. Edits made there do not reach TextBox1
		/// until Button9 reloads the file, and a later save through Button8 overwrites them.
		/// </summary>
		private void Button10_Click(object sender, System.EventArgs e)
		{
			try {
				System.Diagnostics.Process.Start("Notepad.exe", "GAMES.DAT");
			}
			catch (Exception ex) {
				this.Msg("Unable to edit/or start Games.dat", "Error");
			}
		}
		
		/// <summary>
		/// Looks up KeyIn in a fixed table and returns the matching output code as a string boxed
		/// in object. For example, "49" yields "2" and "38" yields "200".
		/// </summary>
		private object KeyName(string KeyIn)
		{
			string KeyOut = null;
			string caseStmtSwitchVar = KeyIn;
			// Matching uses exact string equality, so the input must be the bare decimal number;
			// "049" or " 49" finds no entry.
			if (caseStmtSwitchVar == ("49")) {
				KeyOut = Convert.ToString(2);
			}
			else if (caseStmtSwitchVar == ("50")) {
				KeyOut = Convert.ToString(3);
			}
			else if (caseStmtSwitchVar == ("51")) {
				KeyOut = Convert.ToString(4);
			}
			else if (caseStmtSwitchVar == ("52")) {
				KeyOut = Convert.ToString(5);
			}
			else if (caseStmtSwitchVar == ("53")) {
				KeyOut = Convert.ToString(6);
			}
			else if (caseStmtSwitchVar == ("54")) {
				KeyOut = Convert.ToString(7);
			}
			else if (caseStmtSwitchVar == ("55")) {
				KeyOut = Convert.ToString(8);
			}
			else if (caseStmtSwitchVar == ("56")) {
				KeyOut = Convert.ToString(9);
			}
			else if (caseStmtSwitchVar == ("57")) {
				KeyOut = Convert.ToString(10);
			}
			else if (caseStmtSwitchVar == ("48")) {
				KeyOut = Convert.ToString(11);
			}
			else if (caseStmtSwitchVar == ("189")) {
				KeyOut = Convert.ToString(12);
			}
			else if (caseStmtSwitchVar == ("187")) {
				KeyOut = Convert.ToString(13);
			}
			else if (caseStmtSwitchVar == ("220")) {
				KeyOut = Convert.ToString(43);
			}
			else if (caseStmtSwitchVar == ("8")) {
				KeyOut = Convert.ToString(14);
			}
			else if (caseStmtSwitchVar == ("81")) {
				KeyOut = Convert.ToString(16);
			}
			else if (caseStmtSwitchVar == ("87")) {
				KeyOut = Convert.ToString(17);
			}
			else if (caseStmtSwitchVar == ("69")) {
				KeyOut = Convert.ToString(18);
			}
			else if (caseStmtSwitchVar == ("82")) {
				KeyOut = Convert.ToString(19);
			}
			else if (caseStmtSwitchVar == ("84")) {
				KeyOut = Convert.ToString(20);
			}
			else if (caseStmtSwitchVar == ("89")) {
				KeyOut = Convert.ToString(21);
			}
			else if (caseStmtSwitchVar == ("85")) {
				KeyOut = Convert.ToString(22);
			}
			else if (caseStmtSwitchVar == ("73")) {
				KeyOut = Convert.ToString(23);
			}
			else if (caseStmtSwitchVar == ("79")) {
				KeyOut = Convert.ToString(24);
			}
			else if (caseStmtSwitchVar == ("80")) {
				KeyOut = Convert.ToString(25);
			}
			else if (caseStmtSwitchVar == ("219")) {
				KeyOut = Convert.ToString(26);
			}
			else if (caseStmtSwitchVar == ("221")) {
				KeyOut = Convert.ToString(27);
			}
			else if (caseStmtSwitchVar == ("13")) {
				KeyOut = Convert.ToString(28);
			}
			else if (caseStmtSwitchVar == ("65")) {
				KeyOut = Convert.ToString(30);
			}
			else if (caseStmtSwitchVar == ("83")) {
				KeyOut = Convert.ToString(31);
			}
			else if (caseStmtSwitchVar == ("68")) {
				KeyOut = Convert.ToString(32);
			}
			else if (caseStmtSwitchVar == ("70")) {
				KeyOut = Convert.ToString(33);
			}
			else if (caseStmtSwitchVar == ("71")) {
				KeyOut = Convert.ToString(34);
			}
			else if (caseStmtSwitchVar == ("72")) {
				KeyOut = Convert.ToString(35);
			}
			else if (caseStmtSwitchVar == ("74")) {
				KeyOut = Convert.ToString(36);
			}
			else if (caseStmtSwitchVar == ("75")) {
				KeyOut = Convert.ToString(37);
			}
			else if (caseStmtSwitchVar == ("76")) {
				KeyOut = Convert.ToString(38);
			}
			else if (caseStmtSwitchVar == ("186")) {
				KeyOut = Convert.ToString(39);
			}
			else if (caseStmtSwitchVar == ("90")) {
				KeyOut = Convert.ToString(44);
			}
			else if (caseStmtSwitchVar == ("88")) {
				KeyOut = Convert.ToString(45);
			}
			else if (caseStmtSwitchVar == ("67")) {
				KeyOut = Convert.ToString(46);
			}
			else if (caseStmtSwitchVar == ("86")) {
				KeyOut = Convert.ToString(47);
			}
			else if (caseStmtSwitchVar == ("66")) {
				KeyOut = Convert.ToString(48);
			}
			else if (caseStmtSwitchVar == ("78")) {
				KeyOut = Convert.ToString(49);
			}
			else if (caseStmtSwitchVar == ("77")) {
				KeyOut = Convert.ToString(50);
			}
			else if (caseStmtSwitchVar == ("188")) {
				KeyOut = Convert.ToString(51);
			}
			else if (caseStmtSwitchVar == ("190")) {
				KeyOut = Convert.ToString(52);
			}
			else if (caseStmtSwitchVar == ("191")) {
				KeyOut = Convert.ToString(53);
			}
			else if (caseStmtSwitchVar == ("96")) {
				// In this range the outputs are not in ascending order: "96" gives 82, "97" to
				// "99" give 79 to 81, "100" to "102" give 75 to 77, and "103" to "105" give 71 to
				// 73.
				KeyOut = Convert.ToString(82);
			}
			else if (caseStmtSwitchVar == ("97")) {
				KeyOut = Convert.ToString(79);
			}
			else if (caseStmtSwitchVar == ("98")) {
				KeyOut = Convert.ToString(80);
			}
			else if (caseStmtSwitchVar == ("99")) {
				KeyOut = Convert.ToString(81);
			}
			else if (caseStmtSwitchVar == ("100")) {
				KeyOut = Convert.ToString(75);
			}
			else if (caseStmtSwitchVar == ("101")) {
				KeyOut = Convert.ToString(76);
			}
			else if (caseStmtSwitchVar == ("102")) {
				KeyOut = Convert.ToString(77);
			}
			else if (caseStmtSwitchVar == ("103")) {
				KeyOut = Convert.ToString(71);
			}
			else if (caseStmtSwitchVar == ("104")) {
				KeyOut = Convert.ToString(72);
			}
			else if (caseStmtSwitchVar == ("105")) {
				KeyOut = Convert.ToString(73);
			}
			else if (caseStmtSwitchVar == ("38")) {
				// "38", "40", "37" and "39" are the only inputs whose outputs are 200 or more.
				KeyOut = Convert.ToString(200);
			}
			else if (caseStmtSwitchVar == ("40")) {
				KeyOut = Convert.ToString(208);
			}
			else if (caseStmtSwitchVar == ("37")) {
				KeyOut = Convert.ToString(203);
			}
			else if (caseStmtSwitchVar == ("39")) {
				KeyOut = Convert.ToString(205);
			}
			else {
				// For an unknown code, a message is shown and KeyOut stays null, so the caller
				// receives null instead of a string.
				Msg("KeyMapping not found", this.Text);
			}
			return KeyOut;
		}
		
		
	}
	
}

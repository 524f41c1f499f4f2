/*
 * Fills ListView2 with one status row for each emulator file expected in the working directory,
 * and fills ComboBox38 with the drive letters found to be CD-ROM drives. CheckItem runs the same
 * check on thirteen fixed file names. A file that is present gets "OK", its rounded size, its last
 * write time, its folder and image 14. A missing file gets a silver row with "Not Found", three
 * "Null" cells and image 13. AddCDDrive asks DriveImageIndex2 about each letter, binds the matches
 * without colons to ComboBox38 and stores the first match, with its colon restored, in
 * CDROMLetter.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.Win32;


namespace GSaturnTool
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Appends rows to ListView2 without clearing it, so each call adds another thirteen rows.
		/// Each file is checked in its own try block, so a failure on one row is swallowed and the
		/// next file is still checked.
		/// </summary>
		object CheckItem()
		{
			object functionReturnValue = null;

			
			try
			{

				// The names are relative, so FileInfo resolves them against the process working
				// directory.
				string fileName1 = "Cassini.exe";


				var inf1 = new FileInfo(fileName1);
				

				// The row is added before the file is examined, so it appears with its name in the
				// first column whether or not the file is found.
				var listItem1 = this.ListView2.Items.Add(fileName1);
				

				try
				{
					
					// When the file is missing, the throw expression fires before any cell is
					// added, so the catch supplies all four remaining cells and the row has the
					// same five-column shape as a found file.
					listItem1.SubItems.Add(inf1.Exists ? "OK" : throw new FileNotFoundException(fileName1));
					
					// The size is shown in decimal megabytes rounded to two places, so a 2,345,678
					// byte file shows as 2.35 MB. Convert.ToString uses the current culture, so
					// the decimal separator may be a comma.
					listItem1.SubItems.Add(Convert.ToString(Math.Round(inf1.Length / 1000000.0d, 2)) + " MB");
				
					listItem1.SubItems.Add(Convert.ToString(inf1.LastWriteTime));
					
					listItem1.SubItems.Add(inf1.DirectoryName);
					
					// Image index 14 marks a found file and 13 marks a missing one, and the same
					// pair is used for every row.
					listItem1.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					// The silver background and the placeholder cells mark the missing file;
					// "Null" is literal text, not an empty value.
					listItem1.BackColor = Color.Silver;
					
					listItem1.SubItems.Add("Not Found");
					
					listItem1.SubItems.Add("Null");
					
					listItem1.SubItems.Add("Null");
					
					listItem1.SubItems.Add("Null");
					
					listItem1.ImageIndex = 13;
					
				}
				// Setting the local to null only drops this reference, and the row stays in
				// ListView2.
				listItem1 = null;
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{

				// GENTOC.EXE is sized in megabytes, like Cassini.exe, Cass.bin and GAMES.DAT.
				string fileName2 = "GENTOC.EXE";

				

				var inf2 = new FileInfo( fileName2);
				

				var listItem2 = this.ListView2.Items.Add(fileName2);
				

				try
				{





					listItem2.SubItems.Add(inf2.Exists ? "OK" : throw new FileNotFoundException(fileName2));
					
					listItem2.SubItems.Add(Convert.ToString(Math.Round(inf2.Length / 1000000.0d, 2)) + " MB");
					
					listItem2.SubItems.Add(Convert.ToString(inf2.LastWriteTime));
					
					listItem2.SubItems.Add(inf2.DirectoryName);
					
					listItem2.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem2.BackColor = Color.Silver;
					
					listItem2.SubItems.Add("Not Found");
					
					listItem2.SubItems.Add("Null");
					
					listItem2.SubItems.Add("Null");
					
					listItem2.SubItems.Add("Null");
					
					listItem2.ImageIndex = 13;
					
				}
				
				listItem2 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{
				string fileName3 = "Cass.bin";


				var inf3 = new FileInfo(fileName3);
				

				var listItem3 = this.ListView2.Items.Add(fileName3);
				

				try
				{





					listItem3.SubItems.Add(inf3.Exists ? "OK" : throw new FileNotFoundException(fileName3));
					
					listItem3.SubItems.Add(Convert.ToString(Math.Round(inf3.Length / 1000000.0d, 2)) + " MB");
					
					listItem3.SubItems.Add(Convert.ToString(inf3.LastWriteTime));
					
					listItem3.SubItems.Add(inf3.DirectoryName);
					
					listItem3.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem3.BackColor = Color.Silver;
					
					listItem3.SubItems.Add("Not Found");
					
					listItem3.SubItems.Add("Null");
					
					listItem3.SubItems.Add("Null");
					
					listItem3.SubItems.Add("Null");
					
					listItem3.ImageIndex = 13;
					
				}
				
				listItem3 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{

				// Conf.ini and the remaining .ini and .log files are sized in kilobytes by
				// dividing by 1000, so a 1,536 byte file shows as 1.54 KB.
				string fileName4 = "Conf.ini";

				

				var inf4 = new FileInfo(fileName4);
				

				var listItem4 = this.ListView2.Items.Add(fileName4);
				

				try
				{





					listItem4.SubItems.Add(inf4.Exists ? "OK" : throw new FileNotFoundException(fileName4));
					
					listItem4.SubItems.Add(Convert.ToString(Math.Round(inf4.Length / 1000.0d, 2)) + " KB");
					
					listItem4.SubItems.Add(Convert.ToString(inf4.LastWriteTime));
					
					listItem4.SubItems.Add(inf4.DirectoryName);
					
					listItem4.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem4.BackColor = Color.Silver;
					
					listItem4.SubItems.Add("Not Found");
					
					listItem4.SubItems.Add("Null");
					
					listItem4.SubItems.Add("Null");
					
					listItem4.SubItems.Add("Null");
					
					listItem4.ImageIndex = 13;
					
				}
				
				listItem4 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{

				// This is the file Button9 loads and Button8 writes. Because it is sized in
				// megabytes, a small file rounds down: 4,000 bytes gives 0.004, which shows as 0
				// MB.
				string fileName5 = "GAMES.DAT";

				

				var inf5 = new FileInfo(fileName5);
				

				var listItem5 = this.ListView2.Items.Add(fileName5);
				

				try
				{





					listItem5.SubItems.Add(inf5.Exists ? "OK" : throw new FileNotFoundException(fileName5));
					
					listItem5.SubItems.Add(Convert.ToString(Math.Round(inf5.Length / 1000000.0d, 2)) + " MB");
					
					listItem5.SubItems.Add(Convert.ToString(inf5.LastWriteTime));
					
					listItem5.SubItems.Add(inf5.DirectoryName);
					
					listItem5.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem5.BackColor = Color.Silver;
					
					listItem5.SubItems.Add("Not Found");
					
					listItem5.SubItems.Add("Null");
					
					listItem5.SubItems.Add("Null");
					
					listItem5.SubItems.Add("Null");
					
					listItem5.ImageIndex = 13;
					
				}
				
				listItem5 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{

				// The keyboard and gamepad files for players 1 and 2 follow in a fixed order, and
				// each gets the same found-or-missing handling.
				string fileName6 = "keyboardPlayer1.ini";

				

				var inf6 = new FileInfo(fileName6);
				

				var listItem6 = this.ListView2.Items.Add(fileName6);
				

				try
				{





					listItem6.SubItems.Add(inf6.Exists ? "OK" : throw new FileNotFoundException(fileName6));
					
					listItem6.SubItems.Add(Convert.ToString(Math.Round(inf6.Length / 1000.0d, 2)) + " KB");
					
					listItem6.SubItems.Add(Convert.ToString(inf6.LastWriteTime));
					
					listItem6.SubItems.Add(inf6.DirectoryName);
					
					listItem6.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem6.BackColor = Color.Silver;
					
					listItem6.SubItems.Add("Not Found");
					
					listItem6.SubItems.Add("Null");
					
					listItem6.SubItems.Add("Null");
					
					listItem6.SubItems.Add("Null");
					
					listItem6.ImageIndex = 13;
					
				}
				
				listItem6 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{

				string fileName7 = "keyboardPlayer2.ini";

				

				var inf7 = new FileInfo(fileName7);
				

				var listItem7 = this.ListView2.Items.Add(fileName7);
				

				try
				{





					listItem7.SubItems.Add(inf7.Exists ? "OK" : throw new FileNotFoundException(fileName7));
					
					listItem7.SubItems.Add(Convert.ToString(Math.Round(inf7.Length / 1000.0d, 2)) + " KB");
					
					listItem7.SubItems.Add(Convert.ToString(inf7.LastWriteTime));
					
					listItem7.SubItems.Add(inf7.DirectoryName);
					
					listItem7.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem7.BackColor = Color.Silver;
					
					listItem7.SubItems.Add("Not Found");
					
					listItem7.SubItems.Add("Null");
					
					listItem7.SubItems.Add("Null");
					
					listItem7.SubItems.Add("Null");
					
					listItem7.ImageIndex = 13;
					
				}
				
				listItem7 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{

				string fileName8 = "keyGamePadPlayer1.ini";

				

				var inf8 = new FileInfo(fileName8);
				

				var listItem8 = this.ListView2.Items.Add(fileName8);
				

				try
				{





					listItem8.SubItems.Add(inf8.Exists ? "OK" : throw new FileNotFoundException(fileName8));
					
					listItem8.SubItems.Add(Convert.ToString(Math.Round(inf8.Length / 1000.0d, 2)) + " KB");
					
					listItem8.SubItems.Add(Convert.ToString(inf8.LastWriteTime));
					
					listItem8.SubItems.Add(inf8.DirectoryName);
					
					listItem8.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem8.BackColor = Color.Silver;
					
					listItem8.SubItems.Add("Not Found");
					
					listItem8.SubItems.Add("Null");
					
					listItem8.SubItems.Add("Null");
					
					listItem8.SubItems.Add("Null");
					
					listItem8.ImageIndex = 13;
					
				}
				
				listItem8 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{

				string fileName9 = "keyGamePadPlayer2.ini";

				

				var inf9 = new FileInfo(fileName9);
				

				var listItem9 = this.ListView2.Items.Add(fileName9);
				

				try
				{





					listItem9.SubItems.Add(inf9.Exists ? "OK" : throw new FileNotFoundException(fileName9));
					
					listItem9.SubItems.Add(Convert.ToString(Math.Round(inf9.Length / 1000.0d, 2)) + " KB");
					
					listItem9.SubItems.Add(Convert.ToString(inf9.LastWriteTime));
					
					listItem9.SubItems.Add(inf9.DirectoryName);
					
					listItem9.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem9.BackColor = Color.Silver;
					
					listItem9.SubItems.Add("Not Found");
					
					listItem9.SubItems.Add("Null");
					
					listItem9.SubItems.Add("Null");
					
					listItem9.SubItems.Add("Null");
					
					listItem9.ImageIndex = 13;
					
				}
				
				listItem9 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{

				// SystemSetting.ini, VideoSetting.ini and User.ini are checked next, in that order
				// and in kilobytes.
				string fileName10 = "SystemSetting.ini";

				

				var inf10 = new FileInfo(fileName10);
				

				var listItem10 = this.ListView2.Items.Add(fileName10);
				

				try
				{





					listItem10.SubItems.Add(inf10.Exists ? "OK" : throw new FileNotFoundException(fileName10));
					
					listItem10.SubItems.Add(Convert.ToString(Math.Round(inf10.Length / 1000.0d, 2)) + " KB");
					
					listItem10.SubItems.Add(Convert.ToString(inf10.LastWriteTime));
					
					listItem10.SubItems.Add(inf10.DirectoryName);
					
					listItem10.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem10.BackColor = Color.Silver;
					
					listItem10.SubItems.Add("Not Found");
					
					listItem10.SubItems.Add("Null");
					
					listItem10.SubItems.Add("Null");
					
					listItem10.SubItems.Add("Null");
					
					listItem10.ImageIndex = 13;
					
				}
				
				listItem10 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{
				string fileName11 = "VideoSetting.ini";


				var inf11 = new FileInfo(fileName11);
				

				var listItem11 = this.ListView2.Items.Add(fileName11);
				

				try
				{





					listItem11.SubItems.Add(inf11.Exists ? "OK" : throw new FileNotFoundException(fileName11));
					
					listItem11.SubItems.Add(Convert.ToString(Math.Round(inf11.Length / 1000.0d, 2)) + " KB");
					
					listItem11.SubItems.Add(Convert.ToString(inf11.LastWriteTime));
					
					listItem11.SubItems.Add(inf11.DirectoryName);
					
					listItem11.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem11.BackColor = Color.Silver;
					
					listItem11.SubItems.Add("Not Found");
					
					listItem11.SubItems.Add("Null");
					
					listItem11.SubItems.Add("Null");
					
					listItem11.SubItems.Add("Null");
					
					listItem11.ImageIndex = 13;
					
				}
				
				listItem11 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{
				string fileName12 = "User.ini";


				var inf12 = new FileInfo(fileName12);
				

				var listItem12 = this.ListView2.Items.Add(fileName12);
				

				try
				{





					listItem12.SubItems.Add(inf12.Exists ? "OK" : throw new FileNotFoundException(fileName12));
					
					listItem12.SubItems.Add(Convert.ToString(Math.Round(inf12.Length / 1000.0d, 2)) + " KB");
					
					listItem12.SubItems.Add(Convert.ToString(inf12.LastWriteTime));
					
					listItem12.SubItems.Add(inf12.DirectoryName);
					
					listItem12.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem12.BackColor = Color.Silver;
					
					listItem12.SubItems.Add("Not Found");
					
					listItem12.SubItems.Add("Null");
					
					listItem12.SubItems.Add("Null");
					
					listItem12.SubItems.Add("Null");
					
					listItem12.ImageIndex = 13;
					
				}
				
				listItem12 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			try
			{
				// CueLog.log is the last row. A zero-length file still counts as found and shows 0
				// KB.
				string fileName13 = "CueLog.log";


				var inf13 = new FileInfo(fileName13);
				

				var listItem13 = this.ListView2.Items.Add(fileName13);
				

				try
				{





					listItem13.SubItems.Add(inf13.Exists ? "OK" : throw new FileNotFoundException(fileName13));
					
					listItem13.SubItems.Add(Convert.ToString(Math.Round(inf13.Length / 1000.0d, 2)) + " KB");
					
					listItem13.SubItems.Add(Convert.ToString(inf13.LastWriteTime));
					
					listItem13.SubItems.Add(inf13.DirectoryName);
					
					listItem13.ImageIndex = 14;
				

				}
                catch (Exception ex)
                {
					
					listItem13.BackColor = Color.Silver;
					
					listItem13.SubItems.Add("Not Found");
					
					listItem13.SubItems.Add("Null");
					
					listItem13.SubItems.Add("Null");
					
					listItem13.SubItems.Add("Null");
					
					listItem13.ImageIndex = 13;
					
				}
				
				listItem13 = null;
				
				
			}
            catch (Exception ex)
            {
				
			}

			// functionReturnValue is never assigned, so callers get null and the rows added to
			// ListView2 are the only output.
			return functionReturnValue;
		}
		
		/// <summary>
		/// Collects the CD-ROM drive letters, binds them to ComboBox38 and remembers the first one
		/// in CDROMLetter; it also always returns null.
		/// </summary>
		object AddCDDrive()
		{
			object functionReturnValue = null;


			// The letters are separated by two spaces, so splitting on one space also yields an
			// empty entry between each pair. Every entry, empty or not, goes through the check
			// below.
			string cdrLetters = "C:  D:  E:  F:  G:  H:  I:  J:  K:  L:  M:  N:  O:  P:  Q:  R:  S:  T:  U:  V:  W:  X:  Y:  Z";
			string[] arrayCdr = cdrLetters.Split(' ');
			
			var ArrayCDDr = new ArrayList();
			
			foreach (string Letter in arrayCdr)
			{
				
				// A letter whose check throws is skipped by the empty catch, and the loop moves on
				// to the next entry.
				try
				{
				
					// Only an exact "CDROM" result from DriveImageIndex2 counts. The colon is
					// removed before the letter is stored, so "E:" becomes "E".
					if (DriveImageIndex2( Letter) == "CDROM")
					{
						ArrayCDDr.Add(Letter.Replace(":", ""));
					}

				}
                catch (Exception ex)
                {
					
				}
				
			}
			
			
			// Binding the ArrayList as DataSource replaces the combo's items with these letters;
			// when none are found, the combo is bound to an empty list.
			this.ComboBox38.DataSource = ArrayCDDr;

			if (ArrayCDDr.Count > 0)
			{
				// The colon is added back for CDROMLetter, so a first match of "E" gives "E:".
				// When no CD-ROM drive is found, CDROMLetter keeps whatever value it already had.
				CDROMLetter = Convert.ToString(ArrayCDDr[0] + ":");
			}


			

			
			
			return functionReturnValue;
		}
	}
}

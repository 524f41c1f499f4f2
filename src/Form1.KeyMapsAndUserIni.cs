/*
 * Lets the user capture a key for each emulated pad button and save keyboard and gamepad mappings
 * for two players, plus a user.ini of emulator settings. Each TextBoxN_KeyDown handler turns the
 * pressed key's integer code into text. It stores KeyName's result in its text box and
 * KeyNameChar's readable name in the paired label. The four save buttons each write one key-map
 * file through a Trace listener, then may call SaveUserIni, which builds user.ini from other form
 * controls and appends whichever key-map files exist. All writing goes through the process-wide
 * Trace.Listeners collection, so each writer clears it and installs its own file listener first,
 * and each key-map file must be closed before SaveUserIni reads it back.
 */
namespace GSaturnTool
{
	using System;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using System.Diagnostics;
	using System.IO;
	using System.Windows.Forms;

	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Combo boxes 3 to 15 hold the gamepad choice for each pad button; Button12_Click and
		/// Button14_Click write their SelectedItem values, with ComboBox4 saved as UP and ComboBox3
		/// as START.
		/// </summary>
		internal virtual ComboBox ComboBox9 { get; set; }

		internal virtual ComboBox ComboBox8 { get; set; }

		internal virtual ComboBox ComboBox10 { get; set; }

		internal virtual ComboBox ComboBox11 { get; set; }

		internal virtual ComboBox ComboBox12 { get; set; }

		internal virtual ComboBox ComboBox13 { get; set; }

		internal virtual ComboBox ComboBox7 { get; set; }

		internal virtual ComboBox ComboBox14 { get; set; }

		internal virtual ComboBox ComboBox15 { get; set; }

		internal virtual ComboBox ComboBox6 { get; set; }

		internal virtual ComboBox ComboBox5 { get; set; }

		internal virtual ComboBox ComboBox4 { get; set; }

		internal virtual ComboBox ComboBox3 { get; set; }

		/// <summary>
		/// Labels 71 to 83 show the readable key name for text boxes 3 to 15 in the same order,
		/// from Label71 for TextBox3 through Label83 for TextBox15.
		/// </summary>
		internal virtual Label Label71 { get; set; }

		internal virtual Label Label72 { get; set; }

		internal virtual Label Label73 { get; set; }

		internal virtual Label Label74 { get; set; }

		internal virtual Label Label75 { get; set; }

		internal virtual Label Label76 { get; set; }

		internal virtual Label Label77 { get; set; }

		internal virtual Label Label78 { get; set; }

		internal virtual Label Label79 { get; set; }

		internal virtual Label Label80 { get; set; }

		internal virtual Label Label81 { get; set; }

		internal virtual Label Label82 { get; set; }

		internal virtual Label Label83 { get; set; }

		/// <summary>
		/// Text boxes 3 to 15 hold the captured keys written to the keyboard map files; TextBox3 is
		/// saved as START and TextBox4 to TextBox7 as the four directions.
		/// </summary>
		internal virtual TextBox TextBox3 { get; set; }

		/// <summary>
		/// When checked, every one of the four save buttons also rewrites user.ini through
		/// SaveUserIni.
		/// </summary>
		internal virtual CheckBox CheckBox1 { get; set; }

		internal virtual TextBox TextBox4 { get; set; }

		internal virtual TextBox TextBox5 { get; set; }

		internal virtual TextBox TextBox6 { get; set; }

		internal virtual TextBox TextBox7 { get; set; }

		internal virtual TextBox TextBox8 { get; set; }

		internal virtual TextBox TextBox9 { get; set; }

		internal virtual TextBox TextBox10 { get; set; }

		internal virtual TextBox TextBox11 { get; set; }

		internal virtual TextBox TextBox12 { get; set; }

		internal virtual TextBox TextBox13 { get; set; }

		internal virtual TextBox TextBox14 { get; set; }

		internal virtual TextBox TextBox15 { get; set; }

		/// <summary>
		/// Maps a key code given as decimal text to a short display name by testing fixed values
		/// one after another and returning on the first match. For example "65" returns "A", "96"
		/// returns "NUM0" and "38" returns "UP". Any code not listed falls through and returns
		/// null, which leaves the caller's label empty.
		/// </summary>
		private object KeyNameChar(string KeyIn)
		{
			object withNameReturned = default;
			string PerkaraName = KeyIn;

			// Comparison is plain string equality, so text such as "049" or " 49" does not match
			// the "1" key.
			bool condition = PerkaraName == "49";

			if (condition)
			{
				withNameReturned = "1";
				return withNameReturned;
			}

			condition = PerkaraName == "50";
			if (condition)
			{
				withNameReturned = "2";
				return withNameReturned;
			}

			condition = PerkaraName == "51";
			if (condition)
			{
				withNameReturned = "3";
				return withNameReturned;
			}

			condition = PerkaraName == "52";
			if (condition)
			{
				withNameReturned = "4";
				return withNameReturned;
			}

			condition = PerkaraName == "53";
			if (condition)
			{
				withNameReturned = "5";
				return withNameReturned;
			}

			condition = PerkaraName == "54";
			if (condition)
			{
				withNameReturned = "6";
				return withNameReturned;
			}

			condition = PerkaraName == "55";
			if (condition)
			{
				withNameReturned = "7";
				return withNameReturned;
			}

			condition = PerkaraName == "56";
			if (condition)
			{
				withNameReturned = "8";
				return withNameReturned;
			}

			condition = PerkaraName == "57";
			if (condition)
			{
				withNameReturned = "9";
				return withNameReturned;
			}

			condition = PerkaraName == "48";
			if (condition)
			{
				withNameReturned = "0";
				return withNameReturned;
			}

			// Punctuation keys return their own character, for example "189" gives "-" and "220"
			// gives a backslash.
			condition = PerkaraName == "189";
			if (condition)
			{
				withNameReturned = "-";
				return withNameReturned;
			}

			condition = PerkaraName == "187";
			if (condition)
			{
				withNameReturned = "=";
				return withNameReturned;
			}

			condition = PerkaraName == "220";
			if (condition)
			{
				withNameReturned = @"\";
				return withNameReturned;
			}

			// The tests are not in numeric order, but each code appears only once, so their order
			// does not change the result.
			condition = PerkaraName == "8";
			if (condition)
			{
				withNameReturned = "back";
				return withNameReturned;
			}

			condition = PerkaraName == "81";
			if (condition)
			{
				withNameReturned = "Q";
				return withNameReturned;
			}

			condition = PerkaraName == "87";
			if (condition)
			{
				withNameReturned = "W";
				return withNameReturned;
			}

			condition = PerkaraName == "69";
			if (condition)
			{
				withNameReturned = "E";
				return withNameReturned;
			}

			condition = PerkaraName == "82";
			if (condition)
			{
				withNameReturned = "R";
				return withNameReturned;
			}

			condition = PerkaraName == "84";
			if (condition)
			{
				withNameReturned = "T";
				return withNameReturned;
			}

			condition = PerkaraName == "89";
			if (condition)
			{
				withNameReturned = "Y";
				return withNameReturned;
			}

			condition = PerkaraName == "85";
			if (condition)
			{
				withNameReturned = "U";
				return withNameReturned;
			}

			condition = PerkaraName == "73";
			if (condition)
			{
				withNameReturned = "I";
				return withNameReturned;
			}

			condition = PerkaraName == "79";
			if (condition)
			{
				withNameReturned = "O";
				return withNameReturned;
			}

			condition = PerkaraName == "80";
			if (condition)
			{
				withNameReturned = "P";
				return withNameReturned;
			}

			condition = PerkaraName == "219";
			if (condition)
			{
				withNameReturned = "[";
				return withNameReturned;
			}

			condition = PerkaraName == "221";
			if (condition)
			{
				withNameReturned = "]";
				return withNameReturned;
			}

			condition = PerkaraName == "13";
			if (condition)
			{
				withNameReturned = "ENTER";
				return withNameReturned;
			}

			condition = PerkaraName == "65";
			if (condition)
			{
				withNameReturned = "A";
				return withNameReturned;
			}

			condition = PerkaraName == "83";
			if (condition)
			{
				withNameReturned = "S";
				return withNameReturned;
			}

			condition = PerkaraName == "68";
			if (condition)
			{
				withNameReturned = "D";
				return withNameReturned;
			}

			condition = PerkaraName == "70";
			if (condition)
			{
				withNameReturned = "F";
				return withNameReturned;
			}

			condition = PerkaraName == "71";
			if (condition)
			{
				withNameReturned = "G";
				return withNameReturned;
			}

			condition = PerkaraName == "72";
			if (condition)
			{
				withNameReturned = "H";
				return withNameReturned;
			}

			condition = PerkaraName == "74";
			if (condition)
			{
				withNameReturned = "J";
				return withNameReturned;
			}

			condition = PerkaraName == "75";
			if (condition)
			{
				withNameReturned = "K";
				return withNameReturned;
			}

			condition = PerkaraName == "76";
			if (condition)
			{
				withNameReturned = "L";
				return withNameReturned;
			}

			condition = PerkaraName == "186";
			if (condition)
			{
				withNameReturned = ";";
				return withNameReturned;
			}

			condition = PerkaraName == "90";
			if (condition)
			{
				withNameReturned = "Z";
				return withNameReturned;
			}

			condition = PerkaraName == "88";
			if (condition)
			{
				withNameReturned = "X";
				return withNameReturned;
			}

			condition = PerkaraName == "67";
			if (condition)
			{
				withNameReturned = "C";
				return withNameReturned;
			}

			condition = PerkaraName == "86";
			if (condition)
			{
				withNameReturned = "V";
				return withNameReturned;
			}

			condition = PerkaraName == "66";
			if (condition)
			{
				withNameReturned = "B";
				return withNameReturned;
			}

			condition = PerkaraName == "78";
			if (condition)
			{
				withNameReturned = "N";
				return withNameReturned;
			}

			condition = PerkaraName == "77";
			if (condition)
			{
				withNameReturned = "M";
				return withNameReturned;
			}

			condition = PerkaraName == "188";
			if (condition)
			{
				withNameReturned = ",";
				return withNameReturned;
			}

			condition = PerkaraName == "190";
			if (condition)
			{
				withNameReturned = ".";
				return withNameReturned;
			}

			condition = PerkaraName == "191";
			if (condition)
			{
				withNameReturned = "/";
				return withNameReturned;
			}

			condition = PerkaraName == "96";
			if (condition)
			{
				withNameReturned = "NUM0";
				return withNameReturned;
			}

			condition = PerkaraName == "97";
			if (condition)
			{
				withNameReturned = "NUM1";
				return withNameReturned;
			}

			condition = PerkaraName == "98";
			if (condition)
			{
				withNameReturned = "NUM2";
				return withNameReturned;
			}

			condition = PerkaraName == "99";
			if (condition)
			{
				withNameReturned = "NUM3";
				return withNameReturned;
			}

			condition = PerkaraName == "100";
			if (condition)
			{
				withNameReturned = "NUM4";
				return withNameReturned;
			}

			condition = PerkaraName == "101";
			if (condition)
			{
				withNameReturned = "NUM5";
				return withNameReturned;
			}

			condition = PerkaraName == "102";
			if (condition)
			{
				withNameReturned = "NUM6";
				return withNameReturned;
			}

			condition = PerkaraName == "103";
			if (condition)
			{
				withNameReturned = "NUM7";
				return withNameReturned;
			}

			condition = PerkaraName == "104";
			if (condition)
			{
				withNameReturned = "NUM8";
				return withNameReturned;
			}

			condition = PerkaraName == "105";
			if (condition)
			{
				withNameReturned = "NUM9";
				return withNameReturned;
			}

			condition = PerkaraName == "38";
			if (condition)
			{
				withNameReturned = "UP";
				return withNameReturned;
			}

			condition = PerkaraName == "40";
			if (condition)
			{
				withNameReturned = "DOWN";
				return withNameReturned;
			}

			condition = PerkaraName == "37";
			if (condition)
			{
				withNameReturned = "LEFT";
				return withNameReturned;
			}

			condition = PerkaraName == "39";
			if (condition)
			{
				withNameReturned = "RIGHT";
				return withNameReturned;
			}

			// Reached only when no listed code matched, so withNameReturned is still its default
			// null here.
			return withNameReturned;
		}

		/// <summary>
		/// Every KeyDown handler below follows this pattern for its own text box and label. KeyData
		/// includes modifier flags, so holding Shift, Ctrl or Alt with a key gives an integer above
		/// every code KeyNameChar lists, and the label goes blank.
		/// </summary>
		private void TextBox3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The text box gets KeyName's result for the same code text, replacing its previous
			// contents.
			TextBox3.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label71.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox4.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label72.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox5.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label73.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox6.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label74.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox7.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label75.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox8.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label76.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox9.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label77.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox10_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox10.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label78.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox11_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox11.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label79.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox12_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox12.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label80.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox13_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox13.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label81.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox14_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox14.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label82.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		private void TextBox15_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			TextBox15.Text = Conversions.ToString(KeyName(Conversions.ToString((int)e.KeyData)));
			Label83.Text = Conversions.ToString(KeyNameChar(Conversions.ToString((int)e.KeyData)));
		}

		/// <summary>
		/// Saves the player 1 keyboard map. It writes a [P1KeyMap] section with one "name = value"
		/// line per pad button from text boxes 3 to 15 into keyboardPlayer1.ini in the current
		/// working directory. It then rewrites user.ini if CheckBox1 is checked and finally calls
		/// SaveKeyboardConfig.
		/// </summary>
		private void Button11_Click(object sender, System.EventArgs e)
		{
			// The status object is shown for the whole save; its Close is reached only if every
			// step before it returns normally.
			var splash = new status();

			splash.Show("Save");

			TextWriterTraceListener myTextListener;
			// File.Create truncates any existing file and keeps it open until the listener is
			// closed.
			var myFileStream = File.Create("keyboardPlayer1.ini");


			myTextListener = new TextWriterTraceListener(myFileStream);
			// Clearing removes every listener in the process, including the default one, so Trace
			// output anywhere in the program goes only to this file until another writer clears
			// the collection again.
			Trace.Listeners.Clear();
			Trace.Listeners.Add(myTextListener);

			// The section header comes first. The lines below follow in the fixed order UP, DOWN,
			// Left, Right, A, B, C, X, Y, Z, L, R, START, with X, Y and Z taken from text boxes 13
			// to 15 and L and R from 11 and 12.
			Trace.WriteLine("[P1KeyMap]");

			Trace.WriteLine("UP =" + TextBox4.Text);
			Trace.WriteLine("DOWN = " + TextBox5.Text);
			Trace.WriteLine("Left = " + TextBox6.Text);
			Trace.WriteLine("Right = " + TextBox7.Text);
			Trace.WriteLine("A = " + TextBox8.Text);
			Trace.WriteLine("B = " + TextBox9.Text);
			Trace.WriteLine("C = " + TextBox10.Text);
			Trace.WriteLine("X = " + TextBox13.Text);
			Trace.WriteLine("Y = " + TextBox14.Text);
			Trace.WriteLine("Z = " + TextBox15.Text);
			Trace.WriteLine("L = " + TextBox11.Text);
			Trace.WriteLine("R = " + TextBox12.Text);
			Trace.WriteLine("START = " + TextBox3.Text);

			// Closing here releases the file before SaveUserIni reads it with File.ReadAllText;
			// while this stream is open the file cannot be read.
			myTextListener.Flush();
			myTextListener.Close();


			// SaveUserIni clears Trace.Listeners again and installs its own listener, so it must
			// run only after this listener is closed.
			if (CheckBox1.Checked == true)
			{
				SaveUserIni();
			}



			// Runs whether or not user.ini was written.
			SaveKeyboardConfig();

			splash.Close();

		}

		/// <summary>
		/// Follows the same steps as Button11_Click for player 2, writing a [P2KeyMap] section to
		/// keyboardPlayer2.ini and then calling SaveKeyboardConfig2. The values come from the same
		/// text boxes 3 to 15, so both files hold whatever those boxes contain at the time of
		/// saving.
		/// </summary>
		private void Button13_Click(object sender, System.EventArgs e)
		{
			var splash = new status();

			splash.Show("Save");


			TextWriterTraceListener myTextListener;
			var myFileStream = File.Create("keyboardPlayer2.ini");


			myTextListener = new TextWriterTraceListener(myFileStream);
			Trace.Listeners.Clear();
			Trace.Listeners.Add(myTextListener);

			Trace.WriteLine("[P2KeyMap]");

			Trace.WriteLine("UP =" + TextBox4.Text);
			Trace.WriteLine("DOWN = " + TextBox5.Text);
			Trace.WriteLine("Left = " + TextBox6.Text);
			Trace.WriteLine("Right = " + TextBox7.Text);
			Trace.WriteLine("A = " + TextBox8.Text);
			Trace.WriteLine("B = " + TextBox9.Text);
			Trace.WriteLine("C = " + TextBox10.Text);
			Trace.WriteLine("X = " + TextBox13.Text);
			Trace.WriteLine("Y = " + TextBox14.Text);
			Trace.WriteLine("Z = " + TextBox15.Text);
			Trace.WriteLine("L = " + TextBox11.Text);
			Trace.WriteLine("R = " + TextBox12.Text);
			Trace.WriteLine("START = " + TextBox3.Text);

			myTextListener.Flush();
			myTextListener.Close();


			if (CheckBox1.Checked == true)
			{
				SaveUserIni();
			}

			SaveKeyboardConfig2();
			splash.Close();
		}

		/// <summary>
		/// Saves the player 1 gamepad map to keyGamePadPlayer1.ini under [P1JoyMap]. It takes each
		/// button's value from the matching combo box rather than the key text boxes, rewrites
		/// user.ini if CheckBox1 is checked, and then calls SaveGamePadConfig.
		/// </summary>
		private void Button12_Click(object sender, System.EventArgs e)
		{
			var splash = new status();

			splash.Show("Save");


			TextWriterTraceListener myTextListener;
			var myFileStream = File.Create("keyGamePadPlayer1.ini");


			myTextListener = new TextWriterTraceListener(myFileStream);
			Trace.Listeners.Clear();
			Trace.Listeners.Add(myTextListener);

			Trace.WriteLine("[P1JoyMap]");

			// A combo box with nothing selected gives a null SelectedItem, which string
			// concatenation turns into an empty value, as in "UP = ".
			Trace.WriteLine("UP = " + ComboBox4.SelectedItem);
			Trace.WriteLine("DOWN = " + ComboBox5.SelectedItem);
			Trace.WriteLine("Left = " + ComboBox6.SelectedItem);
			Trace.WriteLine("Right = " + ComboBox7.SelectedItem);
			Trace.WriteLine("A = " + ComboBox8.SelectedItem);
			Trace.WriteLine("B = " + ComboBox9.SelectedItem);
			Trace.WriteLine("C = " + ComboBox10.SelectedItem);
			Trace.WriteLine("X = " + ComboBox13.SelectedItem);
			Trace.WriteLine("Y = " + ComboBox14.SelectedItem);
			Trace.WriteLine("Z = " + ComboBox15.SelectedItem);
			Trace.WriteLine("L = " + ComboBox11.SelectedItem);
			Trace.WriteLine("R = " + ComboBox12.SelectedItem);
			Trace.WriteLine("START = " + ComboBox3.SelectedItem);

			myTextListener.Flush();
			myTextListener.Close();


			if (CheckBox1.Checked == true)
			{
				SaveUserIni();
			}

			SaveGamePadConfig();
			splash.Close();
		}

		/// <summary>
		/// Player 2 counterpart of Button12_Click: it writes [P2JoyMap] to keyGamePadPlayer2.ini
		/// from the same combo boxes and then calls SaveGamePadConfig2.
		/// </summary>
		private void Button14_Click(object sender, System.EventArgs e)
		{
			var splash = new status();

			splash.Show("Save");


			TextWriterTraceListener myTextListener;
			var myFileStream = File.Create("keyGamePadPlayer2.ini");


			myTextListener = new TextWriterTraceListener(myFileStream);
			Trace.Listeners.Clear();
			Trace.Listeners.Add(myTextListener);

			Trace.WriteLine("[P2JoyMap]");

			Trace.WriteLine("UP = " + ComboBox4.SelectedItem);
			Trace.WriteLine("DOWN = " + ComboBox5.SelectedItem);
			Trace.WriteLine("Left = " + ComboBox6.SelectedItem);
			Trace.WriteLine("Right = " + ComboBox7.SelectedItem);
			Trace.WriteLine("A = " + ComboBox8.SelectedItem);
			Trace.WriteLine("B = " + ComboBox9.SelectedItem);
			Trace.WriteLine("C = " + ComboBox10.SelectedItem);
			Trace.WriteLine("X = " + ComboBox13.SelectedItem);
			Trace.WriteLine("Y = " + ComboBox14.SelectedItem);
			Trace.WriteLine("Z = " + ComboBox15.SelectedItem);
			Trace.WriteLine("L = " + ComboBox11.SelectedItem);
			Trace.WriteLine("R = " + ComboBox12.SelectedItem);
			Trace.WriteLine("START = " + ComboBox3.SelectedItem);

			myTextListener.Flush();
			myTextListener.Close();


			if (CheckBox1.Checked == true)
			{
				SaveUserIni();
			}

			SaveGamePadConfig2();
			splash.Close();
		}





		// user.ini in the USERDIR that base.ini names
		private object SaveUserIni()
		{
			// Writes user.ini in a Profiles\saturn folder under the windir directory, creating the
			// folder if needed. The file holds a [USERINFO] section built from combo boxes and
			// text boxes 16 to 42, followed by the raw text of each key-map file found in the
			// working directory. Any exception is reported through Msg with a fixed message, and
			// the method still closes the status window and returns null.
			var splash = new status();
			splash.Show("Save user.ini");
			try
			{
				// If windir were unset, GetEnvironmentVariable returns null and the concatenation
				// gives a rooted "\Profiles\saturn" path on the current drive.
				string sUserDir = Environment.GetEnvironmentVariable("windir") + @"\Profiles\saturn";
				// CreateDirectory does nothing when the folder already exists, so it runs on every
				// save.
				Directory.CreateDirectory(sUserDir);
				var myTextListener = new TextWriterTraceListener(File.Create(sUserDir + @"\user.ini"));
				Trace.Listeners.Clear();
				Trace.Listeners.Add(myTextListener);

				Trace.WriteLine("[USERINFO]");
				// The device line carries a fixed identifier from PlayerController and the master
				// line a 0 or 1 from MasterDevice, both chosen by the text of the player's combo
				// box. Any text other than Keyboard or GamePad leaves both values empty.
				Trace.WriteLine("PLAYER1DEVICE = " + PlayerController(Conversions.ToString(ComboBox16.SelectedItem), "1"));
				Trace.WriteLine("PLAYER1MASTER = " + MasterDevice(Conversions.ToString(ComboBox16.SelectedItem)));
				Trace.WriteLine("PLAYER2DEVICE = " + PlayerController(Conversions.ToString(ComboBox17.SelectedItem), "2"));
				Trace.WriteLine("PLAYER2MASTER = " + MasterDevice(Conversions.ToString(ComboBox17.SelectedItem)));
				// Values are written as display text. SelectedItem gives the item's text, not its
				// index, unlike SaveSystemConfig, which stores indices.
				Trace.WriteLine("FULLSCREENWIDTH = " + TextBox16.Text);
				Trace.WriteLine("FULLSCREENHEIGHT = " + TextBox17.Text);
				Trace.WriteLine("FULLSCREENSTART = " + ComboBox18.SelectedItem);
				Trace.WriteLine("FIXTOSCREEN = " + ComboBox19.SelectedItem);
				Trace.WriteLine("ENABLEFRAMESKIP = " + ComboBox20.SelectedItem);
				Trace.WriteLine("SOUND = " + ComboBox21.SelectedItem);
				Trace.WriteLine("FRAMESKIP = " + TextBox21.Text);
				Trace.WriteLine("TEXTUREOPTIMIZE = " + ComboBox22.SelectedItem);
				Trace.WriteLine("MAXPOLYGON = " + TextBox23.Text);
				Trace.WriteLine("MAXTEXTURE = " + TextBox24.Text);
				Trace.WriteLine("TEXTUREFILTER = " + ComboBox23.SelectedItem);
				Trace.WriteLine("EBURN = " + ComboBox24.SelectedItem);
				Trace.WriteLine("EDUBON = " + ComboBox25.SelectedItem);
				Trace.WriteLine("ESPON = " + ComboBox26.SelectedItem);
				Trace.WriteLine("SSOSMOTION = " + ComboBox27.SelectedItem);
				Trace.WriteLine("FZON = " + ComboBox28.SelectedItem);
				Trace.WriteLine("GWARP = " + ComboBox29.SelectedItem);
				Trace.WriteLine("GWURM = " + ComboBox30.SelectedItem);
				Trace.WriteLine("GGEARCOLLECT = " + ComboBox31.SelectedItem);
				Trace.WriteLine("H1DOUBLEMAP = " + ComboBox32.SelectedItem);
				Trace.WriteLine("H1ONEMAP = " + ComboBox33.SelectedItem);
				Trace.WriteLine("H2DOUBLEMAP = " + ComboBox34.SelectedItem);
				Trace.WriteLine("SATURNWAIT = " + ComboBox35.SelectedItem);
				Trace.WriteLine("SETTIME = " + ComboBox36.SelectedItem);
				Trace.WriteLine("CDROMDRIVE = " + ComboBox38.SelectedItem);
				Trace.WriteLine("STARTDEBUG = " + ComboBox40.SelectedItem);
				Trace.WriteLine("EXITDEBUG = " + ComboBox41.SelectedItem);
				Trace.WriteLine("DEBUG = " + ComboBox42.SelectedItem);

				// the key maps that are saved
				string[] keyMaps = { "keyboardPlayer1.ini", "keyboardPlayer2.ini", "keyGamePadPlayer1.ini", "keyGamePadPlayer2.ini" };
				// Each existing map is copied verbatim after the [USERINFO] lines, its section
				// header included, so user.ini ends with up to four map sections in this fixed
				// order; a missing file is skipped.
				foreach (string keyMap in keyMaps)
				{
					if (File.Exists(keyMap))
					{
						// Trace.Write adds no line ending, so each copy relies on the newline that
						// Trace.WriteLine left at the end of the map file to keep sections on
						// separate lines.
						Trace.Write(File.ReadAllText(keyMap));
					}
				}

				myTextListener.Flush();
				myTextListener.Close();
			}
			catch (Exception ex)
			{
				// Only a fixed message is shown; the exception's own text is dropped.
				Msg("Unable to save user.ini", "Error");
			}
			splash.Close();
			return null;
		}

		/// <summary>
		/// Returns the fixed device identifier string for the player's chosen device. The same
		/// Keyboard string and the same GamePad string are returned for player "1" and player "2".
		/// Null is returned for any other device text or any other player number, so ("GamePad",
		/// "3") gives null.
		/// </summary>
		private object PlayerController(string Player, string PNo)
		{
			string FunctionGetDevice = default;

			if (PNo == "1")
			{


				if (Player == "Keyboard")
				{
					FunctionGetDevice = "6F1D2B61-D5A0-11CF-BFC7444553540000";

				}
				else if (Player == "GamePad")
				{
					FunctionGetDevice = "3BA51EF0-C076-11D7-8001444553540000";
				}
				return FunctionGetDevice;


			}

			else if (PNo == "2")
			{



				if (Player == "Keyboard")
				{
					FunctionGetDevice = "6F1D2B61-D5A0-11CF-BFC7444553540000";

				}
				else if (Player == "GamePad")
				{
					FunctionGetDevice = "3BA51EF0-C076-11D7-8001444553540000";
				}


				return FunctionGetDevice;

			}


			// Reached only when the player number is neither "1" nor "2", so the result is null.
			return FunctionGetDevice;
		}




		/// <summary>
		/// Maps the device text to "0" for Keyboard and "1" for GamePad. Any other text, including
		/// an empty selection, returns null, which SaveUserIni writes as an empty value.
		/// </summary>
		private object MasterDevice(string DeviceID)
		{
			string FunctionGetDevice2 = default;
			if (DeviceID == "Keyboard")
			{
				FunctionGetDevice2 = "0";

			}
			else if (DeviceID == "GamePad")
			{
				FunctionGetDevice2 = "1";
			}
			return FunctionGetDevice2;

		}


	}
}

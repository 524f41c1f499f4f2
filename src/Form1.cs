/*
 * Declares the window class whose fields reference every control, dialog, menu and helper
 * component it uses, along with working state that its code shares: a byte buffer, a Thread, a
 * file name, an int named Searchdata and a drive-letter string. The components include labels,
 * text boxes, combo boxes, buttons, check boxes, list views with their column headers, list boxes,
 * tab controls with tab pages, group boxes, menus, a status bar, a notify icon and common dialogs.
 * Each control field carries an AccessedThroughPropertyAttribute that names the property reaching
 * it. None of the fields has an initializer, so reference fields start as null and Searchdata
 * starts at 0. Each field must therefore be assigned before use, and control fields must only be
 * touched from the thread that created them.
 */
namespace GSaturnTool
{
	
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// The attribute's string argument names the property that reads and writes this private
		/// field, and the same pattern repeats for every control field below, with the property
		/// named like the field minus its leading underscore. Nothing checks at build time that the
		/// string matches a real property. Renaming a field or its property without updating the
		/// string therefore leaves the attribute pointing at a name that no longer exists.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label81")]
		private System.Windows.Forms.Label _Label81;
		
		/// <summary>
		/// Windows Forms controls such as this Label may only be changed on the thread that created
		/// their window handle. Setting Text from another thread, for example the one stored in
		/// SaturnThread, must go through Invoke or BeginInvoke. When cross-thread checking is
		/// enabled, a direct set throws InvalidOperationException.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label80")]
		private System.Windows.Forms.Label _Label80;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label82")]
		private System.Windows.Forms.Label _Label82;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label79")]
		private System.Windows.Forms.Label _Label79;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label78")]
		private System.Windows.Forms.Label _Label78;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label77")]
		private System.Windows.Forms.Label _Label77;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label76")]
		private System.Windows.Forms.Label _Label76;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label75")]
		private System.Windows.Forms.Label _Label75;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label83")]
		private System.Windows.Forms.Label _Label83;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label74")]
		private System.Windows.Forms.Label _Label74;
		
		/// <summary>
		/// A ListView shows ColumnHeader captions and per-column sub-item text only when its View
		/// is Details. In the other views, only each item's main text and image appear, whatever
		/// columns are defined.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ListView1")]
		private System.Windows.Forms.ListView _ListView1;
		
		/// <summary>
		/// The numbers in these Label names are not positions on screen or in tab order. Which
		/// label sits where is set by each control's Location and parent, not by the digits in its
		/// name.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label73")]
		private System.Windows.Forms.Label _Label73;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label72")]
		private System.Windows.Forms.Label _Label72;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label71")]
		private System.Windows.Forms.Label _Label71;
		
		/// <summary>
		/// ColorDialog.ShowDialog returns DialogResult.OK only when the user accepts a colour. The
		/// caller should check that result before reading the Color property, because a cancelled
		/// dialog leaves the earlier colour in place.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColorDialog1")]
		private System.Windows.Forms.ColorDialog _ColorDialog1;
		
		/// <summary>
		/// Text read from a TextBox is whatever the user typed. Parsing it with int.Parse throws
		/// FormatException on empty or non-numeric input, such as "" or "12a", while int.TryParse
		/// returns false and yields 0 instead.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox18")]
		private System.Windows.Forms.TextBox _TextBox18;
		
		/// <summary>
		/// A Button raises Click on the UI thread. Work done directly in the handler blocks
		/// painting and input until it returns, so long operations need another thread and must
		/// report back through Invoke.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button22")]
		private System.Windows.Forms.Button _Button22;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button21")]
		private System.Windows.Forms.Button _Button21;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox2")]
		private System.Windows.Forms.TextBox _TextBox2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button23")]
		private System.Windows.Forms.Button _Button23;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button20")]
		private System.Windows.Forms.Button _Button20;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button19")]
		private System.Windows.Forms.Button _Button19;
		
		/// <summary>
		/// A LinkLabel signals activation through LinkClicked, which reports the clicked entry of
		/// its Links collection. Code that handles only Click does not learn which link was chosen.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("LinkLabel1")]
		private System.Windows.Forms.LinkLabel _LinkLabel1;
		
		/// <summary>
		/// A GroupBox is a parent container. Setting its Enabled to false disables every child
		/// control inside it, and moving it moves its children with it, because their Location
		/// values are relative to the box.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("GroupBox1")]
		private System.Windows.Forms.GroupBox _GroupBox1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button18")]
		private System.Windows.Forms.Button _Button18;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button24")]
		private System.Windows.Forms.Button _Button24;
		
		/// <summary>
		/// With nothing selected, a ComboBox reports SelectedIndex as -1 and SelectedItem as null.
		/// Code that indexes Items with SelectedIndex must test for -1 first. With the DropDown
		/// style, Text may also hold typed text that matches no entry.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox38")]
		private System.Windows.Forms.ComboBox _ComboBox38;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox36")]
		private System.Windows.Forms.ComboBox _ComboBox36;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox35")]
		private System.Windows.Forms.ComboBox _ComboBox35;
		
		/// <summary>
		/// Setting a ColumnHeader's Width to -1 sizes the column to its longest item, and -2 sizes
		/// it to fit the header text. Any other value is a fixed width in pixels.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader3")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label66")]
		private System.Windows.Forms.Label _Label66;
		
		/// <summary>
		/// FontDialog.ShowDialog returns DialogResult.OK only when the user confirms. The Font
		/// property is meaningful to read only after that result, since a cancelled dialog keeps
		/// whatever font was set before.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("FontDialog1")]
		private System.Windows.Forms.FontDialog _FontDialog1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label65")]
		private System.Windows.Forms.Label _Label65;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label64")]
		private System.Windows.Forms.Label _Label64;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox34")]
		private System.Windows.Forms.ComboBox _ComboBox34;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox33")]
		private System.Windows.Forms.ComboBox _ComboBox33;
		
		/// <summary>
		/// A ContextMenu shows its MenuItems when the user right-clicks a control whose ContextMenu
		/// property refers to it, or when Show is called with a control and a point relative to
		/// that control.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ContextMenu1")]
		private System.Windows.Forms.ContextMenu _ContextMenu1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox32")]
		private System.Windows.Forms.ComboBox _ComboBox32;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label63")]
		private System.Windows.Forms.Label _Label63;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label62")]
		private System.Windows.Forms.Label _Label62;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label61")]
		private System.Windows.Forms.Label _Label61;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button17")]
		private System.Windows.Forms.Button _Button17;
		
		/// <summary>
		/// A MenuItem raises Click when chosen. When it has child items in its own MenuItems
		/// collection, it raises Popup just before they open, which is the place to set their
		/// Enabled or Checked state.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem1")]
		private System.Windows.Forms.MenuItem _MenuItem1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox31")]
		private System.Windows.Forms.ComboBox _ComboBox31;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox30")]
		private System.Windows.Forms.ComboBox _ComboBox30;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox29")]
		private System.Windows.Forms.ComboBox _ComboBox29;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox28")]
		private System.Windows.Forms.ComboBox _ComboBox28;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem2")]
		private System.Windows.Forms.MenuItem _MenuItem2;
		
		/// <summary>
		/// In a ListView, the first column shows the item's own Text, which is SubItems[0]. Column
		/// n shows SubItems[n], so with three columns an item needs SubItems[1] and SubItems[2] for
		/// the second and third to show text.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader1")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox27")]
		private System.Windows.Forms.ComboBox _ComboBox27;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox26")]
		private System.Windows.Forms.ComboBox _ComboBox26;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox25")]
		private System.Windows.Forms.ComboBox _ComboBox25;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox24")]
		private System.Windows.Forms.ComboBox _ComboBox24;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem3")]
		private System.Windows.Forms.MenuItem _MenuItem3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label60")]
		private System.Windows.Forms.Label _Label60;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label59")]
		private System.Windows.Forms.Label _Label59;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label58")]
		private System.Windows.Forms.Label _Label58;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label57")]
		private System.Windows.Forms.Label _Label57;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label56")]
		private System.Windows.Forms.Label _Label56;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem4")]
		private System.Windows.Forms.MenuItem _MenuItem4;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label55")]
		private System.Windows.Forms.Label _Label55;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label54")]
		private System.Windows.Forms.Label _Label54;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label53")]
		private System.Windows.Forms.Label _Label53;
		
		/// <summary>
		/// TabPages appear in the order of their TabControl's TabPages collection, not by the
		/// number in the field name. TabPage5 may be shown before or after TabPage1 depending on
		/// that order.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage5")]
		private System.Windows.Forms.TabPage _TabPage5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label52")]
		private System.Windows.Forms.Label _Label52;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox23")]
		private System.Windows.Forms.ComboBox _ComboBox23;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox22")]
		private System.Windows.Forms.ComboBox _ComboBox22;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox21")]
		private System.Windows.Forms.ComboBox _ComboBox21;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox20")]
		private System.Windows.Forms.ComboBox _ComboBox20;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox19")]
		private System.Windows.Forms.ComboBox _ComboBox19;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox18")]
		private System.Windows.Forms.ComboBox _ComboBox18;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox17")]
		private System.Windows.Forms.ComboBox _ComboBox17;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox16")]
		private System.Windows.Forms.ComboBox _ComboBox16;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label51")]
		private System.Windows.Forms.Label _Label51;
		
		/// <summary>
		/// A Label shows text but takes no focus. Putting an ampersand in its Text makes the
		/// following letter a mnemonic that moves focus to the next control in tab order, unless
		/// UseMnemonic is false.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label1")]
		private System.Windows.Forms.Label _Label1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button4")]
		private System.Windows.Forms.Button _Button4;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button16")]
		private System.Windows.Forms.Button _Button16;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button15")]
		private System.Windows.Forms.Button _Button15;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label50")]
		private System.Windows.Forms.Label _Label50;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label49")]
		private System.Windows.Forms.Label _Label49;
		
		/// <summary>
		/// A TextBox accepts up to MaxLength characters of typed input. Text assigned in code is
		/// not cut to that length, so a length check on input cannot rely on MaxLength alone.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox24")]
		private System.Windows.Forms.TextBox _TextBox24;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox23")]
		private System.Windows.Forms.TextBox _TextBox23;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox21")]
		private System.Windows.Forms.TextBox _TextBox21;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox17")]
		private System.Windows.Forms.TextBox _TextBox17;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox16")]
		private System.Windows.Forms.TextBox _TextBox16;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button14")]
		private System.Windows.Forms.Button _Button14;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button13")]
		private System.Windows.Forms.Button _Button13;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox15")]
		private System.Windows.Forms.ComboBox _ComboBox15;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox14")]
		private System.Windows.Forms.ComboBox _ComboBox14;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox13")]
		private System.Windows.Forms.ComboBox _ComboBox13;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox12")]
		private System.Windows.Forms.ComboBox _ComboBox12;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox11")]
		private System.Windows.Forms.ComboBox _ComboBox11;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox10")]
		private System.Windows.Forms.ComboBox _ComboBox10;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox9")]
		private System.Windows.Forms.ComboBox _ComboBox9;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox8")]
		private System.Windows.Forms.ComboBox _ComboBox8;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox7")]
		private System.Windows.Forms.ComboBox _ComboBox7;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox6")]
		private System.Windows.Forms.ComboBox _ComboBox6;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox5")]
		private System.Windows.Forms.ComboBox _ComboBox5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox4")]
		private System.Windows.Forms.ComboBox _ComboBox4;
		
		/// <summary>
		/// The numbers in MenuItem names do not give menu order. A MenuItem's position comes from
		/// its Index within its parent's MenuItems collection.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem5")]
		private System.Windows.Forms.MenuItem _MenuItem5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button12")]
		private System.Windows.Forms.Button _Button12;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox3")]
		private System.Windows.Forms.ComboBox _ComboBox3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label48")]
		private System.Windows.Forms.Label _Label48;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label47")]
		private System.Windows.Forms.Label _Label47;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label46")]
		private System.Windows.Forms.Label _Label46;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label45")]
		private System.Windows.Forms.Label _Label45;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label44")]
		private System.Windows.Forms.Label _Label44;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label43")]
		private System.Windows.Forms.Label _Label43;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader2")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label42")]
		private System.Windows.Forms.Label _Label42;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label41")]
		private System.Windows.Forms.Label _Label41;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label40")]
		private System.Windows.Forms.Label _Label40;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label39")]
		private System.Windows.Forms.Label _Label39;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label38")]
		private System.Windows.Forms.Label _Label38;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label37")]
		private System.Windows.Forms.Label _Label37;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label26")]
		private System.Windows.Forms.Label _Label26;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button11")]
		private System.Windows.Forms.Button _Button11;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox3")]
		private System.Windows.Forms.TextBox _TextBox3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem6")]
		private System.Windows.Forms.MenuItem _MenuItem6;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label13")]
		private System.Windows.Forms.Label _Label13;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label14")]
		private System.Windows.Forms.Label _Label14;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label15")]
		private System.Windows.Forms.Label _Label15;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label16")]
		private System.Windows.Forms.Label _Label16;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label17")]
		private System.Windows.Forms.Label _Label17;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label18")]
		private System.Windows.Forms.Label _Label18;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem7")]
		private System.Windows.Forms.MenuItem _MenuItem7;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label19")]
		private System.Windows.Forms.Label _Label19;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label20")]
		private System.Windows.Forms.Label _Label20;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label21")]
		private System.Windows.Forms.Label _Label21;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label22")]
		private System.Windows.Forms.Label _Label22;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label23")]
		private System.Windows.Forms.Label _Label23;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label24")]
		private System.Windows.Forms.Label _Label24;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label25")]
		private System.Windows.Forms.Label _Label25;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem8")]
		private System.Windows.Forms.MenuItem _MenuItem8;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox4")]
		private System.Windows.Forms.TextBox _TextBox4;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox5")]
		private System.Windows.Forms.TextBox _TextBox5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox6")]
		private System.Windows.Forms.TextBox _TextBox6;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox7")]
		private System.Windows.Forms.TextBox _TextBox7;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox8")]
		private System.Windows.Forms.TextBox _TextBox8;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox9")]
		private System.Windows.Forms.TextBox _TextBox9;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox10")]
		private System.Windows.Forms.TextBox _TextBox10;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox11")]
		private System.Windows.Forms.TextBox _TextBox11;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox12")]
		private System.Windows.Forms.TextBox _TextBox12;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader4")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader4;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox13")]
		private System.Windows.Forms.TextBox _TextBox13;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox14")]
		private System.Windows.Forms.TextBox _TextBox14;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox15")]
		private System.Windows.Forms.TextBox _TextBox15;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage11")]
		private System.Windows.Forms.TabPage _TabPage11;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage10")]
		private System.Windows.Forms.TabPage _TabPage10;
		
		/// <summary>
		/// A TabControl reports the shown page through SelectedIndex and SelectedTab and raises
		/// SelectedIndexChanged when the user switches pages. SelectedIndex is -1 when the control
		/// has no pages.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabControl3")]
		private System.Windows.Forms.TabControl _TabControl3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label36")]
		private System.Windows.Forms.Label _Label36;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label35")]
		private System.Windows.Forms.Label _Label35;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label34")]
		private System.Windows.Forms.Label _Label34;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label33")]
		private System.Windows.Forms.Label _Label33;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem9")]
		private System.Windows.Forms.MenuItem _MenuItem9;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label32")]
		private System.Windows.Forms.Label _Label32;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label31")]
		private System.Windows.Forms.Label _Label31;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label30")]
		private System.Windows.Forms.Label _Label30;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label29")]
		private System.Windows.Forms.Label _Label29;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label28")]
		private System.Windows.Forms.Label _Label28;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label27")]
		private System.Windows.Forms.Label _Label27;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage9")]
		private System.Windows.Forms.TabPage _TabPage9;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage7")]
		private System.Windows.Forms.TabPage _TabPage7;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem10")]
		private System.Windows.Forms.MenuItem _MenuItem10;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabControl2")]
		private System.Windows.Forms.TabControl _TabControl2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage6")]
		private System.Windows.Forms.TabPage _TabPage6;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button10")]
		private System.Windows.Forms.Button _Button10;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button9")]
		private System.Windows.Forms.Button _Button9;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button8")]
		private System.Windows.Forms.Button _Button8;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox1")]
		private System.Windows.Forms.TextBox _TextBox1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage4")]
		private System.Windows.Forms.TabPage _TabPage4;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox1")]
		private System.Windows.Forms.ComboBox _ComboBox1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem11")]
		private System.Windows.Forms.MenuItem _MenuItem11;
		
		/// <summary>
		/// A SaveFileDialog by default asks before overwriting an existing file. Its FileName holds
		/// the chosen full path only after ShowDialog returns DialogResult.OK. On cancel, FileName
		/// keeps its previous value, which may be empty.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("SaveFileDialog1")]
		private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader5")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button7")]
		private System.Windows.Forms.Button _Button7;
		
		/// <summary>
		/// An ImageList scales every image it holds to its single ImageSize. ListView and other
		/// controls refer to its images by ImageIndex or ImageKey, so removing an image shifts the
		/// indexes of all images after it.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ImageList1")]
		private System.Windows.Forms.ImageList _ImageList1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button6")]
		private System.Windows.Forms.Button _Button6;
		
		/// <summary>
		/// A ListBox reports SelectedIndex as -1 when nothing is selected. Adding many entries one
		/// at a time redraws after each add unless the adds are wrapped in BeginUpdate and
		/// EndUpdate.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ListBox1")]
		private System.Windows.Forms.ListBox _ListBox1;
		
		/// <summary>
		/// An OpenFileDialog by default accepts only files that exist. Its FileName holds the
		/// chosen path only after ShowDialog returns DialogResult.OK. With Multiselect set, every
		/// choice is in FileNames while FileName holds the first.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("OpenFileDialog1")]
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label4")]
		private System.Windows.Forms.Label _Label4;
		
		/// <summary>
		/// One ToolTip component serves many controls, because each call to SetToolTip stores a
		/// separate text for the given control. Passing null or an empty string removes that
		/// control's tip.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ToolTip1")]
		private System.Windows.Forms.ToolTip _ToolTip1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button5")]
		private System.Windows.Forms.Button _Button5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox2")]
		private System.Windows.Forms.ComboBox _ComboBox2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button2")]
		private System.Windows.Forms.Button _Button2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button3")]
		private System.Windows.Forms.Button _Button3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label3")]
		private System.Windows.Forms.Label _Label3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label2")]
		private System.Windows.Forms.Label _Label2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button1")]
		private System.Windows.Forms.Button _Button1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage8")]
		private System.Windows.Forms.TabPage _TabPage8;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage3")]
		private System.Windows.Forms.TabPage _TabPage3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage2")]
		private System.Windows.Forms.TabPage _TabPage2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem12")]
		private System.Windows.Forms.MenuItem _MenuItem12;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage1")]
		private System.Windows.Forms.TabPage _TabPage1;
		
		/// <summary>
		/// Each TabControl holds its own TabPages collection. A TabPage belongs to at most one
		/// TabControl at a time, and the page's controls are shown only while it is the selected
		/// tab.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabControl1")]
		private System.Windows.Forms.TabControl _TabControl1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem13")]
		private System.Windows.Forms.MenuItem _MenuItem13;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox37")]
		private System.Windows.Forms.ComboBox _ComboBox37;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label10")]
		private System.Windows.Forms.Label _Label10;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button48")]
		private System.Windows.Forms.Button _Button48;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button47")]
		private System.Windows.Forms.Button _Button47;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button46")]
		private System.Windows.Forms.Button _Button46;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button45")]
		private System.Windows.Forms.Button _Button45;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button44")]
		private System.Windows.Forms.Button _Button44;
		
		/// <summary>
		/// NumericUpDown.Value is a decimal kept between Minimum and Maximum, which default to 0
		/// and 100. Setting Value to 150 with those defaults throws ArgumentOutOfRangeException
		/// rather than clamping. Casting Value to int drops any fraction, so 3.7 becomes 3.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("NumericUpDown1")]
		private System.Windows.Forms.NumericUpDown _NumericUpDown1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button34")]
		private System.Windows.Forms.Button _Button34;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("GroupBox3")]
		private System.Windows.Forms.GroupBox _GroupBox3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox42")]
		private System.Windows.Forms.ComboBox _ComboBox42;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox41")]
		private System.Windows.Forms.ComboBox _ComboBox41;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox40")]
		private System.Windows.Forms.ComboBox _ComboBox40;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label9")]
		private System.Windows.Forms.Label _Label9;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label8")]
		private System.Windows.Forms.Label _Label8;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label7")]
		private System.Windows.Forms.Label _Label7;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ListView2")]
		private System.Windows.Forms.ListView _ListView2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button43")]
		private System.Windows.Forms.Button _Button43;
		
		/// <summary>
		/// A CheckBox raises CheckedChanged whenever Checked changes, whether the user clicked it
		/// or code assigned it. When ThreeState is true, CheckState can also be Indeterminate, and
		/// Checked then reads true.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("CheckBox4")]
		private System.Windows.Forms.CheckBox _CheckBox4;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("CheckBox3")]
		private System.Windows.Forms.CheckBox _CheckBox3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("CheckBox2")]
		private System.Windows.Forms.CheckBox _CheckBox2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TabPage12")]
		private System.Windows.Forms.TabPage _TabPage12;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button42")]
		private System.Windows.Forms.Button _Button42;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button35")]
		private System.Windows.Forms.Button _Button35;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button41")]
		private System.Windows.Forms.Button _Button41;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button40")]
		private System.Windows.Forms.Button _Button40;
		
		/// <summary>
		/// A StatusBarPanel's Text appears only when the owning StatusBar has ShowPanels set to
		/// true. Otherwise the StatusBar shows its own Text across its whole width and the panels
		/// stay hidden.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("StatusBarPanel1")]
		private System.Windows.Forms.StatusBarPanel _StatusBarPanel1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("StatusBar1")]
		private System.Windows.Forms.StatusBar _StatusBar1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button39")]
		private System.Windows.Forms.Button _Button39;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button38")]
		private System.Windows.Forms.Button _Button38;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("GroupBox5")]
		private System.Windows.Forms.GroupBox _GroupBox5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button37")]
		private System.Windows.Forms.Button _Button37;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader6")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader6;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button36")]
		private System.Windows.Forms.Button _Button36;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("GroupBox4")]
		private System.Windows.Forms.GroupBox _GroupBox4;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem20")]
		private System.Windows.Forms.MenuItem _MenuItem20;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem19")]
		private System.Windows.Forms.MenuItem _MenuItem19;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem18")]
		private System.Windows.Forms.MenuItem _MenuItem18;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem17")]
		private System.Windows.Forms.MenuItem _MenuItem17;
		
		/// <summary>
		/// Besides controls, a NotifyIcon can show a ContextMenu through its own ContextMenu
		/// property, which opens when the user right-clicks the icon in the notification area.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ContextMenu2")]
		private System.Windows.Forms.ContextMenu _ContextMenu2;
		
		/// <summary>
		/// A NotifyIcon appears in the notification area only while it has an Icon and Visible is
		/// true. Setting Visible to false or disposing it before the process ends removes the icon
		/// at once instead of leaving it until the mouse passes over it.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("NotifyIcon1")]
		private System.Windows.Forms.NotifyIcon _NotifyIcon1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader7")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader7;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button33")]
		private System.Windows.Forms.Button _Button33;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ComboBox39")]
		private System.Windows.Forms.ComboBox _ComboBox39;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label6")]
		private System.Windows.Forms.Label _Label6;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button32")]
		private System.Windows.Forms.Button _Button32;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label5")]
		private System.Windows.Forms.Label _Label5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader16")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader16;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader15")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader15;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem16")]
		private System.Windows.Forms.MenuItem _MenuItem16;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ListView5")]
		private System.Windows.Forms.ListView _ListView5;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader14")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader14;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader13")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader13;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ListView4")]
		private System.Windows.Forms.ListView _ListView4;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem14")]
		private System.Windows.Forms.MenuItem _MenuItem14;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button31")]
		private System.Windows.Forms.Button _Button31;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader12")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader12;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader11")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader11;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ListView3")]
		private System.Windows.Forms.ListView _ListView3;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label91")]
		private System.Windows.Forms.Label _Label91;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button29")]
		private System.Windows.Forms.Button _Button29;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader8")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader8;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ListBox2")]
		private System.Windows.Forms.ListBox _ListBox2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button30")]
		private System.Windows.Forms.Button _Button30;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label90")]
		private System.Windows.Forms.Label _Label90;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button28")]
		private System.Windows.Forms.Button _Button28;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Label89")]
		private System.Windows.Forms.Label _Label89;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button27")]
		private System.Windows.Forms.Button _Button27;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("GroupBox2")]
		private System.Windows.Forms.GroupBox _GroupBox2;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MenuItem15")]
		private System.Windows.Forms.MenuItem _MenuItem15;
		
		/// <summary>
		/// A HelpProvider stores help per control. SetHelpString gives the popup text shown when
		/// that control has focus and the user presses F1, and HelpNamespace points the provider at
		/// a help file instead.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("HelpProvider1")]
		private System.Windows.Forms.HelpProvider _HelpProvider1;
		
		/// <summary>
		/// A PictureBox draws its Image according to SizeMode. The default, Normal, places the
		/// image at the top-left corner and clips whatever does not fit, while Zoom scales it to
		/// fit and keeps its aspect ratio.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("PictureBox1")]
		private System.Windows.Forms.PictureBox _PictureBox1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button26")]
		private System.Windows.Forms.Button _Button26;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button25")]
		private System.Windows.Forms.Button _Button25;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("CheckBox1")]
		private System.Windows.Forms.CheckBox _CheckBox1;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("TextBox19")]
		private System.Windows.Forms.TextBox _TextBox19;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader9")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader9;
		
		[System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("ColumnHeader10")]
		private System.Windows.Forms.ColumnHeader _ColumnHeader10;
		
		/// <summary>
		/// BLOCK_SIZE is 4 × 1024 × 1024 = 4194304 bytes. For example, a length of 10,000,000 bytes
		/// spans three such blocks, the last holding 1,611,392 bytes. As a public const, its value
		/// is copied into every assembly that reads it, so changing it requires rebuilding those
		/// assemblies as well.
		/// </summary>
		public const int BLOCK_SIZE = 4194304;
		
		/// <summary>
		/// m_aBuffer starts as null, and its length is not fixed by this declaration. Code must
		/// assign an array before indexing it, and reads past its Length throw
		/// IndexOutOfRangeException.
		/// </summary>
		private byte[] m_aBuffer;
		/// <summary>
		/// A Thread object can be started only once, and a second Start call throws
		/// ThreadStateException, so each run needs a new Thread assigned here. Code on that thread
		/// must not touch the form's controls directly but must marshal through Invoke.
		/// </summary>
		private System.Threading.Thread SaturnThread;
		/// <summary>
		/// FileName starts as null, so string operations on it before assignment throw
		/// NullReferenceException. It also shares its name with the FileName property of the file
		/// dialogs, which are separate values.
		/// </summary>
		private string FileName;
		/// <summary>
		/// Searchdata is an int with no initializer, so it reads 0 until assigned. It holds values
		/// from -2147483648 to 2147483647, and arithmetic past those bounds wraps around unless
		/// done in a checked context.
		/// </summary>
		private int Searchdata;
		/// <summary>
		/// CDROMLetter starts as null. If it is joined with ":\" to form a path, a null value
		/// yields just ":\", so it must be assigned first.
		/// </summary>
		private string CDROMLetter;
		private cdcommand cd;
		/// <summary>
		/// IContainer extends IDisposable, so whatever container is stored here can be disposed as
		/// one unit along with the components it holds. It starts as null, so disposing it requires
		/// a null check first.
		/// </summary>
		private System.ComponentModel.IContainer components;
	}
}

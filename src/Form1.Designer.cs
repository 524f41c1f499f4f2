using System;
using System.Drawing;
using System.Windows.Forms;

namespace GSaturnTool
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        internal virtual Button Button1 { get { return _Button1; } set { _Button1 = value; } }
        internal virtual Button Button2 { get { return _Button2; } set { _Button2 = value; } }
        internal virtual Button Button3 { get { return _Button3; } set { _Button3 = value; } }
        internal virtual Button Button4 { get { return _Button4; } set { _Button4 = value; } }
        internal virtual Button Button5 { get { return _Button5; } set { _Button5 = value; } }
        internal virtual Button Button6 { get { return _Button6; } set { _Button6 = value; } }
        internal virtual Button Button7 { get { return _Button7; } set { _Button7 = value; } }
        internal virtual Button Button8 { get { return _Button8; } set { _Button8 = value; } }
        internal virtual Button Button9 { get { return _Button9; } set { _Button9 = value; } }
        internal virtual Button Button10 { get { return _Button10; } set { _Button10 = value; } }
        internal virtual Button Button11 { get { return _Button11; } set { _Button11 = value; } }
        internal virtual Button Button12 { get { return _Button12; } set { _Button12 = value; } }
        internal virtual Button Button13 { get { return _Button13; } set { _Button13 = value; } }
        internal virtual Button Button14 { get { return _Button14; } set { _Button14 = value; } }
        internal virtual Button Button15 { get { return _Button15; } set { _Button15 = value; } }
        internal virtual Button Button16 { get { return _Button16; } set { _Button16 = value; } }
        internal virtual Button Button25 { get { return _Button25; } set { _Button25 = value; } }
        internal virtual Button Button26 { get { return _Button26; } set { _Button26 = value; } }
        internal virtual Button Button27 { get { return _Button27; } set { _Button27 = value; } }
        internal virtual Button Button28 { get { return _Button28; } set { _Button28 = value; } }
        internal virtual Button Button29 { get { return _Button29; } set { _Button29 = value; } }
        internal virtual Button Button30 { get { return _Button30; } set { _Button30 = value; } }
        internal virtual Button Button31 { get { return _Button31; } set { _Button31 = value; } }
        internal virtual Button Button32 { get { return _Button32; } set { _Button32 = value; } }
        internal virtual Button Button33 { get { return _Button33; } set { _Button33 = value; } }
        internal virtual Button Button34 { get { return _Button34; } set { _Button34 = value; } }
        internal virtual Button Button35 { get { return _Button35; } set { _Button35 = value; } }
        internal virtual Button Button36 { get { return _Button36; } set { _Button36 = value; } }
        internal virtual Button Button37 { get { return _Button37; } set { _Button37 = value; } }
        internal virtual Button Button38 { get { return _Button38; } set { _Button38 = value; } }
        internal virtual Button Button39 { get { return _Button39; } set { _Button39 = value; } }
        internal virtual Button Button40 { get { return _Button40; } set { _Button40 = value; } }
        internal virtual Button Button41 { get { return _Button41; } set { _Button41 = value; } }
        internal virtual Button Button42 { get { return _Button42; } set { _Button42 = value; } }
        internal virtual Button Button43 { get { return _Button43; } set { _Button43 = value; } }
        internal virtual Button Button44 { get { return _Button44; } set { _Button44 = value; } }
        internal virtual Button Button45 { get { return _Button45; } set { _Button45 = value; } }
        internal virtual Button Button46 { get { return _Button46; } set { _Button46 = value; } }
        internal virtual Button Button47 { get { return _Button47; } set { _Button47 = value; } }
        internal virtual Button Button48 { get { return _Button48; } set { _Button48 = value; } }
        internal virtual CheckBox CheckBox2 { get { return _CheckBox2; } set { _CheckBox2 = value; } }
        internal virtual CheckBox CheckBox3 { get { return _CheckBox3; } set { _CheckBox3 = value; } }
        internal virtual CheckBox CheckBox4 { get { return _CheckBox4; } set { _CheckBox4 = value; } }
        internal virtual ColumnHeader ColumnHeader1 { get { return _ColumnHeader1; } set { _ColumnHeader1 = value; } }
        internal virtual ColumnHeader ColumnHeader2 { get { return _ColumnHeader2; } set { _ColumnHeader2 = value; } }
        internal virtual ColumnHeader ColumnHeader3 { get { return _ColumnHeader3; } set { _ColumnHeader3 = value; } }
        internal virtual ColumnHeader ColumnHeader4 { get { return _ColumnHeader4; } set { _ColumnHeader4 = value; } }
        internal virtual ColumnHeader ColumnHeader5 { get { return _ColumnHeader5; } set { _ColumnHeader5 = value; } }
        internal virtual ColumnHeader ColumnHeader6 { get { return _ColumnHeader6; } set { _ColumnHeader6 = value; } }
        internal virtual ColumnHeader ColumnHeader7 { get { return _ColumnHeader7; } set { _ColumnHeader7 = value; } }
        internal virtual ColumnHeader ColumnHeader8 { get { return _ColumnHeader8; } set { _ColumnHeader8 = value; } }
        internal virtual ColumnHeader ColumnHeader9 { get { return _ColumnHeader9; } set { _ColumnHeader9 = value; } }
        internal virtual ColumnHeader ColumnHeader10 { get { return _ColumnHeader10; } set { _ColumnHeader10 = value; } }
        internal virtual ColumnHeader ColumnHeader11 { get { return _ColumnHeader11; } set { _ColumnHeader11 = value; } }
        internal virtual ColumnHeader ColumnHeader12 { get { return _ColumnHeader12; } set { _ColumnHeader12 = value; } }
        internal virtual ColumnHeader ColumnHeader13 { get { return _ColumnHeader13; } set { _ColumnHeader13 = value; } }
        internal virtual ColumnHeader ColumnHeader14 { get { return _ColumnHeader14; } set { _ColumnHeader14 = value; } }
        internal virtual ColumnHeader ColumnHeader15 { get { return _ColumnHeader15; } set { _ColumnHeader15 = value; } }
        internal virtual ColumnHeader ColumnHeader16 { get { return _ColumnHeader16; } set { _ColumnHeader16 = value; } }
        internal virtual ComboBox ComboBox1 { get { return _ComboBox1; } set { _ComboBox1 = value; } }
        internal virtual ComboBox ComboBox2 { get { return _ComboBox2; } set { _ComboBox2 = value; } }
        internal virtual ComboBox ComboBox16 { get { return _ComboBox16; } set { _ComboBox16 = value; } }
        internal virtual ComboBox ComboBox17 { get { return _ComboBox17; } set { _ComboBox17 = value; } }
        internal virtual ComboBox ComboBox18 { get { return _ComboBox18; } set { _ComboBox18 = value; } }
        internal virtual ComboBox ComboBox19 { get { return _ComboBox19; } set { _ComboBox19 = value; } }
        internal virtual ComboBox ComboBox20 { get { return _ComboBox20; } set { _ComboBox20 = value; } }
        internal virtual ComboBox ComboBox21 { get { return _ComboBox21; } set { _ComboBox21 = value; } }
        internal virtual ComboBox ComboBox22 { get { return _ComboBox22; } set { _ComboBox22 = value; } }
        internal virtual ComboBox ComboBox23 { get { return _ComboBox23; } set { _ComboBox23 = value; } }
        internal virtual ComboBox ComboBox24 { get { return _ComboBox24; } set { _ComboBox24 = value; } }
        internal virtual ComboBox ComboBox25 { get { return _ComboBox25; } set { _ComboBox25 = value; } }
        internal virtual ComboBox ComboBox26 { get { return _ComboBox26; } set { _ComboBox26 = value; } }
        internal virtual ComboBox ComboBox27 { get { return _ComboBox27; } set { _ComboBox27 = value; } }
        internal virtual ComboBox ComboBox28 { get { return _ComboBox28; } set { _ComboBox28 = value; } }
        internal virtual ComboBox ComboBox29 { get { return _ComboBox29; } set { _ComboBox29 = value; } }
        internal virtual ComboBox ComboBox30 { get { return _ComboBox30; } set { _ComboBox30 = value; } }
        internal virtual ComboBox ComboBox31 { get { return _ComboBox31; } set { _ComboBox31 = value; } }
        internal virtual ComboBox ComboBox32 { get { return _ComboBox32; } set { _ComboBox32 = value; } }
        internal virtual ComboBox ComboBox33 { get { return _ComboBox33; } set { _ComboBox33 = value; } }
        internal virtual ComboBox ComboBox34 { get { return _ComboBox34; } set { _ComboBox34 = value; } }
        internal virtual ComboBox ComboBox35 { get { return _ComboBox35; } set { _ComboBox35 = value; } }
        internal virtual ComboBox ComboBox36 { get { return _ComboBox36; } set { _ComboBox36 = value; } }
        internal virtual ComboBox ComboBox37 { get { return _ComboBox37; } set { _ComboBox37 = value; } }
        internal virtual ComboBox ComboBox38 { get { return _ComboBox38; } set { _ComboBox38 = value; } }
        internal virtual ComboBox ComboBox39 { get { return _ComboBox39; } set { _ComboBox39 = value; } }
        internal virtual ComboBox ComboBox40 { get { return _ComboBox40; } set { _ComboBox40 = value; } }
        internal virtual ComboBox ComboBox41 { get { return _ComboBox41; } set { _ComboBox41 = value; } }
        internal virtual ComboBox ComboBox42 { get { return _ComboBox42; } set { _ComboBox42 = value; } }
        internal virtual ContextMenu ContextMenu2 { get { return _ContextMenu2; } set { _ContextMenu2 = value; } }
        internal virtual GroupBox GroupBox1 { get { return _GroupBox1; } set { _GroupBox1 = value; } }
        internal virtual GroupBox GroupBox2 { get { return _GroupBox2; } set { _GroupBox2 = value; } }
        internal virtual GroupBox GroupBox3 { get { return _GroupBox3; } set { _GroupBox3 = value; } }
        internal virtual GroupBox GroupBox4 { get { return _GroupBox4; } set { _GroupBox4 = value; } }
        internal virtual GroupBox GroupBox5 { get { return _GroupBox5; } set { _GroupBox5 = value; } }
        internal virtual Label Label1 { get { return _Label1; } set { _Label1 = value; } }
        internal virtual Label Label2 { get { return _Label2; } set { _Label2 = value; } }
        internal virtual Label Label3 { get { return _Label3; } set { _Label3 = value; } }
        internal virtual Label Label4 { get { return _Label4; } set { _Label4 = value; } }
        internal virtual Label Label5 { get { return _Label5; } set { _Label5 = value; } }
        internal virtual Label Label6 { get { return _Label6; } set { _Label6 = value; } }
        internal virtual Label Label7 { get { return _Label7; } set { _Label7 = value; } }
        internal virtual Label Label8 { get { return _Label8; } set { _Label8 = value; } }
        internal virtual Label Label9 { get { return _Label9; } set { _Label9 = value; } }
        internal virtual Label Label10 { get { return _Label10; } set { _Label10 = value; } }
        internal virtual Label Label13 { get { return _Label13; } set { _Label13 = value; } }
        internal virtual Label Label14 { get { return _Label14; } set { _Label14 = value; } }
        internal virtual Label Label15 { get { return _Label15; } set { _Label15 = value; } }
        internal virtual Label Label16 { get { return _Label16; } set { _Label16 = value; } }
        internal virtual Label Label17 { get { return _Label17; } set { _Label17 = value; } }
        internal virtual Label Label18 { get { return _Label18; } set { _Label18 = value; } }
        internal virtual Label Label19 { get { return _Label19; } set { _Label19 = value; } }
        internal virtual Label Label20 { get { return _Label20; } set { _Label20 = value; } }
        internal virtual Label Label21 { get { return _Label21; } set { _Label21 = value; } }
        internal virtual Label Label22 { get { return _Label22; } set { _Label22 = value; } }
        internal virtual Label Label23 { get { return _Label23; } set { _Label23 = value; } }
        internal virtual Label Label24 { get { return _Label24; } set { _Label24 = value; } }
        internal virtual Label Label25 { get { return _Label25; } set { _Label25 = value; } }
        internal virtual Label Label26 { get { return _Label26; } set { _Label26 = value; } }
        internal virtual Label Label27 { get { return _Label27; } set { _Label27 = value; } }
        internal virtual Label Label28 { get { return _Label28; } set { _Label28 = value; } }
        internal virtual Label Label29 { get { return _Label29; } set { _Label29 = value; } }
        internal virtual Label Label30 { get { return _Label30; } set { _Label30 = value; } }
        internal virtual Label Label31 { get { return _Label31; } set { _Label31 = value; } }
        internal virtual Label Label32 { get { return _Label32; } set { _Label32 = value; } }
        internal virtual Label Label33 { get { return _Label33; } set { _Label33 = value; } }
        internal virtual Label Label34 { get { return _Label34; } set { _Label34 = value; } }
        internal virtual Label Label35 { get { return _Label35; } set { _Label35 = value; } }
        internal virtual Label Label36 { get { return _Label36; } set { _Label36 = value; } }
        internal virtual Label Label37 { get { return _Label37; } set { _Label37 = value; } }
        internal virtual Label Label38 { get { return _Label38; } set { _Label38 = value; } }
        internal virtual Label Label39 { get { return _Label39; } set { _Label39 = value; } }
        internal virtual Label Label40 { get { return _Label40; } set { _Label40 = value; } }
        internal virtual Label Label41 { get { return _Label41; } set { _Label41 = value; } }
        internal virtual Label Label42 { get { return _Label42; } set { _Label42 = value; } }
        internal virtual Label Label43 { get { return _Label43; } set { _Label43 = value; } }
        internal virtual Label Label44 { get { return _Label44; } set { _Label44 = value; } }
        internal virtual Label Label45 { get { return _Label45; } set { _Label45 = value; } }
        internal virtual Label Label46 { get { return _Label46; } set { _Label46 = value; } }
        internal virtual Label Label47 { get { return _Label47; } set { _Label47 = value; } }
        internal virtual Label Label48 { get { return _Label48; } set { _Label48 = value; } }
        internal virtual Label Label49 { get { return _Label49; } set { _Label49 = value; } }
        internal virtual Label Label50 { get { return _Label50; } set { _Label50 = value; } }
        internal virtual Label Label51 { get { return _Label51; } set { _Label51 = value; } }
        internal virtual Label Label52 { get { return _Label52; } set { _Label52 = value; } }
        internal virtual Label Label53 { get { return _Label53; } set { _Label53 = value; } }
        internal virtual Label Label54 { get { return _Label54; } set { _Label54 = value; } }
        internal virtual Label Label55 { get { return _Label55; } set { _Label55 = value; } }
        internal virtual Label Label56 { get { return _Label56; } set { _Label56 = value; } }
        internal virtual Label Label57 { get { return _Label57; } set { _Label57 = value; } }
        internal virtual Label Label58 { get { return _Label58; } set { _Label58 = value; } }
        internal virtual Label Label59 { get { return _Label59; } set { _Label59 = value; } }
        internal virtual Label Label60 { get { return _Label60; } set { _Label60 = value; } }
        internal virtual Label Label61 { get { return _Label61; } set { _Label61 = value; } }
        internal virtual Label Label62 { get { return _Label62; } set { _Label62 = value; } }
        internal virtual Label Label63 { get { return _Label63; } set { _Label63 = value; } }
        internal virtual Label Label64 { get { return _Label64; } set { _Label64 = value; } }
        internal virtual Label Label65 { get { return _Label65; } set { _Label65 = value; } }
        internal virtual Label Label66 { get { return _Label66; } set { _Label66 = value; } }
        internal virtual Label Label89 { get { return _Label89; } set { _Label89 = value; } }
        internal virtual Label Label90 { get { return _Label90; } set { _Label90 = value; } }
        internal virtual Label Label91 { get { return _Label91; } set { _Label91 = value; } }
        internal virtual ListBox ListBox1 { get { return _ListBox1; } set { _ListBox1 = value; } }
        internal virtual ListBox ListBox2 { get { return _ListBox2; } set { _ListBox2 = value; } }
        internal virtual ListView ListView1 { get { return _ListView1; } set { _ListView1 = value; } }
        internal virtual ListView ListView2 { get { return _ListView2; } set { _ListView2 = value; } }
        internal virtual ListView ListView3 { get { return _ListView3; } set { _ListView3 = value; } }
        internal virtual ListView ListView4 { get { return _ListView4; } set { _ListView4 = value; } }
        internal virtual ListView ListView5 { get { return _ListView5; } set { _ListView5 = value; } }
        internal virtual MenuItem MenuItem17 { get { return _MenuItem17; } set { _MenuItem17 = value; } }
        internal virtual MenuItem MenuItem18 { get { return _MenuItem18; } set { _MenuItem18 = value; } }
        internal virtual MenuItem MenuItem19 { get { return _MenuItem19; } set { _MenuItem19 = value; } }
        internal virtual MenuItem MenuItem20 { get { return _MenuItem20; } set { _MenuItem20 = value; } }
        internal virtual NotifyIcon NotifyIcon1 { get { return _NotifyIcon1; } set { _NotifyIcon1 = value; } }
        internal virtual NumericUpDown NumericUpDown1 { get { return _NumericUpDown1; } set { _NumericUpDown1 = value; } }
        internal virtual OpenFileDialog OpenFileDialog1 { get { return _OpenFileDialog1; } set { _OpenFileDialog1 = value; } }
        internal virtual StatusBar StatusBar1 { get { return _StatusBar1; } set { _StatusBar1 = value; } }
        internal virtual StatusBarPanel StatusBarPanel1 { get { return _StatusBarPanel1; } set { _StatusBarPanel1 = value; } }
        internal virtual TabControl TabControl1 { get { return _TabControl1; } set { _TabControl1 = value; } }
        internal virtual TabPage TabPage1 { get { return _TabPage1; } set { _TabPage1 = value; } }
        internal virtual TabPage TabPage2 { get { return _TabPage2; } set { _TabPage2 = value; } }
        internal virtual TabPage TabPage3 { get { return _TabPage3; } set { _TabPage3 = value; } }
        internal virtual TabPage TabPage4 { get { return _TabPage4; } set { _TabPage4 = value; } }
        internal virtual TabPage TabPage5 { get { return _TabPage5; } set { _TabPage5 = value; } }
        internal virtual TabPage TabPage6 { get { return _TabPage6; } set { _TabPage6 = value; } }
        internal virtual TabPage TabPage7 { get { return _TabPage7; } set { _TabPage7 = value; } }
        internal virtual TabPage TabPage8 { get { return _TabPage8; } set { _TabPage8 = value; } }
        internal virtual TabPage TabPage9 { get { return _TabPage9; } set { _TabPage9 = value; } }
        internal virtual TabPage TabPage10 { get { return _TabPage10; } set { _TabPage10 = value; } }
        internal virtual TabPage TabPage11 { get { return _TabPage11; } set { _TabPage11 = value; } }
        internal virtual TabPage TabPage12 { get { return _TabPage12; } set { _TabPage12 = value; } }
        internal virtual TextBox TextBox1 { get { return _TextBox1; } set { _TextBox1 = value; } }
        internal virtual TextBox TextBox16 { get { return _TextBox16; } set { _TextBox16 = value; } }
        internal virtual TextBox TextBox17 { get { return _TextBox17; } set { _TextBox17 = value; } }
        internal virtual TextBox TextBox19 { get { return _TextBox19; } set { _TextBox19 = value; } }
        internal virtual TextBox TextBox21 { get { return _TextBox21; } set { _TextBox21 = value; } }
        internal virtual TextBox TextBox23 { get { return _TextBox23; } set { _TextBox23 = value; } }
        internal virtual TextBox TextBox24 { get { return _TextBox24; } set { _TextBox24 = value; } }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControl1 = new TabControl();
            this.TabPage1 = new TabPage();
            this.TabPage2 = new TabPage();
            this.TabPage3 = new TabPage();
            this.TabPage4 = new TabPage();
            this.TabPage5 = new TabPage();
            this.TabPage6 = new TabPage();
            this.TabPage7 = new TabPage();
            this.TabPage8 = new TabPage();
            this.TabPage9 = new TabPage();
            this.TabPage10 = new TabPage();
            this.TabPage11 = new TabPage();
            this.TabPage12 = new TabPage();
            this.ListView1 = new ListView();
            this.ColumnHeader1 = new ColumnHeader();
            this.ColumnHeader2 = new ColumnHeader();
            this.ColumnHeader3 = new ColumnHeader();
            this.ColumnHeader4 = new ColumnHeader();
            this.ColumnHeader5 = new ColumnHeader();
            this.ListBox1 = new ListBox();
            this.TextBox19 = new TextBox();
            this.Button3 = new Button();
            this.Button7 = new Button();
            this.Button6 = new Button();
            this.Label1 = new Label();
            this.ComboBox1 = new ComboBox();
            this.Button5 = new Button();
            this.Button1 = new Button();
            this.Label2 = new Label();
            this.ComboBox37 = new ComboBox();
            this.Button32 = new Button();
            this.Button47 = new Button();
            this.Button2 = new Button();
            this.Label3 = new Label();
            this.ComboBox39 = new ComboBox();
            this.Button33 = new Button();
            this.Button48 = new Button();
            this.Label4 = new Label();
            this.ComboBox2 = new ComboBox();
            this.Button4 = new Button();
            this.Button9 = new Button();
            this.Button8 = new Button();
            this.Button31 = new Button();
            this.Button10 = new Button();
            this.TextBox1 = new TextBox();
            this.Label64 = new Label();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.Label7 = new Label();
            this.Label8 = new Label();
            this.Label9 = new Label();
            this.Label10 = new Label();
            this.Label13 = new Label();
            this.Label14 = new Label();
            this.Label15 = new Label();
            this.Label16 = new Label();
            this.Label17 = new Label();
            this.Label18 = new Label();
            this.Label19 = new Label();
            this.TextBox3 = new TextBox();
            this.TextBox4 = new TextBox();
            this.TextBox5 = new TextBox();
            this.TextBox6 = new TextBox();
            this.TextBox7 = new TextBox();
            this.TextBox8 = new TextBox();
            this.TextBox9 = new TextBox();
            this.TextBox10 = new TextBox();
            this.TextBox11 = new TextBox();
            this.TextBox12 = new TextBox();
            this.TextBox13 = new TextBox();
            this.TextBox14 = new TextBox();
            this.TextBox15 = new TextBox();
            this.Label71 = new Label();
            this.Label72 = new Label();
            this.Label73 = new Label();
            this.Label74 = new Label();
            this.Label75 = new Label();
            this.Label76 = new Label();
            this.Label77 = new Label();
            this.Label78 = new Label();
            this.Label79 = new Label();
            this.Label80 = new Label();
            this.Label81 = new Label();
            this.Label82 = new Label();
            this.Label83 = new Label();
            this.Button41 = new Button();
            this.Button36 = new Button();
            this.Button37 = new Button();
            this.Button11 = new Button();
            this.Button13 = new Button();
            this.CheckBox1 = new CheckBox();
            this.Label65 = new Label();
            this.Label20 = new Label();
            this.Label21 = new Label();
            this.Label22 = new Label();
            this.Label23 = new Label();
            this.Label24 = new Label();
            this.Label25 = new Label();
            this.Label26 = new Label();
            this.Label27 = new Label();
            this.Label28 = new Label();
            this.Label29 = new Label();
            this.Label30 = new Label();
            this.Label31 = new Label();
            this.Label32 = new Label();
            this.ComboBox3 = new ComboBox();
            this.ComboBox4 = new ComboBox();
            this.ComboBox5 = new ComboBox();
            this.ComboBox6 = new ComboBox();
            this.ComboBox7 = new ComboBox();
            this.ComboBox8 = new ComboBox();
            this.ComboBox9 = new ComboBox();
            this.ComboBox10 = new ComboBox();
            this.ComboBox11 = new ComboBox();
            this.ComboBox12 = new ComboBox();
            this.ComboBox13 = new ComboBox();
            this.ComboBox14 = new ComboBox();
            this.ComboBox15 = new ComboBox();
            this.Button40 = new Button();
            this.Button39 = new Button();
            this.Button38 = new Button();
            this.Button12 = new Button();
            this.Button14 = new Button();
            this.Button43 = new Button();
            this.GroupBox1 = new GroupBox();
            this.GroupBox2 = new GroupBox();
            this.GroupBox5 = new GroupBox();
            this.GroupBox4 = new GroupBox();
            this.Label33 = new Label();
            this.Label34 = new Label();
            this.Label35 = new Label();
            this.Label36 = new Label();
            this.Label37 = new Label();
            this.Label38 = new Label();
            this.Label39 = new Label();
            this.Label40 = new Label();
            this.Label41 = new Label();
            this.Label42 = new Label();
            this.Label43 = new Label();
            this.Label44 = new Label();
            this.Label45 = new Label();
            this.Label46 = new Label();
            this.Label47 = new Label();
            this.Label48 = new Label();
            this.Label49 = new Label();
            this.Label50 = new Label();
            this.Label51 = new Label();
            this.Label52 = new Label();
            this.Label53 = new Label();
            this.Label54 = new Label();
            this.Label55 = new Label();
            this.Label56 = new Label();
            this.Label57 = new Label();
            this.Label58 = new Label();
            this.Label59 = new Label();
            this.Label60 = new Label();
            this.Label61 = new Label();
            this.Label62 = new Label();
            this.ComboBox16 = new ComboBox();
            this.ComboBox17 = new ComboBox();
            this.TextBox16 = new TextBox();
            this.TextBox17 = new TextBox();
            this.ComboBox18 = new ComboBox();
            this.ComboBox19 = new ComboBox();
            this.ComboBox20 = new ComboBox();
            this.TextBox21 = new TextBox();
            this.ComboBox21 = new ComboBox();
            this.ComboBox38 = new ComboBox();
            this.ComboBox22 = new ComboBox();
            this.TextBox23 = new TextBox();
            this.TextBox24 = new TextBox();
            this.ComboBox23 = new ComboBox();
            this.ComboBox35 = new ComboBox();
            this.ComboBox36 = new ComboBox();
            this.ComboBox40 = new ComboBox();
            this.ComboBox41 = new ComboBox();
            this.ComboBox42 = new ComboBox();
            this.ComboBox24 = new ComboBox();
            this.ComboBox25 = new ComboBox();
            this.ComboBox26 = new ComboBox();
            this.ComboBox27 = new ComboBox();
            this.ComboBox28 = new ComboBox();
            this.ComboBox29 = new ComboBox();
            this.ComboBox30 = new ComboBox();
            this.ComboBox31 = new ComboBox();
            this.ComboBox32 = new ComboBox();
            this.ComboBox33 = new ComboBox();
            this.ComboBox34 = new ComboBox();
            this.Button42 = new Button();
            this.Button35 = new Button();
            this.Button15 = new Button();
            this.Button16 = new Button();
            this.ListView3 = new ListView();
            this.ColumnHeader11 = new ColumnHeader();
            this.ColumnHeader12 = new ColumnHeader();
            this.Label66 = new Label();
            this.ListBox2 = new ListBox();
            this.Label89 = new Label();
            this.Label90 = new Label();
            this.Label91 = new Label();
            this.Button26 = new Button();
            this.Button28 = new Button();
            this.Button25 = new Button();
            this.Button29 = new Button();
            this.Button30 = new Button();
            this.Button27 = new Button();
            this.GroupBox3 = new GroupBox();
            this.Label63 = new Label();
            this.NumericUpDown1 = new NumericUpDown();
            this.Button34 = new Button();
            this.Button44 = new Button();
            this.Button45 = new Button();
            this.Button46 = new Button();
            this.ListView2 = new ListView();
            this.ColumnHeader6 = new ColumnHeader();
            this.ColumnHeader7 = new ColumnHeader();
            this.ColumnHeader8 = new ColumnHeader();
            this.ColumnHeader9 = new ColumnHeader();
            this.ColumnHeader10 = new ColumnHeader();
            this.ListView4 = new ListView();
            this.ColumnHeader13 = new ColumnHeader();
            this.ColumnHeader14 = new ColumnHeader();
            this.CheckBox2 = new CheckBox();
            this.CheckBox3 = new CheckBox();
            this.CheckBox4 = new CheckBox();
            this.ListView5 = new ListView();
            this.ColumnHeader15 = new ColumnHeader();
            this.ColumnHeader16 = new ColumnHeader();
            this.StatusBar1 = new StatusBar();
            this.StatusBarPanel1 = new StatusBarPanel();
            this.NotifyIcon1 = new NotifyIcon(this.components);
            this.ContextMenu2 = new ContextMenu();
            this.MenuItem17 = new MenuItem();
            this.MenuItem18 = new MenuItem();
            this.MenuItem19 = new MenuItem();
            this.MenuItem20 = new MenuItem();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.TabPage8.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
            this.TabPage9.SuspendLayout();
            this.TabPage10.SuspendLayout();
            this.TabPage11.SuspendLayout();
            this.TabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).BeginInit();
            this.SuspendLayout();
            //
            // TabControl1
            //
            this.TabControl1.Controls.AddRange(new Control[] {
                this.TabPage1, this.TabPage2, this.TabPage3, this.TabPage4, this.TabPage5, this.TabPage6,
                this.TabPage7, this.TabPage8, this.TabPage9, this.TabPage10, this.TabPage11, this.TabPage12});
            this.TabControl1.Dock = DockStyle.Fill;
            this.TabControl1.Multiline = true;
            this.TabControl1.Padding = new Point(3, 3);
            this.TabControl1.SelectedIndex = 0;
            //
            // TabPage1: Game Images
            //
            this.TabPage1.Controls.AddRange(new Control[] {
                this.ListView1, this.ListBox1, this.TextBox19, this.Button3, this.Button7, this.Button6,
                this.Label1, this.ComboBox1, this.Button5, this.Button1, this.Label2, this.ComboBox37,
                this.Button32, this.Button47, this.Button2, this.Label3, this.ComboBox39, this.Button33, this.Button48});
            this.TabPage1.Text = "Game Images";
            this.ListView1.Columns.AddRange(new ColumnHeader[] {
                this.ColumnHeader1, this.ColumnHeader2, this.ColumnHeader3, this.ColumnHeader4, this.ColumnHeader5});
            this.ListView1.FullRowSelect = true;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new Point(8, 8);
            this.ListView1.MultiSelect = false;
            this.ListView1.Size = new Size(736, 240);
            this.ListView1.View = View.Details;
            this.ColumnHeader1.Text = "Image";
            this.ColumnHeader1.Width = 140;
            this.ColumnHeader2.Text = "Cue Size";
            this.ColumnHeader2.Width = 70;
            this.ColumnHeader3.Text = "Bin Size";
            this.ColumnHeader3.Width = 70;
            this.ColumnHeader4.Text = "Cue File";
            this.ColumnHeader4.Width = 210;
            this.ColumnHeader5.Text = "Bin File";
            this.ColumnHeader5.Width = 210;
            this.ListBox1.HorizontalScrollbar = true;
            this.ListBox1.Location = new Point(8, 254);
            this.ListBox1.Size = new Size(736, 43);
            this.TextBox19.Location = new Point(8, 254);
            this.TextBox19.Multiline = true;
            this.TextBox19.Visible = false;
            this.Button3.Location = new Point(8, 304);
            this.Button3.Size = new Size(100, 23);
            this.Button3.Text = "Add Images…";
            this.Button3.Click += new EventHandler(this.Button3_Click);
            this.Button7.Location = new Point(114, 304);
            this.Button7.Text = "Remove";
            this.Button7.Click += new EventHandler(this.Button7_Click);
            this.Button6.Location = new Point(195, 304);
            this.Button6.Text = "Clear List";
            this.Button6.Click += new EventHandler(this.Button6_Click);
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(8, 340);
            this.Label1.Text = "Area";
            this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox1.Location = new Point(100, 336);
            this.ComboBox1.Size = new Size(250, 21);
            this.Button5.Location = new Point(360, 335);
            this.Button5.Size = new Size(230, 23);
            this.Button5.Text = "Save Setting (toc.bin + base.ini)";
            this.Button5.Click += new EventHandler(this.Button5_Click);
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(8, 380);
            this.Label2.Text = "Priority (Disc)";
            this.ComboBox37.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox37.Items.AddRange(new object[] {"Normal", "Lowest", "Highest", "BelowNormal", "AboveNormal"});
            this.ComboBox37.Location = new Point(100, 376);
            this.ComboBox37.Size = new Size(110, 21);
            this.ComboBox37.SelectedIndex = 0;
            this.Button1.Location = new Point(220, 375);
            this.Button1.Size = new Size(110, 23);
            this.Button1.Text = "Start (Disc)";
            this.Button1.Click += new EventHandler(this.Button1_Click);
            this.Button32.Location = new Point(336, 375);
            this.Button32.Size = new Size(110, 23);
            this.Button32.Text = "Update Priority";
            this.Button32.Click += new EventHandler(this.Button32_Click);
            this.Button47.Location = new Point(452, 375);
            this.Button47.Size = new Size(110, 23);
            this.Button47.Text = "End Emulator";
            this.Button47.Click += new EventHandler(this.Button47_Click);
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(8, 412);
            this.Label3.Text = "Priority (-i)";
            this.ComboBox39.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox39.Items.AddRange(new object[] {"Normal", "Lowest", "Highest", "BelowNormal", "AboveNormal"});
            this.ComboBox39.Location = new Point(100, 408);
            this.ComboBox39.Size = new Size(110, 21);
            this.ComboBox39.SelectedIndex = 0;
            this.Button2.Location = new Point(220, 407);
            this.Button2.Size = new Size(110, 23);
            this.Button2.Text = "Start (-i)";
            this.Button2.Click += new EventHandler(this.Button2_Click);
            this.Button33.Location = new Point(336, 407);
            this.Button33.Size = new Size(110, 23);
            this.Button33.Text = "Update Priority";
            this.Button33.Click += new EventHandler(this.Button33_Click);
            this.Button48.Location = new Point(452, 407);
            this.Button48.Size = new Size(110, 23);
            this.Button48.Text = "End Emulator";
            this.Button48.Click += new EventHandler(this.Button48_Click);
            //
            // TabPage2: base.ini
            //
            this.TabPage2.Controls.AddRange(new Control[] {this.Label4, this.ComboBox2, this.Button4});
            this.TabPage2.Text = "base.ini";
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(8, 16);
            this.Label4.Text = "Area";
            this.ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox2.Location = new Point(100, 12);
            this.ComboBox2.Size = new Size(250, 21);
            this.Button4.Location = new Point(360, 11);
            this.Button4.Size = new Size(180, 23);
            this.Button4.Text = "Save base.ini (no disc)";
            this.Button4.Click += new EventHandler(this.Button4_Click);
            //
            // TabPage3: GAMES.DAT
            //
            this.TabPage3.Controls.AddRange(new Control[] {
                this.Button9, this.Button8, this.Button31, this.Button10, this.TextBox1});
            this.TabPage3.Text = "GAMES.DAT";
            this.Button9.Location = new Point(8, 8);
            this.Button9.Text = "Open";
            this.Button9.Click += new EventHandler(this.Button9_Click);
            this.Button8.Enabled = false;
            this.Button8.Location = new Point(89, 8);
            this.Button8.Text = "Save";
            this.Button8.Click += new EventHandler(this.Button8_Click);
            this.Button31.Location = new Point(170, 8);
            this.Button31.Text = "Clear";
            this.Button31.Click += new EventHandler(this.Button31_Click);
            this.Button10.Location = new Point(251, 8);
            this.Button10.Size = new Size(120, 23);
            this.Button10.Text = "Open in Notepad";
            this.Button10.Click += new EventHandler(this.Button10_Click);
            this.TextBox1.Location = new Point(8, 38);
            this.TextBox1.Multiline = true;
            this.TextBox1.ScrollBars = ScrollBars.Both;
            this.TextBox1.Size = new Size(736, 400);
            this.TextBox1.WordWrap = false;
            //
            // TabPage4: Keyboard
            //
            this.TabPage4.Controls.AddRange(new Control[] {
                this.Label64,
                this.Label5, this.TextBox3, this.Label71, this.Label6, this.TextBox4, this.Label72,
                this.Label7, this.TextBox5, this.Label73, this.Label8, this.TextBox6, this.Label74,
                this.Label9, this.TextBox7, this.Label75, this.Label15, this.TextBox11, this.Label79,
                this.Label16, this.TextBox12, this.Label80, this.Label10, this.TextBox8, this.Label76,
                this.Label13, this.TextBox9, this.Label77, this.Label14, this.TextBox10, this.Label78,
                this.Label17, this.TextBox13, this.Label81, this.Label18, this.TextBox14, this.Label82,
                this.Label19, this.TextBox15, this.Label83,
                this.Button41, this.Button36, this.Button37, this.Button11, this.Button13, this.CheckBox1});
            this.TabPage4.Text = "Keyboard";
            this.Label64.AutoSize = true;
            this.Label64.Location = new Point(8, 10);
            this.Label64.Text = "Click a box, then press the key you want for that Saturn button.";
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(8, 39);
            this.Label5.Text = "Start";
            this.TextBox3.BackColor = SystemColors.Window;
            this.TextBox3.ReadOnly = true;
            this.TextBox3.Location = new Point(68, 36);
            this.TextBox3.Size = new Size(50, 20);
            this.TextBox3.KeyDown += new KeyEventHandler(this.TextBox3_KeyDown);
            this.Label71.BorderStyle = BorderStyle.Fixed3D;
            this.Label71.Location = new Point(124, 36);
            this.Label71.Size = new Size(80, 20);
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(8, 67);
            this.Label6.Text = "Up";
            this.TextBox4.BackColor = SystemColors.Window;
            this.TextBox4.ReadOnly = true;
            this.TextBox4.Location = new Point(68, 64);
            this.TextBox4.Size = new Size(50, 20);
            this.TextBox4.KeyDown += new KeyEventHandler(this.TextBox4_KeyDown);
            this.Label72.BorderStyle = BorderStyle.Fixed3D;
            this.Label72.Location = new Point(124, 64);
            this.Label72.Size = new Size(80, 20);
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(8, 95);
            this.Label7.Text = "Down";
            this.TextBox5.BackColor = SystemColors.Window;
            this.TextBox5.ReadOnly = true;
            this.TextBox5.Location = new Point(68, 92);
            this.TextBox5.Size = new Size(50, 20);
            this.TextBox5.KeyDown += new KeyEventHandler(this.TextBox5_KeyDown);
            this.Label73.BorderStyle = BorderStyle.Fixed3D;
            this.Label73.Location = new Point(124, 92);
            this.Label73.Size = new Size(80, 20);
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(8, 123);
            this.Label8.Text = "Left";
            this.TextBox6.BackColor = SystemColors.Window;
            this.TextBox6.ReadOnly = true;
            this.TextBox6.Location = new Point(68, 120);
            this.TextBox6.Size = new Size(50, 20);
            this.TextBox6.KeyDown += new KeyEventHandler(this.TextBox6_KeyDown);
            this.Label74.BorderStyle = BorderStyle.Fixed3D;
            this.Label74.Location = new Point(124, 120);
            this.Label74.Size = new Size(80, 20);
            this.Label9.AutoSize = true;
            this.Label9.Location = new Point(8, 151);
            this.Label9.Text = "Right";
            this.TextBox7.BackColor = SystemColors.Window;
            this.TextBox7.ReadOnly = true;
            this.TextBox7.Location = new Point(68, 148);
            this.TextBox7.Size = new Size(50, 20);
            this.TextBox7.KeyDown += new KeyEventHandler(this.TextBox7_KeyDown);
            this.Label75.BorderStyle = BorderStyle.Fixed3D;
            this.Label75.Location = new Point(124, 148);
            this.Label75.Size = new Size(80, 20);
            this.Label15.AutoSize = true;
            this.Label15.Location = new Point(8, 179);
            this.Label15.Text = "L";
            this.TextBox11.BackColor = SystemColors.Window;
            this.TextBox11.ReadOnly = true;
            this.TextBox11.Location = new Point(68, 176);
            this.TextBox11.Size = new Size(50, 20);
            this.TextBox11.KeyDown += new KeyEventHandler(this.TextBox11_KeyDown);
            this.Label79.BorderStyle = BorderStyle.Fixed3D;
            this.Label79.Location = new Point(124, 176);
            this.Label79.Size = new Size(80, 20);
            this.Label16.AutoSize = true;
            this.Label16.Location = new Point(8, 207);
            this.Label16.Text = "R";
            this.TextBox12.BackColor = SystemColors.Window;
            this.TextBox12.ReadOnly = true;
            this.TextBox12.Location = new Point(68, 204);
            this.TextBox12.Size = new Size(50, 20);
            this.TextBox12.KeyDown += new KeyEventHandler(this.TextBox12_KeyDown);
            this.Label80.BorderStyle = BorderStyle.Fixed3D;
            this.Label80.Location = new Point(124, 204);
            this.Label80.Size = new Size(80, 20);
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(240, 39);
            this.Label10.Text = "A";
            this.TextBox8.BackColor = SystemColors.Window;
            this.TextBox8.ReadOnly = true;
            this.TextBox8.Location = new Point(300, 36);
            this.TextBox8.Size = new Size(50, 20);
            this.TextBox8.KeyDown += new KeyEventHandler(this.TextBox8_KeyDown);
            this.Label76.BorderStyle = BorderStyle.Fixed3D;
            this.Label76.Location = new Point(356, 36);
            this.Label76.Size = new Size(80, 20);
            this.Label13.AutoSize = true;
            this.Label13.Location = new Point(240, 67);
            this.Label13.Text = "B";
            this.TextBox9.BackColor = SystemColors.Window;
            this.TextBox9.ReadOnly = true;
            this.TextBox9.Location = new Point(300, 64);
            this.TextBox9.Size = new Size(50, 20);
            this.TextBox9.KeyDown += new KeyEventHandler(this.TextBox9_KeyDown);
            this.Label77.BorderStyle = BorderStyle.Fixed3D;
            this.Label77.Location = new Point(356, 64);
            this.Label77.Size = new Size(80, 20);
            this.Label14.AutoSize = true;
            this.Label14.Location = new Point(240, 95);
            this.Label14.Text = "C";
            this.TextBox10.BackColor = SystemColors.Window;
            this.TextBox10.ReadOnly = true;
            this.TextBox10.Location = new Point(300, 92);
            this.TextBox10.Size = new Size(50, 20);
            this.TextBox10.KeyDown += new KeyEventHandler(this.TextBox10_KeyDown);
            this.Label78.BorderStyle = BorderStyle.Fixed3D;
            this.Label78.Location = new Point(356, 92);
            this.Label78.Size = new Size(80, 20);
            this.Label17.AutoSize = true;
            this.Label17.Location = new Point(240, 123);
            this.Label17.Text = "X";
            this.TextBox13.BackColor = SystemColors.Window;
            this.TextBox13.ReadOnly = true;
            this.TextBox13.Location = new Point(300, 120);
            this.TextBox13.Size = new Size(50, 20);
            this.TextBox13.KeyDown += new KeyEventHandler(this.TextBox13_KeyDown);
            this.Label81.BorderStyle = BorderStyle.Fixed3D;
            this.Label81.Location = new Point(356, 120);
            this.Label81.Size = new Size(80, 20);
            this.Label18.AutoSize = true;
            this.Label18.Location = new Point(240, 151);
            this.Label18.Text = "Y";
            this.TextBox14.BackColor = SystemColors.Window;
            this.TextBox14.ReadOnly = true;
            this.TextBox14.Location = new Point(300, 148);
            this.TextBox14.Size = new Size(50, 20);
            this.TextBox14.KeyDown += new KeyEventHandler(this.TextBox14_KeyDown);
            this.Label82.BorderStyle = BorderStyle.Fixed3D;
            this.Label82.Location = new Point(356, 148);
            this.Label82.Size = new Size(80, 20);
            this.Label19.AutoSize = true;
            this.Label19.Location = new Point(240, 179);
            this.Label19.Text = "Z";
            this.TextBox15.BackColor = SystemColors.Window;
            this.TextBox15.ReadOnly = true;
            this.TextBox15.Location = new Point(300, 176);
            this.TextBox15.Size = new Size(50, 20);
            this.TextBox15.KeyDown += new KeyEventHandler(this.TextBox15_KeyDown);
            this.Label83.BorderStyle = BorderStyle.Fixed3D;
            this.Label83.Location = new Point(356, 176);
            this.Label83.Size = new Size(80, 20);
            this.Button41.Location = new Point(480, 36);
            this.Button41.Size = new Size(120, 23);
            this.Button41.Text = "Defaults";
            this.Button41.Click += new EventHandler(this.Button41_Click);
            this.Button36.Location = new Point(480, 70);
            this.Button36.Size = new Size(120, 23);
            this.Button36.Text = "Load Player 1";
            this.Button36.Click += new EventHandler(this.Button36_Click);
            this.Button37.Location = new Point(480, 99);
            this.Button37.Size = new Size(120, 23);
            this.Button37.Text = "Load Player 2";
            this.Button37.Click += new EventHandler(this.Button37_Click);
            this.Button11.Location = new Point(480, 133);
            this.Button11.Size = new Size(120, 23);
            this.Button11.Text = "Save Player 1";
            this.Button11.Click += new EventHandler(this.Button11_Click);
            this.Button13.Location = new Point(480, 162);
            this.Button13.Size = new Size(120, 23);
            this.Button13.Text = "Save Player 2";
            this.Button13.Click += new EventHandler(this.Button13_Click);
            this.CheckBox1.Location = new Point(480, 196);
            this.CheckBox1.Size = new Size(200, 20);
            this.CheckBox1.Text = "Also save user.ini";
            //
            // TabPage5: Game Pad
            //
            this.TabPage5.Controls.AddRange(new Control[] {
                this.Label65,
                this.Label20, this.ComboBox3, this.Label21, this.ComboBox4, this.Label22, this.ComboBox5,
                this.Label23, this.ComboBox6, this.Label24, this.ComboBox7, this.Label28, this.ComboBox11,
                this.Label29, this.ComboBox12, this.Label25, this.ComboBox8, this.Label26, this.ComboBox9,
                this.Label27, this.ComboBox10, this.Label30, this.ComboBox13, this.Label31, this.ComboBox14,
                this.Label32, this.ComboBox15,
                this.Button40, this.Button39, this.Button38, this.Button12, this.Button14, this.Button43});
            this.TabPage5.Text = "Game Pad";
            this.Label65.AutoSize = true;
            this.Label65.Location = new Point(8, 10);
            this.Label65.Text = "Choose the pad button for each Saturn button.";
            this.Label20.AutoSize = true;
            this.Label20.Location = new Point(8, 39);
            this.Label20.Text = "Start";
            this.ComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox3.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox3.Location = new Point(68, 36);
            this.ComboBox3.Size = new Size(100, 21);
            this.ComboBox3.SelectedIndex = 8;
            this.Label21.AutoSize = true;
            this.Label21.Location = new Point(8, 67);
            this.Label21.Text = "Up";
            this.ComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox4.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox4.Location = new Point(68, 64);
            this.ComboBox4.Size = new Size(100, 21);
            this.ComboBox4.SelectedIndex = 0;
            this.Label22.AutoSize = true;
            this.Label22.Location = new Point(8, 95);
            this.Label22.Text = "Down";
            this.ComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox5.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox5.Location = new Point(68, 92);
            this.ComboBox5.Size = new Size(100, 21);
            this.ComboBox5.SelectedIndex = 0;
            this.Label23.AutoSize = true;
            this.Label23.Location = new Point(8, 123);
            this.Label23.Text = "Left";
            this.ComboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox6.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox6.Location = new Point(68, 120);
            this.ComboBox6.Size = new Size(100, 21);
            this.ComboBox6.SelectedIndex = 0;
            this.Label24.AutoSize = true;
            this.Label24.Location = new Point(8, 151);
            this.Label24.Text = "Right";
            this.ComboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox7.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox7.Location = new Point(68, 148);
            this.ComboBox7.Size = new Size(100, 21);
            this.ComboBox7.SelectedIndex = 0;
            this.Label28.AutoSize = true;
            this.Label28.Location = new Point(8, 179);
            this.Label28.Text = "L";
            this.ComboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox11.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox11.Location = new Point(68, 176);
            this.ComboBox11.Size = new Size(100, 21);
            this.ComboBox11.SelectedIndex = 4;
            this.Label29.AutoSize = true;
            this.Label29.Location = new Point(8, 207);
            this.Label29.Text = "R";
            this.ComboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox12.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox12.Location = new Point(68, 204);
            this.ComboBox12.Size = new Size(100, 21);
            this.ComboBox12.SelectedIndex = 5;
            this.Label25.AutoSize = true;
            this.Label25.Location = new Point(240, 39);
            this.Label25.Text = "A";
            this.ComboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox8.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox8.Location = new Point(300, 36);
            this.ComboBox8.Size = new Size(100, 21);
            this.ComboBox8.SelectedIndex = 2;
            this.Label26.AutoSize = true;
            this.Label26.Location = new Point(240, 67);
            this.Label26.Text = "B";
            this.ComboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox9.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox9.Location = new Point(300, 64);
            this.ComboBox9.Size = new Size(100, 21);
            this.ComboBox9.SelectedIndex = 3;
            this.Label27.AutoSize = true;
            this.Label27.Location = new Point(240, 95);
            this.Label27.Text = "C";
            this.ComboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox10.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox10.Location = new Point(300, 92);
            this.ComboBox10.Size = new Size(100, 21);
            this.ComboBox10.SelectedIndex = 1;
            this.Label30.AutoSize = true;
            this.Label30.Location = new Point(240, 123);
            this.Label30.Text = "X";
            this.ComboBox13.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox13.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox13.Location = new Point(300, 120);
            this.ComboBox13.Size = new Size(100, 21);
            this.ComboBox13.SelectedIndex = 0;
            this.Label31.AutoSize = true;
            this.Label31.Location = new Point(240, 151);
            this.Label31.Text = "Y";
            this.ComboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox14.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox14.Location = new Point(300, 148);
            this.ComboBox14.Size = new Size(100, 21);
            this.ComboBox14.SelectedIndex = 6;
            this.Label32.AutoSize = true;
            this.Label32.Location = new Point(240, 179);
            this.Label32.Text = "Z";
            this.ComboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox15.Items.AddRange(new object[] {"Button 1", "Button 2", "Button 3", "Button 4", "Button 5", "Button 6", "Button 7", "Button 8", "Button 9", "Button 10", "Button 11", "Button 12"});
            this.ComboBox15.Location = new Point(300, 176);
            this.ComboBox15.Size = new Size(100, 21);
            this.ComboBox15.SelectedIndex = 7;
            this.Button40.Location = new Point(480, 36);
            this.Button40.Size = new Size(120, 23);
            this.Button40.Text = "Defaults";
            this.Button40.Click += new EventHandler(this.Button40_Click);
            this.Button39.Location = new Point(480, 70);
            this.Button39.Size = new Size(120, 23);
            this.Button39.Text = "Load Player 1";
            this.Button39.Click += new EventHandler(this.Button39_Click);
            this.Button38.Location = new Point(480, 99);
            this.Button38.Size = new Size(120, 23);
            this.Button38.Text = "Load Player 2";
            this.Button38.Click += new EventHandler(this.Button38_Click);
            this.Button12.Location = new Point(480, 133);
            this.Button12.Size = new Size(120, 23);
            this.Button12.Text = "Save Player 1";
            this.Button12.Click += new EventHandler(this.Button12_Click);
            this.Button14.Location = new Point(480, 162);
            this.Button14.Size = new Size(120, 23);
            this.Button14.Text = "Save Player 2";
            this.Button14.Click += new EventHandler(this.Button14_Click);
            this.Button43.Location = new Point(480, 196);
            this.Button43.Size = new Size(200, 23);
            this.Button43.Text = "Game Controllers (Windows)…";
            this.Button43.Click += new EventHandler(this.Button43_Click);
            //
            // TabPage6: Saturn Settings
            //
            this.TabPage6.Controls.AddRange(new Control[] {
                this.GroupBox1, this.GroupBox2, this.GroupBox5, this.GroupBox4,
                this.Button42, this.Button35, this.Button15, this.Button16});
            this.TabPage6.Text = "Saturn Settings";
            this.GroupBox1.Controls.AddRange(new Control[] {
                this.Label33, this.ComboBox16, this.Label34, this.ComboBox17, this.Label35, this.TextBox16,
                this.Label36, this.TextBox17, this.Label37, this.ComboBox18, this.Label38, this.ComboBox19,
                this.Label39, this.ComboBox20, this.Label41, this.TextBox21, this.Label40, this.ComboBox21,
                this.Label59, this.ComboBox38});
            this.GroupBox1.Location = new Point(8, 8);
            this.GroupBox1.Size = new Size(240, 300);
            this.GroupBox1.Text = "Players and Screen";
            this.Label33.AutoSize = true;
            this.Label33.Location = new Point(8, 24);
            this.Label33.Text = "Player 1 Device";
            this.ComboBox16.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox16.Location = new Point(120, 20);
            this.ComboBox16.Size = new Size(110, 21);
            this.Label34.AutoSize = true;
            this.Label34.Location = new Point(8, 49);
            this.Label34.Text = "Player 2 Device";
            this.ComboBox17.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox17.Location = new Point(120, 45);
            this.ComboBox17.Size = new Size(110, 21);
            this.Label35.AutoSize = true;
            this.Label35.Location = new Point(8, 74);
            this.Label35.Text = "Full Screen Width";
            this.TextBox16.Location = new Point(120, 70);
            this.TextBox16.Size = new Size(110, 20);
            this.Label36.AutoSize = true;
            this.Label36.Location = new Point(8, 99);
            this.Label36.Text = "Full Screen Height";
            this.TextBox17.Location = new Point(120, 95);
            this.TextBox17.Size = new Size(110, 20);
            this.Label37.AutoSize = true;
            this.Label37.Location = new Point(8, 124);
            this.Label37.Text = "Full Screen Start";
            this.ComboBox18.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox18.Location = new Point(120, 120);
            this.ComboBox18.Size = new Size(110, 21);
            this.Label38.AutoSize = true;
            this.Label38.Location = new Point(8, 149);
            this.Label38.Text = "Fix To Screen";
            this.ComboBox19.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox19.Location = new Point(120, 145);
            this.ComboBox19.Size = new Size(110, 21);
            this.Label39.AutoSize = true;
            this.Label39.Location = new Point(8, 174);
            this.Label39.Text = "Enable Frame Skip";
            this.ComboBox20.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox20.Location = new Point(120, 170);
            this.ComboBox20.Size = new Size(110, 21);
            this.Label41.AutoSize = true;
            this.Label41.Location = new Point(8, 199);
            this.Label41.Text = "Frame Skip";
            this.TextBox21.Location = new Point(120, 195);
            this.TextBox21.Size = new Size(110, 20);
            this.Label40.AutoSize = true;
            this.Label40.Location = new Point(8, 224);
            this.Label40.Text = "Sound";
            this.ComboBox21.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox21.Location = new Point(120, 220);
            this.ComboBox21.Size = new Size(110, 21);
            this.Label59.AutoSize = true;
            this.Label59.Location = new Point(8, 249);
            this.Label59.Text = "CD-ROM Drive";
            this.ComboBox38.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox38.Location = new Point(120, 245);
            this.ComboBox38.Size = new Size(110, 21);
            this.GroupBox2.Controls.AddRange(new Control[] {
                this.Label42, this.ComboBox22, this.Label43, this.TextBox23, this.Label44, this.TextBox24,
                this.Label45, this.ComboBox23, this.Label57, this.ComboBox35, this.Label58, this.ComboBox36});
            this.GroupBox2.Location = new Point(254, 8);
            this.GroupBox2.Size = new Size(240, 180);
            this.GroupBox2.Text = "Video and System";
            this.Label42.AutoSize = true;
            this.Label42.Location = new Point(8, 24);
            this.Label42.Text = "Texture Optimize";
            this.ComboBox22.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox22.Location = new Point(120, 20);
            this.ComboBox22.Size = new Size(110, 21);
            this.Label43.AutoSize = true;
            this.Label43.Location = new Point(8, 49);
            this.Label43.Text = "Max Polygon";
            this.TextBox23.Location = new Point(120, 45);
            this.TextBox23.Size = new Size(110, 20);
            this.Label44.AutoSize = true;
            this.Label44.Location = new Point(8, 74);
            this.Label44.Text = "Max Texture";
            this.TextBox24.Location = new Point(120, 70);
            this.TextBox24.Size = new Size(110, 20);
            this.Label45.AutoSize = true;
            this.Label45.Location = new Point(8, 99);
            this.Label45.Text = "Texture Filter";
            this.ComboBox23.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox23.Location = new Point(120, 95);
            this.ComboBox23.Size = new Size(110, 21);
            this.Label57.AutoSize = true;
            this.Label57.Location = new Point(8, 124);
            this.Label57.Text = "Saturn Wait";
            this.ComboBox35.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox35.Location = new Point(120, 120);
            this.ComboBox35.Size = new Size(110, 21);
            this.Label58.AutoSize = true;
            this.Label58.Location = new Point(8, 149);
            this.Label58.Text = "Set Time";
            this.ComboBox36.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox36.Location = new Point(120, 145);
            this.ComboBox36.Size = new Size(110, 21);
            this.GroupBox5.Controls.AddRange(new Control[] {
                this.Label60, this.ComboBox40, this.Label61, this.ComboBox41, this.Label62, this.ComboBox42});
            this.GroupBox5.Location = new Point(254, 196);
            this.GroupBox5.Size = new Size(240, 112);
            this.GroupBox5.Text = "Debug";
            this.Label60.AutoSize = true;
            this.Label60.Location = new Point(8, 24);
            this.Label60.Text = "Start Debug";
            this.ComboBox40.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox40.Location = new Point(120, 20);
            this.ComboBox40.Size = new Size(110, 21);
            this.Label61.AutoSize = true;
            this.Label61.Location = new Point(8, 49);
            this.Label61.Text = "Exit Debug";
            this.ComboBox41.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox41.Location = new Point(120, 45);
            this.ComboBox41.Size = new Size(110, 21);
            this.Label62.AutoSize = true;
            this.Label62.Location = new Point(8, 74);
            this.Label62.Text = "Debug";
            this.ComboBox42.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox42.Location = new Point(120, 70);
            this.ComboBox42.Size = new Size(110, 21);
            this.GroupBox4.Controls.AddRange(new Control[] {
                this.Label46, this.ComboBox24, this.Label47, this.ComboBox25, this.Label48, this.ComboBox26,
                this.Label49, this.ComboBox27, this.Label50, this.ComboBox28, this.Label51, this.ComboBox29,
                this.Label52, this.ComboBox30, this.Label53, this.ComboBox31, this.Label54, this.ComboBox32,
                this.Label55, this.ComboBox33, this.Label56, this.ComboBox34});
            this.GroupBox4.Location = new Point(500, 8);
            this.GroupBox4.Size = new Size(244, 300);
            this.GroupBox4.Text = "Game Fixes";
            this.Label46.AutoSize = true;
            this.Label46.Location = new Point(8, 24);
            this.Label46.Text = "E Burn";
            this.ComboBox24.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox24.Location = new Point(124, 20);
            this.ComboBox24.Size = new Size(110, 21);
            this.Label47.AutoSize = true;
            this.Label47.Location = new Point(8, 49);
            this.Label47.Text = "E Dub On";
            this.ComboBox25.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox25.Location = new Point(124, 45);
            this.ComboBox25.Size = new Size(110, 21);
            this.Label48.AutoSize = true;
            this.Label48.Location = new Point(8, 74);
            this.Label48.Text = "E Sp On";
            this.ComboBox26.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox26.Location = new Point(124, 70);
            this.ComboBox26.Size = new Size(110, 21);
            this.Label49.AutoSize = true;
            this.Label49.Location = new Point(8, 99);
            this.Label49.Text = "SS OS Motion";
            this.ComboBox27.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox27.Location = new Point(124, 95);
            this.ComboBox27.Size = new Size(110, 21);
            this.Label50.AutoSize = true;
            this.Label50.Location = new Point(8, 124);
            this.Label50.Text = "F Z On";
            this.ComboBox28.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox28.Location = new Point(124, 120);
            this.ComboBox28.Size = new Size(110, 21);
            this.Label51.AutoSize = true;
            this.Label51.Location = new Point(8, 149);
            this.Label51.Text = "G Warp";
            this.ComboBox29.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox29.Location = new Point(124, 145);
            this.ComboBox29.Size = new Size(110, 21);
            this.Label52.AutoSize = true;
            this.Label52.Location = new Point(8, 174);
            this.Label52.Text = "G Wurm";
            this.ComboBox30.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox30.Location = new Point(124, 170);
            this.ComboBox30.Size = new Size(110, 21);
            this.Label53.AutoSize = true;
            this.Label53.Location = new Point(8, 199);
            this.Label53.Text = "G Gear Collect";
            this.ComboBox31.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox31.Location = new Point(124, 195);
            this.ComboBox31.Size = new Size(110, 21);
            this.Label54.AutoSize = true;
            this.Label54.Location = new Point(8, 224);
            this.Label54.Text = "H1 Double Map";
            this.ComboBox32.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox32.Location = new Point(124, 220);
            this.ComboBox32.Size = new Size(110, 21);
            this.Label55.AutoSize = true;
            this.Label55.Location = new Point(8, 249);
            this.Label55.Text = "H1 One Map";
            this.ComboBox33.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox33.Location = new Point(124, 245);
            this.ComboBox33.Size = new Size(110, 21);
            this.Label56.AutoSize = true;
            this.Label56.Location = new Point(8, 274);
            this.Label56.Text = "H2 Double Map";
            this.ComboBox34.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox34.Location = new Point(124, 270);
            this.ComboBox34.Size = new Size(110, 21);
            this.Button42.Location = new Point(8, 318);
            this.Button42.Text = "Defaults";
            this.Button42.Click += new EventHandler(this.Button42_Click);
            this.Button35.Location = new Point(89, 318);
            this.Button35.Text = "Reload";
            this.Button35.Click += new EventHandler(this.Button35_Click);
            this.Button15.Location = new Point(170, 318);
            this.Button15.Text = "Save";
            this.Button15.Click += new EventHandler(this.Button15_Click);
            this.Button16.Location = new Point(254, 318);
            this.Button16.Size = new Size(490, 23);
            this.Button16.Text = "Save user.ini";
            this.Button16.Click += new EventHandler(this.Button16_Click);
            //
            // TabPage7: CD Audio
            //
            this.TabPage7.Controls.AddRange(new Control[] {
                this.ListView3, this.Label66, this.ListBox2, this.Label89, this.Label90, this.Label91, this.Button26,
                this.Button28, this.Button25, this.Button29, this.Button30, this.Button27});
            this.TabPage7.Text = "CD Audio";
            this.ListView3.Columns.AddRange(new ColumnHeader[] {this.ColumnHeader11, this.ColumnHeader12});
            this.ListView3.FullRowSelect = true;
            this.ListView3.HideSelection = false;
            this.ListView3.Location = new Point(8, 8);
            this.ListView3.MultiSelect = false;
            this.ListView3.Size = new Size(300, 400);
            this.ListView3.View = View.Details;
            this.ListView3.SelectedIndexChanged += new EventHandler(this.ListView3_SelectedIndexChanged);
            this.ColumnHeader11.Text = "Track";
            this.ColumnHeader11.Width = 80;
            this.ColumnHeader12.Text = "Length";
            this.ColumnHeader12.Width = 120;
            this.Label91.Location = new Point(320, 8);
            this.Label91.Size = new Size(420, 18);
            this.Label90.Location = new Point(320, 30);
            this.Label90.Size = new Size(420, 18);
            this.Label89.Location = new Point(320, 52);
            this.Label89.Size = new Size(420, 18);
            this.Button26.Location = new Point(320, 80);
            this.Button26.Size = new Size(130, 23);
            this.Button26.Text = "Close Door && Load";
            this.Button26.Click += new EventHandler(this.Button26_Click);
            this.Button28.Location = new Point(456, 80);
            this.Button28.Size = new Size(100, 23);
            this.Button28.Text = "Load Tracks";
            this.Button28.Click += new EventHandler(this.Button28_Click);
            this.Button25.Location = new Point(562, 80);
            this.Button25.Text = "Eject";
            this.Button25.Click += new EventHandler(this.Button25_Click);
            this.Button29.Enabled = false;
            this.Button29.Location = new Point(320, 110);
            this.Button29.Text = "Play";
            this.Button29.Click += new EventHandler(this.Button29_Click);
            this.Button30.Enabled = false;
            this.Button30.Location = new Point(401, 110);
            this.Button30.Text = "Pause";
            this.Button30.Click += new EventHandler(this.Button30_Click);
            this.Button27.Enabled = false;
            this.Button27.Location = new Point(482, 110);
            this.Button27.Text = "Stop";
            this.Button27.Click += new EventHandler(this.Button27_Click);
            this.Label66.AutoSize = true;
            this.Label66.Location = new Point(320, 146);
            this.Label66.Text = "Track list";
            this.ListBox2.Location = new Point(320, 164);
            this.ListBox2.Size = new Size(120, 56);
            this.ListBox2.SelectedIndexChanged += new EventHandler(this.ListBox2_SelectedIndexChanged_1);
            //
            // TabPage8: Backup RAM
            //
            this.TabPage8.Controls.AddRange(new Control[] {this.GroupBox3});
            this.TabPage8.Text = "Backup RAM";
            this.GroupBox3.Controls.AddRange(new Control[] {
                this.Label63, this.NumericUpDown1, this.Button34, this.Button44, this.Button45, this.Button46});
            this.GroupBox3.Location = new Point(8, 8);
            this.GroupBox3.Size = new Size(736, 104);
            this.GroupBox3.Text = "BKRAM";
            this.Label63.AutoSize = true;
            this.Label63.Location = new Point(12, 30);
            this.Label63.Text = "Size (MB)";
            this.NumericUpDown1.Location = new Point(80, 27);
            this.NumericUpDown1.Maximum = new decimal(new int[] {64, 0, 0, 0});
            this.NumericUpDown1.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.NumericUpDown1.Size = new Size(60, 20);
            this.NumericUpDown1.Value = new decimal(new int[] {4, 0, 0, 0});
            this.Button34.Location = new Point(150, 25);
            this.Button34.Size = new Size(140, 23);
            this.Button34.Text = "Create BKRAM2.BIN";
            this.Button34.Click += new EventHandler(this.Button34_Click);
            this.Button44.Location = new Point(12, 64);
            this.Button44.Size = new Size(140, 23);
            this.Button44.Text = "Delete BKRAM1.BIN";
            this.Button44.Click += new EventHandler(this.Button44_Click);
            this.Button45.Location = new Point(158, 64);
            this.Button45.Size = new Size(140, 23);
            this.Button45.Text = "Delete BKRAM2.BIN";
            this.Button45.Click += new EventHandler(this.Button45_Click);
            this.Button46.Location = new Point(304, 64);
            this.Button46.Size = new Size(140, 23);
            this.Button46.Text = "Delete SMEM.BIN";
            this.Button46.Click += new EventHandler(this.Button46_Click);
            //
            // TabPage9: Files
            //
            this.TabPage9.Controls.AddRange(new Control[] {this.ListView2});
            this.TabPage9.Text = "Files";
            this.ListView2.Columns.AddRange(new ColumnHeader[] {
                this.ColumnHeader6, this.ColumnHeader7, this.ColumnHeader8, this.ColumnHeader9, this.ColumnHeader10});
            this.ListView2.Dock = DockStyle.Fill;
            this.ListView2.FullRowSelect = true;
            this.ListView2.View = View.Details;
            this.ColumnHeader6.Text = "File";
            this.ColumnHeader6.Width = 140;
            this.ColumnHeader7.Text = "Status";
            this.ColumnHeader7.Width = 70;
            this.ColumnHeader8.Text = "Size";
            this.ColumnHeader8.Width = 70;
            this.ColumnHeader9.Text = "Date";
            this.ColumnHeader9.Width = 140;
            this.ColumnHeader10.Text = "Folder";
            this.ColumnHeader10.Width = 300;
            //
            // TabPage10: System
            //
            this.TabPage10.Controls.AddRange(new Control[] {this.ListView4});
            this.TabPage10.Text = "System";
            this.ListView4.Columns.AddRange(new ColumnHeader[] {this.ColumnHeader13, this.ColumnHeader14});
            this.ListView4.Dock = DockStyle.Fill;
            this.ListView4.FullRowSelect = true;
            this.ListView4.View = View.Details;
            this.ColumnHeader13.Text = "Item";
            this.ColumnHeader13.Width = 200;
            this.ColumnHeader14.Text = "Value";
            this.ColumnHeader14.Width = 500;
            //
            // TabPage11: Options
            //
            this.TabPage11.Controls.AddRange(new Control[] {this.CheckBox2, this.CheckBox3, this.CheckBox4});
            this.TabPage11.Text = "Options";
            this.CheckBox2.Location = new Point(16, 16);
            this.CheckBox2.Size = new Size(400, 20);
            this.CheckBox2.Text = "List CD-ROM drives at start";
            this.CheckBox2.CheckedChanged += new EventHandler(this.CheckBox2_CheckedChanged);
            this.CheckBox3.Location = new Point(16, 44);
            this.CheckBox3.Size = new Size(400, 20);
            this.CheckBox3.Text = "List system details at start (WMI)";
            this.CheckBox3.CheckedChanged += new EventHandler(this.CheckBox3_CheckedChanged);
            this.CheckBox4.Location = new Point(16, 72);
            this.CheckBox4.Size = new Size(400, 20);
            this.CheckBox4.Text = "Hide in the tray when minimised";
            this.CheckBox4.CheckedChanged += new EventHandler(this.CheckBox4_CheckedChanged);
            //
            // TabPage12: About
            //
            this.TabPage12.Controls.AddRange(new Control[] {this.ListView5});
            this.TabPage12.Text = "About";
            this.ListView5.Columns.AddRange(new ColumnHeader[] {this.ColumnHeader15, this.ColumnHeader16});
            this.ListView5.Dock = DockStyle.Fill;
            this.ListView5.FullRowSelect = true;
            this.ListView5.View = View.Details;
            this.ColumnHeader15.Text = "Item";
            this.ColumnHeader15.Width = 150;
            this.ColumnHeader16.Text = "Value";
            this.ColumnHeader16.Width = 500;
            //
            // StatusBar1
            //
            this.StatusBar1.Panels.AddRange(new StatusBarPanel[] {this.StatusBarPanel1});
            this.StatusBar1.ShowPanels = true;
            this.StatusBarPanel1.AutoSize = StatusBarPanelAutoSize.Spring;
            //
            // NotifyIcon1 and its menu
            //
            this.NotifyIcon1.ContextMenu = this.ContextMenu2;
            this.NotifyIcon1.Icon = SystemIcons.Application;
            this.NotifyIcon1.Text = "GSaturn Tool";
            this.NotifyIcon1.Visible = true;
            this.NotifyIcon1.DoubleClick += new EventHandler(this.NotifyIcon1_DoubleClick);
            this.ContextMenu2.MenuItems.AddRange(new MenuItem[] {
                this.MenuItem17, this.MenuItem18, this.MenuItem19, this.MenuItem20});
            this.MenuItem17.Index = 0;
            this.MenuItem17.Text = "Hide";
            this.MenuItem17.Click += new EventHandler(this.MenuItem17_Click);
            this.MenuItem18.Index = 1;
            this.MenuItem18.Text = "Show";
            this.MenuItem18.Click += new EventHandler(this.MenuItem18_Click);
            this.MenuItem19.Index = 2;
            this.MenuItem19.Text = "-";
            this.MenuItem20.Index = 3;
            this.MenuItem20.Text = "Exit";
            this.MenuItem20.Click += new EventHandler(this.MenuItem20_Click);
            //
            // Form1
            //
            this.ClientSize = new Size(760, 520);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.StatusBar1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GSaturn Tool";
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.TabPage7.ResumeLayout(false);
            this.TabPage8.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
            this.TabPage9.ResumeLayout(false);
            this.TabPage10.ResumeLayout(false);
            this.TabPage11.ResumeLayout(false);
            this.TabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).EndInit();
            this.ResumeLayout(false);
        }

        //the settings page's save button
        private void Button15_Click(object sender, System.EventArgs e)
        {
            SaveSystemConfig();
        }

        //save user.ini in windir\Profiles\saturn
        private void Button16_Click(object sender, System.EventArgs e)
        {
            SaveUserIni();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            GstOptions optionssetting = new GstOptions();
            optionssetting.LoadOptions();
            if (optionssetting.AutoHiddenWhenMin == "1")
            {
                CheckBox4.CheckState = CheckState.Checked;
            }
        }

        //hide in the tray when minimised (MenuItem18 / NotifyIcon1 bring it back)
        private void Form1_resize(object sender, System.EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized && this.CheckBox4.Checked)
            {
                this.Hide();
            }
        }
    }
}

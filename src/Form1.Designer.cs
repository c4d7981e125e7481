using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace WindowsApplication1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            InitializeComponent();
            this.Load += this.Form1_Load;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.MenuItem1 = new System.Windows.Forms.MenuItem();
            this.MenuItem2 = new System.Windows.Forms.MenuItem();
            this.MenuItem33 = new System.Windows.Forms.MenuItem();
            this.MenuItem22 = new System.Windows.Forms.MenuItem();
            this.MenuItem27 = new System.Windows.Forms.MenuItem();
            this.MenuItem26 = new System.Windows.Forms.MenuItem();
            this.MenuItem20 = new System.Windows.Forms.MenuItem();
            this.MenuItem4 = new System.Windows.Forms.MenuItem();
            this.MenuItem5 = new System.Windows.Forms.MenuItem();
            this.MenuItem7 = new System.Windows.Forms.MenuItem();
            this.MenuItem8 = new System.Windows.Forms.MenuItem();
            this.MenuItem9 = new System.Windows.Forms.MenuItem();
            this.MenuItem10 = new System.Windows.Forms.MenuItem();
            this.MenuItem11 = new System.Windows.Forms.MenuItem();
            this.MenuItem31 = new System.Windows.Forms.MenuItem();
            this.MenuItem6 = new System.Windows.Forms.MenuItem();
            this.MenuItem13 = new System.Windows.Forms.MenuItem();
            this.MenuItem14 = new System.Windows.Forms.MenuItem();
            this.MenuItem15 = new System.Windows.Forms.MenuItem();
            this.MenuItem16 = new System.Windows.Forms.MenuItem();
            this.MenuItem17 = new System.Windows.Forms.MenuItem();
            this.MenuItem21 = new System.Windows.Forms.MenuItem();
            this.MenuItem23 = new System.Windows.Forms.MenuItem();
            this.MenuItem24 = new System.Windows.Forms.MenuItem();
            this.MenuItem25 = new System.Windows.Forms.MenuItem();
            this.MenuItem32 = new System.Windows.Forms.MenuItem();
            this.MenuItem35 = new System.Windows.Forms.MenuItem();
            this.MenuItem36 = new System.Windows.Forms.MenuItem();
            this.MenuItem37 = new System.Windows.Forms.MenuItem();
            this.MenuItem34 = new System.Windows.Forms.MenuItem();
            this.MenuItem30 = new System.Windows.Forms.MenuItem();
            this.MenuItem28 = new System.Windows.Forms.MenuItem();
            this.MenuItem18 = new System.Windows.Forms.MenuItem();
            this.MenuItem12 = new System.Windows.Forms.MenuItem();
            this.MenuItem29 = new System.Windows.Forms.MenuItem();
            this.MenuItem19 = new System.Windows.Forms.MenuItem();
            this.MenuItem3 = new System.Windows.Forms.MenuItem();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.StatusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.StatusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.StatusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
            this.StatusBarPanel4 = new System.Windows.Forms.StatusBarPanel();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.TrackBar1 = new System.Windows.Forms.TrackBar();
            this.Label93 = new System.Windows.Forms.Label();
            this.TextBox7 = new System.Windows.Forms.TextBox();
            this.Label94 = new System.Windows.Forms.Label();
            this.Label63 = new System.Windows.Forms.Label();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Label86 = new System.Windows.Forms.Label();
            this.ComboBox3 = new System.Windows.Forms.ComboBox();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Label87 = new System.Windows.Forms.Label();
            this.ComboBox4 = new System.Windows.Forms.ComboBox();
            this.TabControl2 = new System.Windows.Forms.TabControl();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label114 = new System.Windows.Forms.Label();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox2 = new System.Windows.Forms.RichTextBox();
            this.TextBox12 = new System.Windows.Forms.TextBox();
            this.Label64 = new System.Windows.Forms.Label();
            this.Label70 = new System.Windows.Forms.Label();
            this.TabControl3 = new System.Windows.Forms.TabControl();
            this.TabPage8 = new System.Windows.Forms.TabPage();
            this.TabPage9 = new System.Windows.Forms.TabPage();
            this.TabPage10 = new System.Windows.Forms.TabPage();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label76 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label77 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label115 = new System.Windows.Forms.Label();
            this.RichTextBox3 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox4 = new System.Windows.Forms.RichTextBox();
            this.TextBox13 = new System.Windows.Forms.TextBox();
            this.Label65 = new System.Windows.Forms.Label();
            this.Label71 = new System.Windows.Forms.Label();
            this.TabControl4 = new System.Windows.Forms.TabControl();
            this.TabPage11 = new System.Windows.Forms.TabPage();
            this.TabPage12 = new System.Windows.Forms.TabPage();
            this.TabPage13 = new System.Windows.Forms.TabPage();
            this.PictureBox3 = new System.Windows.Forms.PictureBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label95 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label104 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label116 = new System.Windows.Forms.Label();
            this.RichTextBox5 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox6 = new System.Windows.Forms.RichTextBox();
            this.TextBox14 = new System.Windows.Forms.TextBox();
            this.Label66 = new System.Windows.Forms.Label();
            this.Label72 = new System.Windows.Forms.Label();
            this.TabControl5 = new System.Windows.Forms.TabControl();
            this.TabPage14 = new System.Windows.Forms.TabPage();
            this.TabPage15 = new System.Windows.Forms.TabPage();
            this.TabPage18 = new System.Windows.Forms.TabPage();
            this.PictureBox4 = new System.Windows.Forms.PictureBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label105 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label109 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label117 = new System.Windows.Forms.Label();
            this.RichTextBox7 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox8 = new System.Windows.Forms.RichTextBox();
            this.TextBox15 = new System.Windows.Forms.TextBox();
            this.Label67 = new System.Windows.Forms.Label();
            this.Label73 = new System.Windows.Forms.Label();
            this.TabControl6 = new System.Windows.Forms.TabControl();
            this.TabPage21 = new System.Windows.Forms.TabPage();
            this.TabPage22 = new System.Windows.Forms.TabPage();
            this.TabPage23 = new System.Windows.Forms.TabPage();
            this.PictureBox5 = new System.Windows.Forms.PictureBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label110 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label111 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label118 = new System.Windows.Forms.Label();
            this.RichTextBox9 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox10 = new System.Windows.Forms.RichTextBox();
            this.TextBox16 = new System.Windows.Forms.TextBox();
            this.Label68 = new System.Windows.Forms.Label();
            this.Label74 = new System.Windows.Forms.Label();
            this.TabControl7 = new System.Windows.Forms.TabControl();
            this.TabPage24 = new System.Windows.Forms.TabPage();
            this.TabPage26 = new System.Windows.Forms.TabPage();
            this.TabPage27 = new System.Windows.Forms.TabPage();
            this.PictureBox6 = new System.Windows.Forms.PictureBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label112 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label120 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label119 = new System.Windows.Forms.Label();
            this.RichTextBox11 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox12 = new System.Windows.Forms.RichTextBox();
            this.TextBox17 = new System.Windows.Forms.TextBox();
            this.Label69 = new System.Windows.Forms.Label();
            this.Label75 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.TabControl9 = new System.Windows.Forms.TabControl();
            this.TabPage19 = new System.Windows.Forms.TabPage();
            this.Label41 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.RadioButton3 = new System.Windows.Forms.RadioButton();
            this.Label42 = new System.Windows.Forms.Label();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Panel8 = new System.Windows.Forms.Panel();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.RadioButton6 = new System.Windows.Forms.RadioButton();
            this.RadioButton7 = new System.Windows.Forms.RadioButton();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.RadioButton4 = new System.Windows.Forms.RadioButton();
            this.RadioButton5 = new System.Windows.Forms.RadioButton();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.CheckBox10 = new System.Windows.Forms.CheckBox();
            this.ComboBox7 = new System.Windows.Forms.ComboBox();
            this.Panel9 = new System.Windows.Forms.Panel();
            this.CheckBox11 = new System.Windows.Forms.CheckBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.TabPage20 = new System.Windows.Forms.TabPage();
            this.Label84 = new System.Windows.Forms.Label();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.RadioButton8 = new System.Windows.Forms.RadioButton();
            this.RadioButton9 = new System.Windows.Forms.RadioButton();
            this.RadioButton10 = new System.Windows.Forms.RadioButton();
            this.GroupBox6 = new System.Windows.Forms.GroupBox();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.Label88 = new System.Windows.Forms.Label();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.Panel7 = new System.Windows.Forms.Panel();
            this.TabControl8 = new System.Windows.Forms.TabControl();
            this.TabPage16 = new System.Windows.Forms.TabPage();
            this.DataGrid1 = new System.Windows.Forms.DataGrid();
            this.TabPage17 = new System.Windows.Forms.TabPage();
            this.GroupBox19 = new System.Windows.Forms.GroupBox();
            this.PictureBox7 = new System.Windows.Forms.PictureBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label32 = new System.Windows.Forms.Label();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label52 = new System.Windows.Forms.Label();
            this.Label53 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.Label37 = new System.Windows.Forms.Label();
            this.Label100 = new System.Windows.Forms.Label();
            this.Label97 = new System.Windows.Forms.Label();
            this.Label101 = new System.Windows.Forms.Label();
            this.Label96 = new System.Windows.Forms.Label();
            this.Label102 = new System.Windows.Forms.Label();
            this.Label98 = new System.Windows.Forms.Label();
            this.Label103 = new System.Windows.Forms.Label();
            this.Label99 = new System.Windows.Forms.Label();
            this.Label107 = new System.Windows.Forms.Label();
            this.Label108 = new System.Windows.Forms.Label();
            this.Label33 = new System.Windows.Forms.Label();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.TextBox6 = new System.Windows.Forms.TextBox();
            this.Label85 = new System.Windows.Forms.Label();
            this.Label40 = new System.Windows.Forms.Label();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.Label39 = new System.Windows.Forms.Label();
            this.RichTextBox13 = new System.Windows.Forms.RichTextBox();
            this.RichTextBox14 = new System.Windows.Forms.RichTextBox();
            this.TabPage28 = new System.Windows.Forms.TabPage();
            this.Label89 = new System.Windows.Forms.Label();
            this.ComboBox6 = new System.Windows.Forms.ComboBox();
            this.Panel10 = new System.Windows.Forms.Panel();
            this.Panel11 = new System.Windows.Forms.Panel();
            this.Panel12 = new System.Windows.Forms.Panel();
            this.DataGrid5 = new System.Windows.Forms.DataGrid();
            this.Label90 = new System.Windows.Forms.Label();
            this.ComboBox5 = new System.Windows.Forms.ComboBox();
            this.Panel13 = new System.Windows.Forms.Panel();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.TabControl11 = new System.Windows.Forms.TabControl();
            this.TabPage32 = new System.Windows.Forms.TabPage();
            this.tvwRoot = new System.Windows.Forms.TreeView();
            this.TabControl14 = new System.Windows.Forms.TabControl();
            this.TabPage36 = new System.Windows.Forms.TabPage();
            this.TreeView1 = new System.Windows.Forms.TreeView();
            this.TabPage37 = new System.Windows.Forms.TabPage();
            this.TreeView2 = new System.Windows.Forms.TreeView();
            this.Label51 = new System.Windows.Forms.Label();
            this.Label106 = new System.Windows.Forms.Label();
            this.Panel14 = new System.Windows.Forms.Panel();
            this.Label59 = new System.Windows.Forms.Label();
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.Panel19 = new System.Windows.Forms.Panel();
            this.Panel20 = new System.Windows.Forms.Panel();
            this.Panel21 = new System.Windows.Forms.Panel();
            this.TabControl10 = new System.Windows.Forms.TabControl();
            this.TabPage29 = new System.Windows.Forms.TabPage();
            this.GroupBox9 = new System.Windows.Forms.GroupBox();
            this.PictureBox8 = new System.Windows.Forms.PictureBox();
            this.Label54 = new System.Windows.Forms.Label();
            this.Label49 = new System.Windows.Forms.Label();
            this.Label55 = new System.Windows.Forms.Label();
            this.Label50 = new System.Windows.Forms.Label();
            this.Panel15 = new System.Windows.Forms.Panel();
            this.Panel16 = new System.Windows.Forms.Panel();
            this.Panel17 = new System.Windows.Forms.Panel();
            this.Panel18 = new System.Windows.Forms.Panel();
            this.TabControl13 = new System.Windows.Forms.TabControl();
            this.TabPage33 = new System.Windows.Forms.TabPage();
            this.RichTextBox15 = new System.Windows.Forms.RichTextBox();
            this.Label56 = new System.Windows.Forms.Label();
            this.Label62 = new System.Windows.Forms.Label();
            this.TabPage34 = new System.Windows.Forms.TabPage();
            this.RichTextBox16 = new System.Windows.Forms.RichTextBox();
            this.Label57 = new System.Windows.Forms.Label();
            this.Label61 = new System.Windows.Forms.Label();
            this.TabPage35 = new System.Windows.Forms.TabPage();
            this.TextBox18 = new System.Windows.Forms.TextBox();
            this.Label58 = new System.Windows.Forms.Label();
            this.Label60 = new System.Windows.Forms.Label();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.RadioButton31 = new System.Windows.Forms.RadioButton();
            this.RadioButton32 = new System.Windows.Forms.RadioButton();
            this.GroupBox8 = new System.Windows.Forms.GroupBox();
            this.RadioButton35 = new System.Windows.Forms.RadioButton();
            this.RadioButton36 = new System.Windows.Forms.RadioButton();
            this.TabPage30 = new System.Windows.Forms.TabPage();
            this.GroupBox10 = new System.Windows.Forms.GroupBox();
            this.RadioButton13 = new System.Windows.Forms.RadioButton();
            this.RadioButton14 = new System.Windows.Forms.RadioButton();
            this.RadioButton15 = new System.Windows.Forms.RadioButton();
            this.GroupBox11 = new System.Windows.Forms.GroupBox();
            this.RadioButton17 = new System.Windows.Forms.RadioButton();
            this.RadioButton18 = new System.Windows.Forms.RadioButton();
            this.GroupBox12 = new System.Windows.Forms.GroupBox();
            this.RadioButton19 = new System.Windows.Forms.RadioButton();
            this.RadioButton20 = new System.Windows.Forms.RadioButton();
            this.RadioButton21 = new System.Windows.Forms.RadioButton();
            this.ToolBar21 = new System.Windows.Forms.ToolBar();
            this.ToolBar23 = new System.Windows.Forms.ToolBar();
            this.Button21 = new System.Windows.Forms.Button();
            this.TabPage31 = new System.Windows.Forms.TabPage();
            this.GroupBox13 = new System.Windows.Forms.GroupBox();
            this.RadioButton22 = new System.Windows.Forms.RadioButton();
            this.RadioButton23 = new System.Windows.Forms.RadioButton();
            this.GroupBox14 = new System.Windows.Forms.GroupBox();
            this.RadioButton24 = new System.Windows.Forms.RadioButton();
            this.RadioButton25 = new System.Windows.Forms.RadioButton();
            this.RadioButton26 = new System.Windows.Forms.RadioButton();
            this.ToolBar24 = new System.Windows.Forms.ToolBar();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.TabControl15 = new System.Windows.Forms.TabControl();
            this.TabPage41 = new System.Windows.Forms.TabPage();
            this.Button15 = new System.Windows.Forms.Button();
            this.GroupBox15 = new System.Windows.Forms.GroupBox();
            this.RadioButton27 = new System.Windows.Forms.RadioButton();
            this.RadioButton28 = new System.Windows.Forms.RadioButton();
            this.RadioButton29 = new System.Windows.Forms.RadioButton();
            this.RadioButton30 = new System.Windows.Forms.RadioButton();
            this.CheckBox6 = new System.Windows.Forms.CheckBox();
            this.GroupBox16 = new System.Windows.Forms.GroupBox();
            this.Label91 = new System.Windows.Forms.Label();
            this.TextBox8 = new System.Windows.Forms.TextBox();
            this.Label92 = new System.Windows.Forms.Label();
            this.TextBox9 = new System.Windows.Forms.TextBox();
            this.Button14 = new System.Windows.Forms.Button();
            this.DataGrid4 = new System.Windows.Forms.DataGrid();
            this.TabPage42 = new System.Windows.Forms.TabPage();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button20 = new System.Windows.Forms.Button();
            this.GroupBox17 = new System.Windows.Forms.GroupBox();
            this.RadioButton11 = new System.Windows.Forms.RadioButton();
            this.RadioButton12 = new System.Windows.Forms.RadioButton();
            this.Button6 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.DataGrid2 = new System.Windows.Forms.DataGrid();
            this.TabPage38 = new System.Windows.Forms.TabPage();
            this.Label78 = new System.Windows.Forms.Label();
            this.CheckBox3 = new System.Windows.Forms.CheckBox();
            this.Label79 = new System.Windows.Forms.Label();
            this.CheckBox4 = new System.Windows.Forms.CheckBox();
            this.Label80 = new System.Windows.Forms.Label();
            this.CheckBox5 = new System.Windows.Forms.CheckBox();
            this.Label81 = new System.Windows.Forms.Label();
            this.CheckBox7 = new System.Windows.Forms.CheckBox();
            this.Label82 = new System.Windows.Forms.Label();
            this.CheckBox8 = new System.Windows.Forms.CheckBox();
            this.Label83 = new System.Windows.Forms.Label();
            this.CheckBox9 = new System.Windows.Forms.CheckBox();
            this.Label113 = new System.Windows.Forms.Label();
            this.GroupBox18 = new System.Windows.Forms.GroupBox();
            this.RadioButton37 = new System.Windows.Forms.RadioButton();
            this.RadioButton38 = new System.Windows.Forms.RadioButton();
            this.Button26 = new System.Windows.Forms.Button();
            this.Button11 = new System.Windows.Forms.Button();
            this.TabPage39 = new System.Windows.Forms.TabPage();
            this.Button8 = new System.Windows.Forms.Button();
            this.Button7 = new System.Windows.Forms.Button();
            this.DataGrid3 = new System.Windows.Forms.DataGrid();
            this.TabPage40 = new System.Windows.Forms.TabPage();
            this.Label43 = new System.Windows.Forms.Label();
            this.Label44 = new System.Windows.Forms.Label();
            this.Label45 = new System.Windows.Forms.Label();
            this.Label46 = new System.Windows.Forms.Label();
            this.Label47 = new System.Windows.Forms.Label();
            this.Label48 = new System.Windows.Forms.Label();
            this.RadioButton16 = new System.Windows.Forms.RadioButton();
            this.RadioButton33 = new System.Windows.Forms.RadioButton();
            this.RadioButton34 = new System.Windows.Forms.RadioButton();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.ListBox2 = new System.Windows.Forms.ListBox();
            this.ListBox6 = new System.Windows.Forms.ListBox();
            this.PictureBox9 = new System.Windows.Forms.PictureBox();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList3 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList4 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList5 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList6 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList7 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList8 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList9 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList10 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList11 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList12 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList13 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList14 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList15 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList16 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList17 = new System.Windows.Forms.ImageList(this.components);
            this.ImageList18 = new System.Windows.Forms.ImageList(this.components);
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ToolBarButton3 = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButton4 = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButton5 = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButton6 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar2 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton7 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar4 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton2 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar1 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar3 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton16 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar13 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton9 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar6 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton23 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar20 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton8 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar5 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton17 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar14 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton19 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar16 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton20 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar17 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton21 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar18 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton18 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar15 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton10 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar7 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton14 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar11 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton15 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar12 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton11 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar8 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton25 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar22 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton22 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar19 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton12 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar9 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton13 = new System.Windows.Forms.ToolBarButton();
            this.ToolBar10 = new System.Windows.Forms.ToolBar();
            this.ToolBarButton24 = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButton26 = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButton27 = new System.Windows.Forms.ToolBarButton();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.TabControl2.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.TabControl3.SuspendLayout();
            this.TabPage8.SuspendLayout();
            this.TabPage9.SuspendLayout();
            this.TabPage10.SuspendLayout();
            this.TabControl4.SuspendLayout();
            this.TabPage11.SuspendLayout();
            this.TabPage12.SuspendLayout();
            this.TabPage13.SuspendLayout();
            this.TabControl5.SuspendLayout();
            this.TabPage14.SuspendLayout();
            this.TabPage15.SuspendLayout();
            this.TabPage18.SuspendLayout();
            this.TabControl6.SuspendLayout();
            this.TabPage21.SuspendLayout();
            this.TabPage22.SuspendLayout();
            this.TabPage23.SuspendLayout();
            this.TabControl7.SuspendLayout();
            this.TabPage24.SuspendLayout();
            this.TabPage26.SuspendLayout();
            this.TabPage27.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabControl9.SuspendLayout();
            this.TabPage19.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.Panel8.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.Panel9.SuspendLayout();
            this.TabPage20.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.Panel7.SuspendLayout();
            this.TabControl8.SuspendLayout();
            this.TabPage16.SuspendLayout();
            this.TabPage17.SuspendLayout();
            this.GroupBox19.SuspendLayout();
            this.TabPage28.SuspendLayout();
            this.Panel10.SuspendLayout();
            this.Panel11.SuspendLayout();
            this.Panel12.SuspendLayout();
            this.Panel13.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabControl11.SuspendLayout();
            this.TabPage32.SuspendLayout();
            this.TabControl14.SuspendLayout();
            this.TabPage36.SuspendLayout();
            this.TabPage37.SuspendLayout();
            this.Panel14.SuspendLayout();
            this.Panel19.SuspendLayout();
            this.Panel20.SuspendLayout();
            this.Panel21.SuspendLayout();
            this.TabControl10.SuspendLayout();
            this.TabPage29.SuspendLayout();
            this.GroupBox9.SuspendLayout();
            this.Panel15.SuspendLayout();
            this.Panel16.SuspendLayout();
            this.Panel17.SuspendLayout();
            this.Panel18.SuspendLayout();
            this.TabControl13.SuspendLayout();
            this.TabPage33.SuspendLayout();
            this.TabPage34.SuspendLayout();
            this.TabPage35.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.GroupBox8.SuspendLayout();
            this.TabPage30.SuspendLayout();
            this.GroupBox10.SuspendLayout();
            this.GroupBox11.SuspendLayout();
            this.GroupBox12.SuspendLayout();
            this.TabPage31.SuspendLayout();
            this.GroupBox13.SuspendLayout();
            this.GroupBox14.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabControl15.SuspendLayout();
            this.TabPage41.SuspendLayout();
            this.GroupBox15.SuspendLayout();
            this.GroupBox16.SuspendLayout();
            this.TabPage42.SuspendLayout();
            this.GroupBox17.SuspendLayout();
            this.TabPage38.SuspendLayout();
            this.GroupBox18.SuspendLayout();
            this.TabPage39.SuspendLayout();
            this.TabPage40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid3)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenu1
            // 
            this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem1, this.MenuItem4, this.MenuItem28, this.MenuItem29});
            // 
            // MenuItem1
            // 
            this.MenuItem1.Index = 0;
            this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem2, this.MenuItem33, this.MenuItem26, this.MenuItem20});
            this.MenuItem1.Text = "&File";
            // 
            // MenuItem2
            // 
            this.MenuItem2.Index = 0;
            this.MenuItem2.Text = "Open DB";
            this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
            // 
            // MenuItem33
            // 
            this.MenuItem33.Index = 1;
            this.MenuItem33.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem22, this.MenuItem27});
            this.MenuItem33.Text = "New database";
            // 
            // MenuItem22
            // 
            this.MenuItem22.Index = 0;
            this.MenuItem22.Text = "Album...";
            // 
            // MenuItem27
            // 
            this.MenuItem27.Index = 1;
            this.MenuItem27.Text = "Password-protected album...";
            // 
            // MenuItem26
            // 
            this.MenuItem26.Index = 2;
            this.MenuItem26.Text = "Renumber pages on open";
            // 
            // MenuItem20
            // 
            this.MenuItem20.Index = 3;
            this.MenuItem20.Text = "Exit";
            // 
            // MenuItem4
            // 
            this.MenuItem4.Index = 1;
            this.MenuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem5, this.MenuItem6, this.MenuItem21, this.MenuItem32,
                this.MenuItem34});
            this.MenuItem4.Text = "&Options";
            // 
            // MenuItem5
            // 
            this.MenuItem5.Index = 0;
            this.MenuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem7, this.MenuItem8, this.MenuItem9, this.MenuItem10,
                this.MenuItem11, this.MenuItem31});
            this.MenuItem5.Text = "Thumbnail quality";
            // 
            // MenuItem7
            // 
            this.MenuItem7.Checked = true;
            this.MenuItem7.Index = 0;
            this.MenuItem7.RadioCheck = true;
            this.MenuItem7.Text = "Nearest neighbor";
            this.MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
            // 
            // MenuItem8
            // 
            this.MenuItem8.Index = 1;
            this.MenuItem8.RadioCheck = true;
            this.MenuItem8.Text = "Bilinear";
            this.MenuItem8.Click += new System.EventHandler(this.MenuItem8_Click);
            // 
            // MenuItem9
            // 
            this.MenuItem9.Index = 2;
            this.MenuItem9.RadioCheck = true;
            this.MenuItem9.Text = "Bicubic";
            this.MenuItem9.Click += new System.EventHandler(this.MenuItem9_Click);
            // 
            // MenuItem10
            // 
            this.MenuItem10.Index = 3;
            this.MenuItem10.RadioCheck = true;
            this.MenuItem10.Text = "High quality bilinear";
            this.MenuItem10.Click += new System.EventHandler(this.MenuItem10_Click);
            // 
            // MenuItem11
            // 
            this.MenuItem11.Index = 4;
            this.MenuItem11.RadioCheck = true;
            this.MenuItem11.Text = "High quality bicubic";
            this.MenuItem11.Click += new System.EventHandler(this.MenuItem11_Click);
            // 
            // MenuItem31
            // 
            this.MenuItem31.Index = 5;
            this.MenuItem31.RadioCheck = true;
            this.MenuItem31.Text = "Thumbnails 120 x 120";
            this.MenuItem31.Click += new System.EventHandler(this.MenuItem31_Click);
            // 
            // MenuItem6
            // 
            this.MenuItem6.Index = 1;
            this.MenuItem6.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem13, this.MenuItem14, this.MenuItem15, this.MenuItem16,
                this.MenuItem17});
            this.MenuItem6.Text = "Zoom quality";
            // 
            // MenuItem13
            // 
            this.MenuItem13.Checked = true;
            this.MenuItem13.Index = 0;
            this.MenuItem13.RadioCheck = true;
            this.MenuItem13.Text = "Nearest neighbor";
            this.MenuItem13.Click += new System.EventHandler(this.MenuItem13_Click);
            // 
            // MenuItem14
            // 
            this.MenuItem14.Index = 1;
            this.MenuItem14.RadioCheck = true;
            this.MenuItem14.Text = "Bilinear";
            this.MenuItem14.Click += new System.EventHandler(this.MenuItem14_Click);
            // 
            // MenuItem15
            // 
            this.MenuItem15.Index = 2;
            this.MenuItem15.RadioCheck = true;
            this.MenuItem15.Text = "Bicubic";
            this.MenuItem15.Click += new System.EventHandler(this.MenuItem15_Click);
            // 
            // MenuItem16
            // 
            this.MenuItem16.Index = 3;
            this.MenuItem16.RadioCheck = true;
            this.MenuItem16.Text = "High quality bilinear";
            this.MenuItem16.Click += new System.EventHandler(this.MenuItem16_Click);
            // 
            // MenuItem17
            // 
            this.MenuItem17.Index = 4;
            this.MenuItem17.RadioCheck = true;
            this.MenuItem17.Text = "High quality bicubic";
            this.MenuItem17.Click += new System.EventHandler(this.MenuItem17_Click);
            // 
            // MenuItem21
            // 
            this.MenuItem21.Index = 2;
            this.MenuItem21.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem23, this.MenuItem24, this.MenuItem25});
            this.MenuItem21.Text = "Display mode";
            // 
            // MenuItem23
            // 
            this.MenuItem23.Checked = true;
            this.MenuItem23.Index = 0;
            this.MenuItem23.RadioCheck = true;
            this.MenuItem23.Text = "Load the pictures in the window";
            // 
            // MenuItem24
            // 
            this.MenuItem24.Index = 1;
            this.MenuItem24.RadioCheck = true;
            this.MenuItem24.Text = "Load each picture in its own thread";
            // 
            // MenuItem25
            // 
            this.MenuItem25.Index = 2;
            this.MenuItem25.RadioCheck = true;
            this.MenuItem25.Text = "Load the pictures in one thread";
            // 
            // MenuItem32
            // 
            this.MenuItem32.Index = 3;
            this.MenuItem32.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem35, this.MenuItem36, this.MenuItem37});
            this.MenuItem32.Text = "Bookmarks order";
            // 
            // MenuItem35
            // 
            this.MenuItem35.Checked = true;
            this.MenuItem35.Index = 0;
            this.MenuItem35.RadioCheck = true;
            this.MenuItem35.Text = "By picture file";
            this.MenuItem35.Click += new System.EventHandler(this.MenuItem35_Click);
            // 
            // MenuItem36
            // 
            this.MenuItem36.Index = 1;
            this.MenuItem36.RadioCheck = true;
            this.MenuItem36.Text = "By bookmark type";
            this.MenuItem36.Click += new System.EventHandler(this.MenuItem36_Click);
            // 
            // MenuItem37
            // 
            this.MenuItem37.Index = 2;
            this.MenuItem37.RadioCheck = true;
            this.MenuItem37.Text = "By picture number";
            this.MenuItem37.Click += new System.EventHandler(this.MenuItem37_Click);
            // 
            // MenuItem34
            // 
            this.MenuItem34.Index = 4;
            this.MenuItem34.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem30});
            this.MenuItem34.Text = "Grids";
            // 
            // MenuItem30
            // 
            this.MenuItem30.Index = 0;
            this.MenuItem30.Text = "Show creation and last update dates";
            // 
            // MenuItem28
            // 
            this.MenuItem28.Index = 2;
            this.MenuItem28.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem18, this.MenuItem12});
            this.MenuItem28.Text = "&Settings";
            // 
            // MenuItem18
            // 
            this.MenuItem18.Index = 0;
            this.MenuItem18.Text = "Save settings";
            this.MenuItem18.Click += new System.EventHandler(this.MenuItem18_Click);
            // 
            // MenuItem12
            // 
            this.MenuItem12.Index = 1;
            this.MenuItem12.Text = "Reload settings";
            this.MenuItem12.Click += new System.EventHandler(this.MenuItem12_Click);
            // 
            // MenuItem29
            // 
            this.MenuItem29.Index = 3;
            this.MenuItem29.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.MenuItem19, this.MenuItem3});
            this.MenuItem29.Text = "&Help";
            // 
            // MenuItem19
            // 
            this.MenuItem19.Index = 0;
            this.MenuItem19.Text = "About...";
            this.MenuItem19.Click += new System.EventHandler(this.MenuItem19_Click);
            // 
            // MenuItem3
            // 
            this.MenuItem3.Index = 1;
            this.MenuItem3.Text = "Information...";
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Size = new System.Drawing.Size(1008, 668);
            this.TabControl1.TabIndex = 0;
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            this.TabControl1.VisibleChanged += new System.EventHandler(this.TabControl1_VisibleChanged);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar1.Location = new System.Drawing.Point(0, 652);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(1008, 16);
            this.ProgressBar1.TabIndex = 1;
            this.ProgressBar1.Visible = false;
            // 
            // StatusBar1
            // 
            this.StatusBar1.Location = new System.Drawing.Point(0, 668);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                this.StatusBarPanel1, this.StatusBarPanel2, this.StatusBarPanel3, this.StatusBarPanel4});
            this.StatusBar1.ShowPanels = true;
            this.StatusBar1.Size = new System.Drawing.Size(1008, 22);
            this.StatusBar1.TabIndex = 2;
            // 
            // StatusBarPanel1
            // 
            this.StatusBarPanel1.Name = "StatusBarPanel1";
            this.StatusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.StatusBarPanel1.Width = 612;
            // 
            // StatusBarPanel2
            // 
            this.StatusBarPanel2.Name = "StatusBarPanel2";
            this.StatusBarPanel2.Width = 160;
            // 
            // StatusBarPanel3
            // 
            this.StatusBarPanel3.Name = "StatusBarPanel3";
            this.StatusBarPanel3.Text = "Ready.";
            this.StatusBarPanel3.Width = 100;
            // 
            // StatusBarPanel4
            // 
            this.StatusBarPanel4.Name = "StatusBarPanel4";
            this.StatusBarPanel4.Width = 120;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.TabControl7);
            this.TabPage1.Controls.Add(this.TabControl6);
            this.TabPage1.Controls.Add(this.TabControl5);
            this.TabPage1.Controls.Add(this.TabControl4);
            this.TabPage1.Controls.Add(this.TabControl3);
            this.TabPage1.Controls.Add(this.TabControl2);
            this.TabPage1.Controls.Add(this.ComboBox4);
            this.TabPage1.Controls.Add(this.Label87);
            this.TabPage1.Controls.Add(this.Panel5);
            this.TabPage1.Controls.Add(this.ComboBox3);
            this.TabPage1.Controls.Add(this.Label86);
            this.TabPage1.Controls.Add(this.Panel4);
            this.TabPage1.Controls.Add(this.Panel2);
            this.TabPage1.Controls.Add(this.Panel3);
            this.TabPage1.Controls.Add(this.Label63);
            this.TabPage1.Controls.Add(this.Label94);
            this.TabPage1.Controls.Add(this.TextBox7);
            this.TabPage1.Controls.Add(this.Label93);
            this.TabPage1.Controls.Add(this.TrackBar1);
            this.TabPage1.Controls.Add(this.Panel1);
            this.TabPage1.Enabled = false;
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(1000, 642);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Album";
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.ToolBar2);
            this.Panel1.Location = new System.Drawing.Point(4, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(264, 28);
            this.Panel1.TabIndex = 0;
            // 
            // TrackBar1
            // 
            this.TrackBar1.AutoSize = false;
            this.TrackBar1.Location = new System.Drawing.Point(272, 0);
            this.TrackBar1.Name = "TrackBar1";
            this.TrackBar1.Size = new System.Drawing.Size(200, 28);
            this.TrackBar1.TabIndex = 1;
            this.TrackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBar1.Scroll += new System.EventHandler(this.TrackBar1_Scroll);
            this.TrackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TrackBar1_MouseUp);
            this.TrackBar1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TrackBar1_MouseWheel);
            // 
            // Label93
            // 
            this.Label93.Location = new System.Drawing.Point(478, 5);
            this.Label93.Name = "Label93";
            this.Label93.Size = new System.Drawing.Size(40, 18);
            this.Label93.Text = "Page:";
            // 
            // TextBox7
            // 
            this.TextBox7.Location = new System.Drawing.Point(520, 2);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new System.Drawing.Size(50, 20);
            this.TextBox7.TabIndex = 2;
            this.TextBox7.TextChanged += new System.EventHandler(this.TextBox7_TextChanged);
            this.TextBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox7_KeyPress);
            // 
            // Label94
            // 
            this.Label94.Location = new System.Drawing.Point(574, 5);
            this.Label94.Name = "Label94";
            this.Label94.Size = new System.Drawing.Size(20, 18);
            this.Label94.Text = "of";
            // 
            // Label63
            // 
            this.Label63.Location = new System.Drawing.Point(596, 5);
            this.Label63.Name = "Label63";
            this.Label63.Size = new System.Drawing.Size(50, 18);
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.ToolBar4);
            this.Panel3.Enabled = false;
            this.Panel3.Location = new System.Drawing.Point(650, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(100, 28);
            this.Panel3.TabIndex = 3;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.ToolBar1);
            this.Panel2.Location = new System.Drawing.Point(754, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(90, 28);
            this.Panel2.TabIndex = 4;
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.ToolBar3);
            this.Panel4.Location = new System.Drawing.Point(920, 0);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(76, 28);
            this.Panel4.TabIndex = 5;
            // 
            // Label86
            // 
            this.Label86.Location = new System.Drawing.Point(4, 34);
            this.Label86.Name = "Label86";
            this.Label86.Size = new System.Drawing.Size(66, 18);
            this.Label86.Text = "Bookmark:";
            // 
            // ComboBox3
            // 
            this.ComboBox3.Location = new System.Drawing.Point(72, 31);
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.Size = new System.Drawing.Size(330, 21);
            this.ComboBox3.TabIndex = 6;
            this.ComboBox3.SelectedIndexChanged += new System.EventHandler(this.ComboBox3_SelectedIndexChanged);
            this.ComboBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox3_KeyPress);
            this.ComboBox3.DropDown += new System.EventHandler(this.ComboBox3_DropDown);
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.ToolBar13);
            this.Panel5.Location = new System.Drawing.Point(406, 28);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(130, 28);
            this.Panel5.TabIndex = 7;
            // 
            // Label87
            // 
            this.Label87.Location = new System.Drawing.Point(548, 34);
            this.Label87.Name = "Label87";
            this.Label87.Size = new System.Drawing.Size(104, 18);
            this.Label87.Text = "Bookmark colour:";
            // 
            // ComboBox4
            // 
            this.ComboBox4.Items.AddRange(new object[] {
                "Black", "Red", "Green", "Blue", "Indigo", "Yellow",
                "Ochre", "Magenta", "Amaranth", "Cyan", "Fuchsia", "Violet",
                "Brown", "Gray", "Orange", "Pink", "Turquoise", "Lilac",
                "Lime", "Tan", "Purple", "Amethyst"});
            this.ComboBox4.Location = new System.Drawing.Point(654, 31);
            this.ComboBox4.Name = "ComboBox4";
            this.ComboBox4.Size = new System.Drawing.Size(140, 21);
            this.ComboBox4.TabIndex = 8;
            this.ComboBox4.DropDown += new System.EventHandler(this.ComboBox4_DropDown);
            // 
            // TabControl2
            // 
            this.TabControl2.Controls.Add(this.TabPage5);
            this.TabControl2.Controls.Add(this.TabPage6);
            this.TabControl2.Controls.Add(this.TabPage7);
            this.TabControl2.Location = new System.Drawing.Point(4, 56);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.Size = new System.Drawing.Size(492, 194);
            this.TabControl2.TabIndex = 9;
            this.TabControl2.Tag = "1";
            this.TabControl2.Click += new System.EventHandler(this.TabControl2_Click);
            this.TabControl2.DoubleClick += new System.EventHandler(this.TabControl2_DoubleClick);
            this.TabControl2.SelectedIndexChanged += new System.EventHandler(this.TabControl2_SelectedIndexChanged);
            // 
            // TabPage5
            // 
            this.TabPage5.Controls.Add(this.Label114);
            this.TabPage5.Controls.Add(this.Label4);
            this.TabPage5.Controls.Add(this.Label26);
            this.TabPage5.Controls.Add(this.Label3);
            this.TabPage5.Controls.Add(this.Label25);
            this.TabPage5.Controls.Add(this.Label2);
            this.TabPage5.Controls.Add(this.Label1);
            this.TabPage5.Controls.Add(this.PictureBox1);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(484, 168);
            this.TabPage5.TabIndex = 0;
            this.TabPage5.Text = "Picture";
            // 
            // TabPage6
            // 
            this.TabPage6.Controls.Add(this.RichTextBox2);
            this.TabPage6.Controls.Add(this.RichTextBox1);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(484, 168);
            this.TabPage6.TabIndex = 1;
            this.TabPage6.Text = "Notes";
            // 
            // TabPage7
            // 
            this.TabPage7.Controls.Add(this.Label70);
            this.TabPage7.Controls.Add(this.Label64);
            this.TabPage7.Controls.Add(this.TextBox12);
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Size = new System.Drawing.Size(484, 168);
            this.TabPage7.TabIndex = 2;
            this.TabPage7.Text = "Reference";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Location = new System.Drawing.Point(1, 1);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(334, 168);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.Tag = "1";
            this.PictureBox1.Click += new System.EventHandler(this.PictureBox1_Click);
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.Azure;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label1.Location = new System.Drawing.Point(340, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(140, 20);
            this.Label1.Tag = "1";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label1.Click += new System.EventHandler(this.Label1_Click);
            this.Label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            this.Label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseUp);
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.Honeydew;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label2.Location = new System.Drawing.Point(340, 28);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(140, 20);
            this.Label2.Tag = "1";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label2.Click += new System.EventHandler(this.Label2_Click);
            this.Label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseDown);
            this.Label2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseUp);
            // 
            // Label25
            // 
            this.Label25.Location = new System.Drawing.Point(340, 58);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(60, 18);
            this.Label25.Text = "Page:";
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(402, 56);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(78, 20);
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label26
            // 
            this.Label26.Location = new System.Drawing.Point(340, 84);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(60, 18);
            this.Label26.Text = "Picture:";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.OldLace;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label4.Location = new System.Drawing.Point(402, 82);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(78, 20);
            this.Label4.Tag = "1";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label4.Click += new System.EventHandler(this.Label4_Click);
            this.Label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseDown);
            this.Label4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseUp);
            // 
            // Label114
            // 
            this.Label114.BackColor = System.Drawing.Color.LavenderBlush;
            this.Label114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label114.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label114.ForeColor = System.Drawing.Color.LavenderBlush;
            this.Label114.Location = new System.Drawing.Point(340, 110);
            this.Label114.Name = "Label114";
            this.Label114.Size = new System.Drawing.Size(140, 20);
            this.Label114.Tag = "1";
            this.Label114.Click += new System.EventHandler(this.Label114_Click);
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox1.Location = new System.Drawing.Point(2, 2);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox1.TabIndex = 0;
            this.RichTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // RichTextBox2
            // 
            this.RichTextBox2.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox2.Location = new System.Drawing.Point(244, 2);
            this.RichTextBox2.Name = "RichTextBox2";
            this.RichTextBox2.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox2.TabIndex = 1;
            this.RichTextBox2.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // TextBox12
            // 
            this.TextBox12.Location = new System.Drawing.Point(4, 4);
            this.TextBox12.Multiline = true;
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Size = new System.Drawing.Size(476, 60);
            this.TextBox12.TabIndex = 0;
            // 
            // Label64
            // 
            this.Label64.Location = new System.Drawing.Point(4, 72);
            this.Label64.Name = "Label64";
            this.Label64.Size = new System.Drawing.Size(476, 20);
            // 
            // Label70
            // 
            this.Label70.Location = new System.Drawing.Point(4, 96);
            this.Label70.Name = "Label70";
            this.Label70.Size = new System.Drawing.Size(476, 20);
            // 
            // TabControl3
            // 
            this.TabControl3.Controls.Add(this.TabPage8);
            this.TabControl3.Controls.Add(this.TabPage9);
            this.TabControl3.Controls.Add(this.TabPage10);
            this.TabControl3.Location = new System.Drawing.Point(500, 56);
            this.TabControl3.Name = "TabControl3";
            this.TabControl3.Size = new System.Drawing.Size(492, 194);
            this.TabControl3.TabIndex = 10;
            this.TabControl3.Tag = "2";
            this.TabControl3.Click += new System.EventHandler(this.TabControl2_Click);
            this.TabControl3.DoubleClick += new System.EventHandler(this.TabControl2_DoubleClick);
            // 
            // TabPage8
            // 
            this.TabPage8.Controls.Add(this.Label115);
            this.TabPage8.Controls.Add(this.Label8);
            this.TabPage8.Controls.Add(this.Label77);
            this.TabPage8.Controls.Add(this.Label7);
            this.TabPage8.Controls.Add(this.Label76);
            this.TabPage8.Controls.Add(this.Label6);
            this.TabPage8.Controls.Add(this.Label5);
            this.TabPage8.Controls.Add(this.PictureBox2);
            this.TabPage8.Location = new System.Drawing.Point(4, 22);
            this.TabPage8.Name = "TabPage8";
            this.TabPage8.Size = new System.Drawing.Size(484, 168);
            this.TabPage8.TabIndex = 0;
            this.TabPage8.Text = "Picture";
            // 
            // TabPage9
            // 
            this.TabPage9.Controls.Add(this.RichTextBox4);
            this.TabPage9.Controls.Add(this.RichTextBox3);
            this.TabPage9.Location = new System.Drawing.Point(4, 22);
            this.TabPage9.Name = "TabPage9";
            this.TabPage9.Size = new System.Drawing.Size(484, 168);
            this.TabPage9.TabIndex = 1;
            this.TabPage9.Text = "Notes";
            // 
            // TabPage10
            // 
            this.TabPage10.Controls.Add(this.Label71);
            this.TabPage10.Controls.Add(this.Label65);
            this.TabPage10.Controls.Add(this.TextBox13);
            this.TabPage10.Location = new System.Drawing.Point(4, 22);
            this.TabPage10.Name = "TabPage10";
            this.TabPage10.Size = new System.Drawing.Size(484, 168);
            this.TabPage10.TabIndex = 2;
            this.TabPage10.Text = "Reference";
            // 
            // PictureBox2
            // 
            this.PictureBox2.Location = new System.Drawing.Point(1, 1);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(334, 168);
            this.PictureBox2.TabIndex = 0;
            this.PictureBox2.Tag = "2";
            this.PictureBox2.Click += new System.EventHandler(this.PictureBox1_Click);
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.Color.Azure;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label5.Location = new System.Drawing.Point(340, 4);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(140, 20);
            this.Label5.Tag = "2";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label5.Click += new System.EventHandler(this.Label1_Click);
            this.Label5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            this.Label5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseUp);
            // 
            // Label6
            // 
            this.Label6.BackColor = System.Drawing.Color.Honeydew;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label6.Location = new System.Drawing.Point(340, 28);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(140, 20);
            this.Label6.Tag = "2";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label6.Click += new System.EventHandler(this.Label2_Click);
            this.Label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseDown);
            this.Label6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseUp);
            // 
            // Label76
            // 
            this.Label76.Location = new System.Drawing.Point(340, 58);
            this.Label76.Name = "Label76";
            this.Label76.Size = new System.Drawing.Size(60, 18);
            this.Label76.Text = "Page:";
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(402, 56);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(78, 20);
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label77
            // 
            this.Label77.Location = new System.Drawing.Point(340, 84);
            this.Label77.Name = "Label77";
            this.Label77.Size = new System.Drawing.Size(60, 18);
            this.Label77.Text = "Picture:";
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.Color.OldLace;
            this.Label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label8.Location = new System.Drawing.Point(402, 82);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(78, 20);
            this.Label8.Tag = "2";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label8.Click += new System.EventHandler(this.Label4_Click);
            this.Label8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseDown);
            this.Label8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseUp);
            // 
            // Label115
            // 
            this.Label115.BackColor = System.Drawing.Color.LavenderBlush;
            this.Label115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label115.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label115.ForeColor = System.Drawing.Color.LavenderBlush;
            this.Label115.Location = new System.Drawing.Point(340, 110);
            this.Label115.Name = "Label115";
            this.Label115.Size = new System.Drawing.Size(140, 20);
            this.Label115.Tag = "2";
            this.Label115.Click += new System.EventHandler(this.Label114_Click);
            // 
            // RichTextBox3
            // 
            this.RichTextBox3.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox3.Location = new System.Drawing.Point(2, 2);
            this.RichTextBox3.Name = "RichTextBox3";
            this.RichTextBox3.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox3.TabIndex = 0;
            this.RichTextBox3.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // RichTextBox4
            // 
            this.RichTextBox4.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox4.Location = new System.Drawing.Point(244, 2);
            this.RichTextBox4.Name = "RichTextBox4";
            this.RichTextBox4.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox4.TabIndex = 1;
            this.RichTextBox4.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // TextBox13
            // 
            this.TextBox13.Location = new System.Drawing.Point(4, 4);
            this.TextBox13.Multiline = true;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.Size = new System.Drawing.Size(476, 60);
            this.TextBox13.TabIndex = 0;
            // 
            // Label65
            // 
            this.Label65.Location = new System.Drawing.Point(4, 72);
            this.Label65.Name = "Label65";
            this.Label65.Size = new System.Drawing.Size(476, 20);
            // 
            // Label71
            // 
            this.Label71.Location = new System.Drawing.Point(4, 96);
            this.Label71.Name = "Label71";
            this.Label71.Size = new System.Drawing.Size(476, 20);
            // 
            // TabControl4
            // 
            this.TabControl4.Controls.Add(this.TabPage11);
            this.TabControl4.Controls.Add(this.TabPage12);
            this.TabControl4.Controls.Add(this.TabPage13);
            this.TabControl4.Location = new System.Drawing.Point(4, 250);
            this.TabControl4.Name = "TabControl4";
            this.TabControl4.Size = new System.Drawing.Size(492, 194);
            this.TabControl4.TabIndex = 11;
            this.TabControl4.Tag = "3";
            this.TabControl4.Click += new System.EventHandler(this.TabControl2_Click);
            this.TabControl4.DoubleClick += new System.EventHandler(this.TabControl2_DoubleClick);
            // 
            // TabPage11
            // 
            this.TabPage11.Controls.Add(this.Label116);
            this.TabPage11.Controls.Add(this.Label12);
            this.TabPage11.Controls.Add(this.Label104);
            this.TabPage11.Controls.Add(this.Label11);
            this.TabPage11.Controls.Add(this.Label95);
            this.TabPage11.Controls.Add(this.Label10);
            this.TabPage11.Controls.Add(this.Label9);
            this.TabPage11.Controls.Add(this.PictureBox3);
            this.TabPage11.Location = new System.Drawing.Point(4, 22);
            this.TabPage11.Name = "TabPage11";
            this.TabPage11.Size = new System.Drawing.Size(484, 168);
            this.TabPage11.TabIndex = 0;
            this.TabPage11.Text = "Picture";
            // 
            // TabPage12
            // 
            this.TabPage12.Controls.Add(this.RichTextBox6);
            this.TabPage12.Controls.Add(this.RichTextBox5);
            this.TabPage12.Location = new System.Drawing.Point(4, 22);
            this.TabPage12.Name = "TabPage12";
            this.TabPage12.Size = new System.Drawing.Size(484, 168);
            this.TabPage12.TabIndex = 1;
            this.TabPage12.Text = "Notes";
            // 
            // TabPage13
            // 
            this.TabPage13.Controls.Add(this.Label72);
            this.TabPage13.Controls.Add(this.Label66);
            this.TabPage13.Controls.Add(this.TextBox14);
            this.TabPage13.Location = new System.Drawing.Point(4, 22);
            this.TabPage13.Name = "TabPage13";
            this.TabPage13.Size = new System.Drawing.Size(484, 168);
            this.TabPage13.TabIndex = 2;
            this.TabPage13.Text = "Reference";
            // 
            // PictureBox3
            // 
            this.PictureBox3.Location = new System.Drawing.Point(1, 1);
            this.PictureBox3.Name = "PictureBox3";
            this.PictureBox3.Size = new System.Drawing.Size(334, 168);
            this.PictureBox3.TabIndex = 0;
            this.PictureBox3.Tag = "3";
            this.PictureBox3.Click += new System.EventHandler(this.PictureBox1_Click);
            // 
            // Label9
            // 
            this.Label9.BackColor = System.Drawing.Color.Azure;
            this.Label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label9.Location = new System.Drawing.Point(340, 4);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(140, 20);
            this.Label9.Tag = "3";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label9.Click += new System.EventHandler(this.Label1_Click);
            this.Label9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            this.Label9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseUp);
            // 
            // Label10
            // 
            this.Label10.BackColor = System.Drawing.Color.Honeydew;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label10.Location = new System.Drawing.Point(340, 28);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(140, 20);
            this.Label10.Tag = "3";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label10.Click += new System.EventHandler(this.Label2_Click);
            this.Label10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseDown);
            this.Label10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseUp);
            // 
            // Label95
            // 
            this.Label95.Location = new System.Drawing.Point(340, 58);
            this.Label95.Name = "Label95";
            this.Label95.Size = new System.Drawing.Size(60, 18);
            this.Label95.Text = "Page:";
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(402, 56);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(78, 20);
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label104
            // 
            this.Label104.Location = new System.Drawing.Point(340, 84);
            this.Label104.Name = "Label104";
            this.Label104.Size = new System.Drawing.Size(60, 18);
            this.Label104.Text = "Picture:";
            // 
            // Label12
            // 
            this.Label12.BackColor = System.Drawing.Color.OldLace;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label12.Location = new System.Drawing.Point(402, 82);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(78, 20);
            this.Label12.Tag = "3";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label12.Click += new System.EventHandler(this.Label4_Click);
            this.Label12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseDown);
            this.Label12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseUp);
            // 
            // Label116
            // 
            this.Label116.BackColor = System.Drawing.Color.LavenderBlush;
            this.Label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label116.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label116.ForeColor = System.Drawing.Color.LavenderBlush;
            this.Label116.Location = new System.Drawing.Point(340, 110);
            this.Label116.Name = "Label116";
            this.Label116.Size = new System.Drawing.Size(140, 20);
            this.Label116.Tag = "3";
            this.Label116.Click += new System.EventHandler(this.Label114_Click);
            // 
            // RichTextBox5
            // 
            this.RichTextBox5.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox5.Location = new System.Drawing.Point(2, 2);
            this.RichTextBox5.Name = "RichTextBox5";
            this.RichTextBox5.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox5.TabIndex = 0;
            this.RichTextBox5.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // RichTextBox6
            // 
            this.RichTextBox6.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox6.Location = new System.Drawing.Point(244, 2);
            this.RichTextBox6.Name = "RichTextBox6";
            this.RichTextBox6.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox6.TabIndex = 1;
            this.RichTextBox6.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // TextBox14
            // 
            this.TextBox14.Location = new System.Drawing.Point(4, 4);
            this.TextBox14.Multiline = true;
            this.TextBox14.Name = "TextBox14";
            this.TextBox14.Size = new System.Drawing.Size(476, 60);
            this.TextBox14.TabIndex = 0;
            // 
            // Label66
            // 
            this.Label66.Location = new System.Drawing.Point(4, 72);
            this.Label66.Name = "Label66";
            this.Label66.Size = new System.Drawing.Size(476, 20);
            // 
            // Label72
            // 
            this.Label72.Location = new System.Drawing.Point(4, 96);
            this.Label72.Name = "Label72";
            this.Label72.Size = new System.Drawing.Size(476, 20);
            // 
            // TabControl5
            // 
            this.TabControl5.Controls.Add(this.TabPage14);
            this.TabControl5.Controls.Add(this.TabPage15);
            this.TabControl5.Controls.Add(this.TabPage18);
            this.TabControl5.Location = new System.Drawing.Point(500, 250);
            this.TabControl5.Name = "TabControl5";
            this.TabControl5.Size = new System.Drawing.Size(492, 194);
            this.TabControl5.TabIndex = 12;
            this.TabControl5.Tag = "4";
            this.TabControl5.Click += new System.EventHandler(this.TabControl2_Click);
            this.TabControl5.DoubleClick += new System.EventHandler(this.TabControl2_DoubleClick);
            // 
            // TabPage14
            // 
            this.TabPage14.Controls.Add(this.Label117);
            this.TabPage14.Controls.Add(this.Label16);
            this.TabPage14.Controls.Add(this.Label109);
            this.TabPage14.Controls.Add(this.Label15);
            this.TabPage14.Controls.Add(this.Label105);
            this.TabPage14.Controls.Add(this.Label14);
            this.TabPage14.Controls.Add(this.Label13);
            this.TabPage14.Controls.Add(this.PictureBox4);
            this.TabPage14.Location = new System.Drawing.Point(4, 22);
            this.TabPage14.Name = "TabPage14";
            this.TabPage14.Size = new System.Drawing.Size(484, 168);
            this.TabPage14.TabIndex = 0;
            this.TabPage14.Text = "Picture";
            // 
            // TabPage15
            // 
            this.TabPage15.Controls.Add(this.RichTextBox8);
            this.TabPage15.Controls.Add(this.RichTextBox7);
            this.TabPage15.Location = new System.Drawing.Point(4, 22);
            this.TabPage15.Name = "TabPage15";
            this.TabPage15.Size = new System.Drawing.Size(484, 168);
            this.TabPage15.TabIndex = 1;
            this.TabPage15.Text = "Notes";
            // 
            // TabPage18
            // 
            this.TabPage18.Controls.Add(this.Label73);
            this.TabPage18.Controls.Add(this.Label67);
            this.TabPage18.Controls.Add(this.TextBox15);
            this.TabPage18.Location = new System.Drawing.Point(4, 22);
            this.TabPage18.Name = "TabPage18";
            this.TabPage18.Size = new System.Drawing.Size(484, 168);
            this.TabPage18.TabIndex = 2;
            this.TabPage18.Text = "Reference";
            // 
            // PictureBox4
            // 
            this.PictureBox4.Location = new System.Drawing.Point(1, 1);
            this.PictureBox4.Name = "PictureBox4";
            this.PictureBox4.Size = new System.Drawing.Size(334, 168);
            this.PictureBox4.TabIndex = 0;
            this.PictureBox4.Tag = "4";
            this.PictureBox4.Click += new System.EventHandler(this.PictureBox1_Click);
            // 
            // Label13
            // 
            this.Label13.BackColor = System.Drawing.Color.Azure;
            this.Label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label13.Location = new System.Drawing.Point(340, 4);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(140, 20);
            this.Label13.Tag = "4";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label13.Click += new System.EventHandler(this.Label1_Click);
            this.Label13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            this.Label13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseUp);
            // 
            // Label14
            // 
            this.Label14.BackColor = System.Drawing.Color.Honeydew;
            this.Label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label14.Location = new System.Drawing.Point(340, 28);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(140, 20);
            this.Label14.Tag = "4";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label14.Click += new System.EventHandler(this.Label2_Click);
            this.Label14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseDown);
            this.Label14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseUp);
            // 
            // Label105
            // 
            this.Label105.Location = new System.Drawing.Point(340, 58);
            this.Label105.Name = "Label105";
            this.Label105.Size = new System.Drawing.Size(60, 18);
            this.Label105.Text = "Page:";
            // 
            // Label15
            // 
            this.Label15.Location = new System.Drawing.Point(402, 56);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(78, 20);
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label109
            // 
            this.Label109.Location = new System.Drawing.Point(340, 84);
            this.Label109.Name = "Label109";
            this.Label109.Size = new System.Drawing.Size(60, 18);
            this.Label109.Text = "Picture:";
            // 
            // Label16
            // 
            this.Label16.BackColor = System.Drawing.Color.OldLace;
            this.Label16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label16.Location = new System.Drawing.Point(402, 82);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(78, 20);
            this.Label16.Tag = "4";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label16.Click += new System.EventHandler(this.Label4_Click);
            this.Label16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseDown);
            this.Label16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseUp);
            // 
            // Label117
            // 
            this.Label117.BackColor = System.Drawing.Color.LavenderBlush;
            this.Label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label117.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label117.ForeColor = System.Drawing.Color.LavenderBlush;
            this.Label117.Location = new System.Drawing.Point(340, 110);
            this.Label117.Name = "Label117";
            this.Label117.Size = new System.Drawing.Size(140, 20);
            this.Label117.Tag = "4";
            this.Label117.Click += new System.EventHandler(this.Label114_Click);
            // 
            // RichTextBox7
            // 
            this.RichTextBox7.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox7.Location = new System.Drawing.Point(2, 2);
            this.RichTextBox7.Name = "RichTextBox7";
            this.RichTextBox7.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox7.TabIndex = 0;
            this.RichTextBox7.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // RichTextBox8
            // 
            this.RichTextBox8.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox8.Location = new System.Drawing.Point(244, 2);
            this.RichTextBox8.Name = "RichTextBox8";
            this.RichTextBox8.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox8.TabIndex = 1;
            this.RichTextBox8.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // TextBox15
            // 
            this.TextBox15.Location = new System.Drawing.Point(4, 4);
            this.TextBox15.Multiline = true;
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.Size = new System.Drawing.Size(476, 60);
            this.TextBox15.TabIndex = 0;
            // 
            // Label67
            // 
            this.Label67.Location = new System.Drawing.Point(4, 72);
            this.Label67.Name = "Label67";
            this.Label67.Size = new System.Drawing.Size(476, 20);
            // 
            // Label73
            // 
            this.Label73.Location = new System.Drawing.Point(4, 96);
            this.Label73.Name = "Label73";
            this.Label73.Size = new System.Drawing.Size(476, 20);
            // 
            // TabControl6
            // 
            this.TabControl6.Controls.Add(this.TabPage21);
            this.TabControl6.Controls.Add(this.TabPage22);
            this.TabControl6.Controls.Add(this.TabPage23);
            this.TabControl6.Location = new System.Drawing.Point(4, 444);
            this.TabControl6.Name = "TabControl6";
            this.TabControl6.Size = new System.Drawing.Size(492, 194);
            this.TabControl6.TabIndex = 13;
            this.TabControl6.Tag = "5";
            this.TabControl6.Click += new System.EventHandler(this.TabControl2_Click);
            this.TabControl6.DoubleClick += new System.EventHandler(this.TabControl2_DoubleClick);
            // 
            // TabPage21
            // 
            this.TabPage21.Controls.Add(this.Label118);
            this.TabPage21.Controls.Add(this.Label20);
            this.TabPage21.Controls.Add(this.Label111);
            this.TabPage21.Controls.Add(this.Label19);
            this.TabPage21.Controls.Add(this.Label110);
            this.TabPage21.Controls.Add(this.Label18);
            this.TabPage21.Controls.Add(this.Label17);
            this.TabPage21.Controls.Add(this.PictureBox5);
            this.TabPage21.Location = new System.Drawing.Point(4, 22);
            this.TabPage21.Name = "TabPage21";
            this.TabPage21.Size = new System.Drawing.Size(484, 168);
            this.TabPage21.TabIndex = 0;
            this.TabPage21.Text = "Picture";
            // 
            // TabPage22
            // 
            this.TabPage22.Controls.Add(this.RichTextBox10);
            this.TabPage22.Controls.Add(this.RichTextBox9);
            this.TabPage22.Location = new System.Drawing.Point(4, 22);
            this.TabPage22.Name = "TabPage22";
            this.TabPage22.Size = new System.Drawing.Size(484, 168);
            this.TabPage22.TabIndex = 1;
            this.TabPage22.Text = "Notes";
            // 
            // TabPage23
            // 
            this.TabPage23.Controls.Add(this.Label74);
            this.TabPage23.Controls.Add(this.Label68);
            this.TabPage23.Controls.Add(this.TextBox16);
            this.TabPage23.Location = new System.Drawing.Point(4, 22);
            this.TabPage23.Name = "TabPage23";
            this.TabPage23.Size = new System.Drawing.Size(484, 168);
            this.TabPage23.TabIndex = 2;
            this.TabPage23.Text = "Reference";
            // 
            // PictureBox5
            // 
            this.PictureBox5.Location = new System.Drawing.Point(1, 1);
            this.PictureBox5.Name = "PictureBox5";
            this.PictureBox5.Size = new System.Drawing.Size(334, 168);
            this.PictureBox5.TabIndex = 0;
            this.PictureBox5.Tag = "5";
            this.PictureBox5.Click += new System.EventHandler(this.PictureBox1_Click);
            // 
            // Label17
            // 
            this.Label17.BackColor = System.Drawing.Color.Azure;
            this.Label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label17.Location = new System.Drawing.Point(340, 4);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(140, 20);
            this.Label17.Tag = "5";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label17.Click += new System.EventHandler(this.Label1_Click);
            this.Label17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            this.Label17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseUp);
            // 
            // Label18
            // 
            this.Label18.BackColor = System.Drawing.Color.Honeydew;
            this.Label18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label18.Location = new System.Drawing.Point(340, 28);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(140, 20);
            this.Label18.Tag = "5";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label18.Click += new System.EventHandler(this.Label2_Click);
            this.Label18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseDown);
            this.Label18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseUp);
            // 
            // Label110
            // 
            this.Label110.Location = new System.Drawing.Point(340, 58);
            this.Label110.Name = "Label110";
            this.Label110.Size = new System.Drawing.Size(60, 18);
            this.Label110.Text = "Page:";
            // 
            // Label19
            // 
            this.Label19.Location = new System.Drawing.Point(402, 56);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(78, 20);
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label111
            // 
            this.Label111.Location = new System.Drawing.Point(340, 84);
            this.Label111.Name = "Label111";
            this.Label111.Size = new System.Drawing.Size(60, 18);
            this.Label111.Text = "Picture:";
            // 
            // Label20
            // 
            this.Label20.BackColor = System.Drawing.Color.OldLace;
            this.Label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label20.Location = new System.Drawing.Point(402, 82);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(78, 20);
            this.Label20.Tag = "5";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label20.Click += new System.EventHandler(this.Label4_Click);
            this.Label20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseDown);
            this.Label20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseUp);
            // 
            // Label118
            // 
            this.Label118.BackColor = System.Drawing.Color.LavenderBlush;
            this.Label118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label118.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label118.ForeColor = System.Drawing.Color.LavenderBlush;
            this.Label118.Location = new System.Drawing.Point(340, 110);
            this.Label118.Name = "Label118";
            this.Label118.Size = new System.Drawing.Size(140, 20);
            this.Label118.Tag = "5";
            this.Label118.Click += new System.EventHandler(this.Label114_Click);
            // 
            // RichTextBox9
            // 
            this.RichTextBox9.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox9.Location = new System.Drawing.Point(2, 2);
            this.RichTextBox9.Name = "RichTextBox9";
            this.RichTextBox9.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox9.TabIndex = 0;
            this.RichTextBox9.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // RichTextBox10
            // 
            this.RichTextBox10.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox10.Location = new System.Drawing.Point(244, 2);
            this.RichTextBox10.Name = "RichTextBox10";
            this.RichTextBox10.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox10.TabIndex = 1;
            this.RichTextBox10.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // TextBox16
            // 
            this.TextBox16.Location = new System.Drawing.Point(4, 4);
            this.TextBox16.Multiline = true;
            this.TextBox16.Name = "TextBox16";
            this.TextBox16.Size = new System.Drawing.Size(476, 60);
            this.TextBox16.TabIndex = 0;
            // 
            // Label68
            // 
            this.Label68.Location = new System.Drawing.Point(4, 72);
            this.Label68.Name = "Label68";
            this.Label68.Size = new System.Drawing.Size(476, 20);
            // 
            // Label74
            // 
            this.Label74.Location = new System.Drawing.Point(4, 96);
            this.Label74.Name = "Label74";
            this.Label74.Size = new System.Drawing.Size(476, 20);
            // 
            // TabControl7
            // 
            this.TabControl7.Controls.Add(this.TabPage24);
            this.TabControl7.Controls.Add(this.TabPage26);
            this.TabControl7.Controls.Add(this.TabPage27);
            this.TabControl7.Location = new System.Drawing.Point(500, 444);
            this.TabControl7.Name = "TabControl7";
            this.TabControl7.Size = new System.Drawing.Size(492, 194);
            this.TabControl7.TabIndex = 14;
            this.TabControl7.Tag = "6";
            this.TabControl7.Click += new System.EventHandler(this.TabControl2_Click);
            this.TabControl7.DoubleClick += new System.EventHandler(this.TabControl2_DoubleClick);
            // 
            // TabPage24
            // 
            this.TabPage24.Controls.Add(this.Label119);
            this.TabPage24.Controls.Add(this.Label24);
            this.TabPage24.Controls.Add(this.Label120);
            this.TabPage24.Controls.Add(this.Label23);
            this.TabPage24.Controls.Add(this.Label112);
            this.TabPage24.Controls.Add(this.Label22);
            this.TabPage24.Controls.Add(this.Label21);
            this.TabPage24.Controls.Add(this.PictureBox6);
            this.TabPage24.Location = new System.Drawing.Point(4, 22);
            this.TabPage24.Name = "TabPage24";
            this.TabPage24.Size = new System.Drawing.Size(484, 168);
            this.TabPage24.TabIndex = 0;
            this.TabPage24.Text = "Picture";
            // 
            // TabPage26
            // 
            this.TabPage26.Controls.Add(this.RichTextBox12);
            this.TabPage26.Controls.Add(this.RichTextBox11);
            this.TabPage26.Location = new System.Drawing.Point(4, 22);
            this.TabPage26.Name = "TabPage26";
            this.TabPage26.Size = new System.Drawing.Size(484, 168);
            this.TabPage26.TabIndex = 1;
            this.TabPage26.Text = "Notes";
            // 
            // TabPage27
            // 
            this.TabPage27.Controls.Add(this.Label75);
            this.TabPage27.Controls.Add(this.Label69);
            this.TabPage27.Controls.Add(this.TextBox17);
            this.TabPage27.Location = new System.Drawing.Point(4, 22);
            this.TabPage27.Name = "TabPage27";
            this.TabPage27.Size = new System.Drawing.Size(484, 168);
            this.TabPage27.TabIndex = 2;
            this.TabPage27.Text = "Reference";
            // 
            // PictureBox6
            // 
            this.PictureBox6.Location = new System.Drawing.Point(1, 1);
            this.PictureBox6.Name = "PictureBox6";
            this.PictureBox6.Size = new System.Drawing.Size(334, 168);
            this.PictureBox6.TabIndex = 0;
            this.PictureBox6.Tag = "6";
            this.PictureBox6.Click += new System.EventHandler(this.PictureBox1_Click);
            // 
            // Label21
            // 
            this.Label21.BackColor = System.Drawing.Color.Azure;
            this.Label21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label21.Location = new System.Drawing.Point(340, 4);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(140, 20);
            this.Label21.Tag = "6";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label21.Click += new System.EventHandler(this.Label1_Click);
            this.Label21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            this.Label21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseUp);
            // 
            // Label22
            // 
            this.Label22.BackColor = System.Drawing.Color.Honeydew;
            this.Label22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label22.Location = new System.Drawing.Point(340, 28);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(140, 20);
            this.Label22.Tag = "6";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label22.Click += new System.EventHandler(this.Label2_Click);
            this.Label22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseDown);
            this.Label22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label2_MouseUp);
            // 
            // Label112
            // 
            this.Label112.Location = new System.Drawing.Point(340, 58);
            this.Label112.Name = "Label112";
            this.Label112.Size = new System.Drawing.Size(60, 18);
            this.Label112.Text = "Page:";
            // 
            // Label23
            // 
            this.Label23.Location = new System.Drawing.Point(402, 56);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(78, 20);
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label120
            // 
            this.Label120.Location = new System.Drawing.Point(340, 84);
            this.Label120.Name = "Label120";
            this.Label120.Size = new System.Drawing.Size(60, 18);
            this.Label120.Text = "Picture:";
            // 
            // Label24
            // 
            this.Label24.BackColor = System.Drawing.Color.OldLace;
            this.Label24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label24.Location = new System.Drawing.Point(402, 82);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(78, 20);
            this.Label24.Tag = "6";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label24.Click += new System.EventHandler(this.Label4_Click);
            this.Label24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseDown);
            this.Label24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label4_MouseUp);
            // 
            // Label119
            // 
            this.Label119.BackColor = System.Drawing.Color.LavenderBlush;
            this.Label119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label119.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label119.ForeColor = System.Drawing.Color.LavenderBlush;
            this.Label119.Location = new System.Drawing.Point(340, 110);
            this.Label119.Name = "Label119";
            this.Label119.Size = new System.Drawing.Size(140, 20);
            this.Label119.Tag = "6";
            this.Label119.Click += new System.EventHandler(this.Label114_Click);
            // 
            // RichTextBox11
            // 
            this.RichTextBox11.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox11.Location = new System.Drawing.Point(2, 2);
            this.RichTextBox11.Name = "RichTextBox11";
            this.RichTextBox11.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox11.TabIndex = 0;
            this.RichTextBox11.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // RichTextBox12
            // 
            this.RichTextBox12.BackColor = System.Drawing.Color.Gainsboro;
            this.RichTextBox12.Location = new System.Drawing.Point(244, 2);
            this.RichTextBox12.Name = "RichTextBox12";
            this.RichTextBox12.Size = new System.Drawing.Size(238, 164);
            this.RichTextBox12.TabIndex = 1;
            this.RichTextBox12.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // TextBox17
            // 
            this.TextBox17.Location = new System.Drawing.Point(4, 4);
            this.TextBox17.Multiline = true;
            this.TextBox17.Name = "TextBox17";
            this.TextBox17.Size = new System.Drawing.Size(476, 60);
            this.TextBox17.TabIndex = 0;
            // 
            // Label69
            // 
            this.Label69.Location = new System.Drawing.Point(4, 72);
            this.Label69.Name = "Label69";
            this.Label69.Size = new System.Drawing.Size(476, 20);
            // 
            // Label75
            // 
            this.Label75.Location = new System.Drawing.Point(4, 96);
            this.Label75.Name = "Label75";
            this.Label75.Size = new System.Drawing.Size(476, 20);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.TabControl8);
            this.TabPage2.Controls.Add(this.Panel7);
            this.TabPage2.Controls.Add(this.Panel6);
            this.TabPage2.Controls.Add(this.GroupBox6);
            this.TabPage2.Controls.Add(this.TabControl9);
            this.TabPage2.Enabled = false;
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(1000, 642);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Search";
            // 
            // TabControl9
            // 
            this.TabControl9.Controls.Add(this.TabPage19);
            this.TabControl9.Controls.Add(this.TabPage20);
            this.TabControl9.Location = new System.Drawing.Point(4, 4);
            this.TabControl9.Name = "TabControl9";
            this.TabControl9.Size = new System.Drawing.Size(340, 400);
            this.TabControl9.TabIndex = 0;
            // 
            // TabPage19
            // 
            this.TabPage19.Controls.Add(this.GroupBox4);
            this.TabPage19.Controls.Add(this.GroupBox3);
            this.TabPage19.Controls.Add(this.GroupBox2);
            this.TabPage19.Controls.Add(this.Panel8);
            this.TabPage19.Controls.Add(this.ComboBox1);
            this.TabPage19.Controls.Add(this.Label42);
            this.TabPage19.Controls.Add(this.GroupBox1);
            this.TabPage19.Controls.Add(this.TextBox1);
            this.TabPage19.Controls.Add(this.Label41);
            this.TabPage19.Location = new System.Drawing.Point(4, 22);
            this.TabPage19.Name = "TabPage19";
            this.TabPage19.Size = new System.Drawing.Size(332, 374);
            this.TabPage19.TabIndex = 0;
            this.TabPage19.Text = "References and file names";
            // 
            // Label41
            // 
            this.Label41.Location = new System.Drawing.Point(4, 9);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(50, 18);
            this.Label41.Text = "Text:";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(56, 6);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(268, 20);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
            this.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox1_KeyPress);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.RadioButton3);
            this.GroupBox1.Controls.Add(this.RadioButton2);
            this.GroupBox1.Controls.Add(this.RadioButton1);
            this.GroupBox1.Location = new System.Drawing.Point(4, 32);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(320, 86);
            this.GroupBox1.TabIndex = 1;
            this.GroupBox1.Text = "Search the text";
            // 
            // RadioButton1
            // 
            this.RadioButton1.Checked = true;
            this.RadioButton1.Location = new System.Drawing.Point(8, 16);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(304, 20);
            this.RadioButton1.TabIndex = 0;
            this.RadioButton1.Text = "In picture file names";
            // 
            // RadioButton2
            // 
            this.RadioButton2.Location = new System.Drawing.Point(8, 38);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(304, 20);
            this.RadioButton2.TabIndex = 1;
            this.RadioButton2.Text = "In file names, or any word in references";
            // 
            // RadioButton3
            // 
            this.RadioButton3.Location = new System.Drawing.Point(8, 60);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new System.Drawing.Size(304, 20);
            this.RadioButton3.TabIndex = 2;
            this.RadioButton3.Text = "In file names, and all words in references";
            // 
            // Label42
            // 
            this.Label42.Location = new System.Drawing.Point(4, 126);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(200, 18);
            this.Label42.Text = "References:";
            // 
            // ComboBox1
            // 
            this.ComboBox1.Location = new System.Drawing.Point(4, 146);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(204, 21);
            this.ComboBox1.TabIndex = 2;
            // 
            // Panel8
            // 
            this.Panel8.Controls.Add(this.ToolBar6);
            this.Panel8.Location = new System.Drawing.Point(212, 143);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(112, 28);
            this.Panel8.TabIndex = 3;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.RadioButton7);
            this.GroupBox2.Controls.Add(this.RadioButton6);
            this.GroupBox2.Location = new System.Drawing.Point(4, 176);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(158, 64);
            this.GroupBox2.TabIndex = 4;
            this.GroupBox2.Text = "Words of the references";
            // 
            // RadioButton6
            // 
            this.RadioButton6.Checked = true;
            this.RadioButton6.Location = new System.Drawing.Point(8, 16);
            this.RadioButton6.Name = "RadioButton6";
            this.RadioButton6.Size = new System.Drawing.Size(140, 20);
            this.RadioButton6.TabIndex = 0;
            this.RadioButton6.Text = "Any word";
            // 
            // RadioButton7
            // 
            this.RadioButton7.Location = new System.Drawing.Point(8, 38);
            this.RadioButton7.Name = "RadioButton7";
            this.RadioButton7.Size = new System.Drawing.Size(140, 20);
            this.RadioButton7.TabIndex = 1;
            this.RadioButton7.Text = "All words";
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.RadioButton5);
            this.GroupBox3.Controls.Add(this.RadioButton4);
            this.GroupBox3.Location = new System.Drawing.Point(166, 176);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(158, 64);
            this.GroupBox3.TabIndex = 5;
            this.GroupBox3.Text = "Join text and references";
            // 
            // RadioButton4
            // 
            this.RadioButton4.Checked = true;
            this.RadioButton4.Location = new System.Drawing.Point(8, 16);
            this.RadioButton4.Name = "RadioButton4";
            this.RadioButton4.Size = new System.Drawing.Size(140, 20);
            this.RadioButton4.TabIndex = 0;
            this.RadioButton4.Text = "And";
            // 
            // RadioButton5
            // 
            this.RadioButton5.Location = new System.Drawing.Point(8, 38);
            this.RadioButton5.Name = "RadioButton5";
            this.RadioButton5.Size = new System.Drawing.Size(140, 20);
            this.RadioButton5.TabIndex = 1;
            this.RadioButton5.Text = "Or";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.TextBox2);
            this.GroupBox4.Controls.Add(this.CheckBox11);
            this.GroupBox4.Controls.Add(this.Panel9);
            this.GroupBox4.Controls.Add(this.ComboBox7);
            this.GroupBox4.Controls.Add(this.CheckBox10);
            this.GroupBox4.Location = new System.Drawing.Point(4, 246);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(320, 124);
            this.GroupBox4.TabIndex = 6;
            this.GroupBox4.Text = "Exclude";
            // 
            // CheckBox10
            // 
            this.CheckBox10.Location = new System.Drawing.Point(8, 16);
            this.CheckBox10.Name = "CheckBox10";
            this.CheckBox10.Size = new System.Drawing.Size(304, 20);
            this.CheckBox10.TabIndex = 0;
            this.CheckBox10.Text = "References with the words:";
            // 
            // ComboBox7
            // 
            this.ComboBox7.Location = new System.Drawing.Point(8, 40);
            this.ComboBox7.Name = "ComboBox7";
            this.ComboBox7.Size = new System.Drawing.Size(192, 21);
            this.ComboBox7.TabIndex = 1;
            // 
            // Panel9
            // 
            this.Panel9.Controls.Add(this.ToolBar20);
            this.Panel9.Location = new System.Drawing.Point(204, 37);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(112, 28);
            this.Panel9.TabIndex = 2;
            // 
            // CheckBox11
            // 
            this.CheckBox11.Location = new System.Drawing.Point(8, 70);
            this.CheckBox11.Name = "CheckBox11";
            this.CheckBox11.Size = new System.Drawing.Size(304, 20);
            this.CheckBox11.TabIndex = 3;
            this.CheckBox11.Text = "Picture file names containing:";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(8, 94);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(304, 20);
            this.TextBox2.TabIndex = 4;
            // 
            // TabPage20
            // 
            this.TabPage20.Controls.Add(this.GroupBox5);
            this.TabPage20.Controls.Add(this.TextBox3);
            this.TabPage20.Controls.Add(this.Label84);
            this.TabPage20.Location = new System.Drawing.Point(4, 22);
            this.TabPage20.Name = "TabPage20";
            this.TabPage20.Size = new System.Drawing.Size(332, 374);
            this.TabPage20.TabIndex = 1;
            this.TabPage20.Text = "Notes";
            // 
            // Label84
            // 
            this.Label84.Location = new System.Drawing.Point(4, 9);
            this.Label84.Name = "Label84";
            this.Label84.Size = new System.Drawing.Size(50, 18);
            this.Label84.Text = "Text:";
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(56, 6);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(268, 20);
            this.TextBox3.TabIndex = 0;
            this.TextBox3.TextChanged += new System.EventHandler(this.TextBox3_TextChanged);
            this.TextBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox3_KeyPress);
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.RadioButton10);
            this.GroupBox5.Controls.Add(this.RadioButton9);
            this.GroupBox5.Controls.Add(this.RadioButton8);
            this.GroupBox5.Location = new System.Drawing.Point(4, 32);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(320, 86);
            this.GroupBox5.TabIndex = 1;
            this.GroupBox5.Text = "Search in";
            // 
            // RadioButton8
            // 
            this.RadioButton8.Checked = true;
            this.RadioButton8.Location = new System.Drawing.Point(8, 16);
            this.RadioButton8.Name = "RadioButton8";
            this.RadioButton8.Size = new System.Drawing.Size(304, 20);
            this.RadioButton8.TabIndex = 0;
            this.RadioButton8.Text = "Notes";
            // 
            // RadioButton9
            // 
            this.RadioButton9.Location = new System.Drawing.Point(8, 38);
            this.RadioButton9.Name = "RadioButton9";
            this.RadioButton9.Size = new System.Drawing.Size(304, 20);
            this.RadioButton9.TabIndex = 1;
            this.RadioButton9.Text = "Additional notes";
            // 
            // RadioButton10
            // 
            this.RadioButton10.Location = new System.Drawing.Point(8, 60);
            this.RadioButton10.Name = "RadioButton10";
            this.RadioButton10.Size = new System.Drawing.Size(304, 20);
            this.RadioButton10.TabIndex = 2;
            this.RadioButton10.Text = "Notes and additional notes";
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.Label88);
            this.GroupBox6.Controls.Add(this.CheckBox2);
            this.GroupBox6.Controls.Add(this.Label35);
            this.GroupBox6.Controls.Add(this.CheckBox1);
            this.GroupBox6.Location = new System.Drawing.Point(4, 408);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(340, 70);
            this.GroupBox6.TabIndex = 1;
            this.GroupBox6.Text = "Sort the results by";
            // 
            // CheckBox1
            // 
            this.CheckBox1.Location = new System.Drawing.Point(8, 18);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(200, 20);
            this.CheckBox1.TabIndex = 0;
            this.CheckBox1.Text = "Picture file name";
            this.CheckBox1.Click += new System.EventHandler(this.CheckBox1_Click);
            // 
            // Label35
            // 
            this.Label35.Location = new System.Drawing.Point(212, 20);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(40, 18);
            // 
            // CheckBox2
            // 
            this.CheckBox2.Location = new System.Drawing.Point(8, 42);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(200, 20);
            this.CheckBox2.TabIndex = 1;
            this.CheckBox2.Text = "Reference";
            this.CheckBox2.Click += new System.EventHandler(this.CheckBox2_Click);
            // 
            // Label88
            // 
            this.Label88.Location = new System.Drawing.Point(212, 44);
            this.Label88.Name = "Label88";
            this.Label88.Size = new System.Drawing.Size(40, 18);
            // 
            // Panel6
            // 
            this.Panel6.Controls.Add(this.ToolBar5);
            this.Panel6.Location = new System.Drawing.Point(4, 484);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(100, 28);
            this.Panel6.TabIndex = 2;
            // 
            // Panel7
            // 
            this.Panel7.Controls.Add(this.ToolBar14);
            this.Panel7.Location = new System.Drawing.Point(108, 484);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new System.Drawing.Size(100, 28);
            this.Panel7.TabIndex = 3;
            // 
            // TabControl8
            // 
            this.TabControl8.Controls.Add(this.TabPage16);
            this.TabControl8.Controls.Add(this.TabPage17);
            this.TabControl8.Controls.Add(this.TabPage28);
            this.TabControl8.Location = new System.Drawing.Point(350, 4);
            this.TabControl8.Name = "TabControl8";
            this.TabControl8.Size = new System.Drawing.Size(646, 634);
            this.TabControl8.TabIndex = 4;
            this.TabControl8.SelectedIndexChanged += new System.EventHandler(this.TabControl8_SelectedIndexChanged);
            // 
            // TabPage16
            // 
            this.TabPage16.Controls.Add(this.DataGrid1);
            this.TabPage16.Location = new System.Drawing.Point(4, 22);
            this.TabPage16.Name = "TabPage16";
            this.TabPage16.Size = new System.Drawing.Size(638, 608);
            this.TabPage16.TabIndex = 0;
            this.TabPage16.Text = "Results";
            // 
            // DataGrid1
            // 
            this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid1.Name = "DataGrid1";
            this.DataGrid1.Size = new System.Drawing.Size(638, 608);
            this.DataGrid1.TabIndex = 0;
            this.DataGrid1.DoubleClick += new System.EventHandler(this.DataGrid1_DoubleClick);
            this.DataGrid1.Navigate += new System.Windows.Forms.NavigateEventHandler(this.DataGrid1_Navigate);
            // 
            // TabPage17
            // 
            this.TabPage17.Controls.Add(this.RichTextBox14);
            this.TabPage17.Controls.Add(this.RichTextBox13);
            this.TabPage17.Controls.Add(this.Label39);
            this.TabPage17.Controls.Add(this.Label38);
            this.TabPage17.Controls.Add(this.TextBox4);
            this.TabPage17.Controls.Add(this.Label40);
            this.TabPage17.Controls.Add(this.Label85);
            this.TabPage17.Controls.Add(this.TextBox6);
            this.TabPage17.Controls.Add(this.Label34);
            this.TabPage17.Controls.Add(this.TextBox5);
            this.TabPage17.Controls.Add(this.Label33);
            this.TabPage17.Controls.Add(this.Label108);
            this.TabPage17.Controls.Add(this.Label107);
            this.TabPage17.Controls.Add(this.Label99);
            this.TabPage17.Controls.Add(this.Label103);
            this.TabPage17.Controls.Add(this.Label98);
            this.TabPage17.Controls.Add(this.Label102);
            this.TabPage17.Controls.Add(this.Label96);
            this.TabPage17.Controls.Add(this.Label101);
            this.TabPage17.Controls.Add(this.Label97);
            this.TabPage17.Controls.Add(this.Label100);
            this.TabPage17.Controls.Add(this.Label37);
            this.TabPage17.Controls.Add(this.Label36);
            this.TabPage17.Controls.Add(this.Label53);
            this.TabPage17.Controls.Add(this.Label52);
            this.TabPage17.Controls.Add(this.Label31);
            this.TabPage17.Controls.Add(this.Label32);
            this.TabPage17.Controls.Add(this.Label28);
            this.TabPage17.Controls.Add(this.Label27);
            this.TabPage17.Controls.Add(this.Label30);
            this.TabPage17.Controls.Add(this.Label29);
            this.TabPage17.Controls.Add(this.GroupBox19);
            this.TabPage17.Location = new System.Drawing.Point(4, 22);
            this.TabPage17.Name = "TabPage17";
            this.TabPage17.Size = new System.Drawing.Size(638, 608);
            this.TabPage17.TabIndex = 1;
            this.TabPage17.Text = "Record";
            // 
            // GroupBox19
            // 
            this.GroupBox19.Controls.Add(this.PictureBox7);
            this.GroupBox19.Location = new System.Drawing.Point(4, 4);
            this.GroupBox19.Name = "GroupBox19";
            this.GroupBox19.Size = new System.Drawing.Size(332, 180);
            this.GroupBox19.TabIndex = 0;
            this.GroupBox19.Text = "Picture (click it to go to its page)";
            this.GroupBox19.Click += new System.EventHandler(this.GroupBox19_Click);
            this.GroupBox19.Enter += new System.EventHandler(this.GroupBox19_Enter);
            // 
            // PictureBox7
            // 
            this.PictureBox7.Location = new System.Drawing.Point(6, 16);
            this.PictureBox7.Name = "PictureBox7";
            this.PictureBox7.Size = new System.Drawing.Size(320, 158);
            this.PictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox7.TabIndex = 0;
            this.PictureBox7.Click += new System.EventHandler(this.PictureBox7_Click);
            // 
            // Label29
            // 
            this.Label29.Location = new System.Drawing.Point(344, 6);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(130, 16);
            this.Label29.Text = "Picture #:";
            // 
            // Label30
            // 
            this.Label30.Location = new System.Drawing.Point(476, 6);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(150, 16);
            // 
            // Label27
            // 
            this.Label27.Location = new System.Drawing.Point(344, 24);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(130, 16);
            this.Label27.Text = "Page #:";
            // 
            // Label28
            // 
            this.Label28.Location = new System.Drawing.Point(476, 24);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(150, 16);
            // 
            // Label32
            // 
            this.Label32.Location = new System.Drawing.Point(344, 42);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(130, 16);
            this.Label32.Text = "Picture kept:";
            // 
            // Label31
            // 
            this.Label31.Location = new System.Drawing.Point(476, 42);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(150, 16);
            // 
            // Label52
            // 
            this.Label52.Location = new System.Drawing.Point(344, 60);
            this.Label52.Name = "Label52";
            this.Label52.Size = new System.Drawing.Size(130, 16);
            this.Label52.Text = "Created:";
            // 
            // Label53
            // 
            this.Label53.Location = new System.Drawing.Point(476, 60);
            this.Label53.Name = "Label53";
            this.Label53.Size = new System.Drawing.Size(150, 16);
            // 
            // Label36
            // 
            this.Label36.Location = new System.Drawing.Point(344, 78);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(130, 16);
            this.Label36.Text = "Last update:";
            // 
            // Label37
            // 
            this.Label37.Location = new System.Drawing.Point(476, 78);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(150, 16);
            // 
            // Label100
            // 
            this.Label100.Location = new System.Drawing.Point(344, 96);
            this.Label100.Name = "Label100";
            this.Label100.Size = new System.Drawing.Size(130, 16);
            this.Label100.Text = "Width:";
            // 
            // Label97
            // 
            this.Label97.Location = new System.Drawing.Point(476, 96);
            this.Label97.Name = "Label97";
            this.Label97.Size = new System.Drawing.Size(150, 16);
            // 
            // Label101
            // 
            this.Label101.Location = new System.Drawing.Point(344, 114);
            this.Label101.Name = "Label101";
            this.Label101.Size = new System.Drawing.Size(130, 16);
            this.Label101.Text = "Height:";
            // 
            // Label96
            // 
            this.Label96.Location = new System.Drawing.Point(476, 114);
            this.Label96.Name = "Label96";
            this.Label96.Size = new System.Drawing.Size(150, 16);
            // 
            // Label102
            // 
            this.Label102.Location = new System.Drawing.Point(344, 132);
            this.Label102.Name = "Label102";
            this.Label102.Size = new System.Drawing.Size(130, 16);
            this.Label102.Text = "Horizontal resolution:";
            // 
            // Label98
            // 
            this.Label98.Location = new System.Drawing.Point(476, 132);
            this.Label98.Name = "Label98";
            this.Label98.Size = new System.Drawing.Size(150, 16);
            // 
            // Label103
            // 
            this.Label103.Location = new System.Drawing.Point(344, 150);
            this.Label103.Name = "Label103";
            this.Label103.Size = new System.Drawing.Size(130, 16);
            this.Label103.Text = "Vertical resolution:";
            // 
            // Label99
            // 
            this.Label99.Location = new System.Drawing.Point(476, 150);
            this.Label99.Name = "Label99";
            this.Label99.Size = new System.Drawing.Size(150, 16);
            // 
            // Label107
            // 
            this.Label107.Location = new System.Drawing.Point(344, 168);
            this.Label107.Name = "Label107";
            this.Label107.Size = new System.Drawing.Size(130, 16);
            this.Label107.Text = "File length:";
            // 
            // Label108
            // 
            this.Label108.Location = new System.Drawing.Point(476, 168);
            this.Label108.Name = "Label108";
            this.Label108.Size = new System.Drawing.Size(150, 16);
            // 
            // Label33
            // 
            this.Label33.Location = new System.Drawing.Point(4, 195);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(92, 18);
            this.Label33.Text = "Picture file:";
            // 
            // TextBox5
            // 
            this.TextBox5.Location = new System.Drawing.Point(98, 192);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new System.Drawing.Size(528, 20);
            this.TextBox5.TabIndex = 1;
            // 
            // Label34
            // 
            this.Label34.Location = new System.Drawing.Point(4, 221);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(92, 18);
            this.Label34.Text = "Attached file:";
            // 
            // TextBox6
            // 
            this.TextBox6.Location = new System.Drawing.Point(98, 218);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new System.Drawing.Size(468, 20);
            this.TextBox6.TabIndex = 2;
            // 
            // Label85
            // 
            this.Label85.Location = new System.Drawing.Point(570, 221);
            this.Label85.Name = "Label85";
            this.Label85.Size = new System.Drawing.Size(56, 18);
            // 
            // Label40
            // 
            this.Label40.Location = new System.Drawing.Point(4, 247);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(92, 18);
            this.Label40.Text = "Reference:";
            // 
            // TextBox4
            // 
            this.TextBox4.Location = new System.Drawing.Point(98, 244);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(528, 20);
            this.TextBox4.TabIndex = 3;
            // 
            // Label38
            // 
            this.Label38.Location = new System.Drawing.Point(4, 272);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(200, 18);
            this.Label38.Text = "Notes:";
            // 
            // Label39
            // 
            this.Label39.Location = new System.Drawing.Point(318, 272);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(200, 18);
            this.Label39.Text = "Additional notes:";
            // 
            // RichTextBox13
            // 
            this.RichTextBox13.Location = new System.Drawing.Point(4, 290);
            this.RichTextBox13.Name = "RichTextBox13";
            this.RichTextBox13.Size = new System.Drawing.Size(308, 310);
            this.RichTextBox13.TabIndex = 4;
            this.RichTextBox13.TextChanged += new System.EventHandler(this.RichTextBox13_TextChanged);
            this.RichTextBox13.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox13_LinkClicked);
            // 
            // RichTextBox14
            // 
            this.RichTextBox14.Location = new System.Drawing.Point(318, 290);
            this.RichTextBox14.Name = "RichTextBox14";
            this.RichTextBox14.Size = new System.Drawing.Size(308, 310);
            this.RichTextBox14.TabIndex = 5;
            this.RichTextBox14.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox14_LinkClicked);
            // 
            // TabPage28
            // 
            this.TabPage28.Controls.Add(this.Panel13);
            this.TabPage28.Controls.Add(this.ComboBox5);
            this.TabPage28.Controls.Add(this.Label90);
            this.TabPage28.Controls.Add(this.DataGrid5);
            this.TabPage28.Controls.Add(this.Panel12);
            this.TabPage28.Controls.Add(this.Panel11);
            this.TabPage28.Controls.Add(this.Panel10);
            this.TabPage28.Controls.Add(this.ComboBox6);
            this.TabPage28.Controls.Add(this.Label89);
            this.TabPage28.Location = new System.Drawing.Point(4, 22);
            this.TabPage28.Name = "TabPage28";
            this.TabPage28.Size = new System.Drawing.Size(638, 608);
            this.TabPage28.TabIndex = 2;
            this.TabPage28.Text = "Bookmarks";
            // 
            // Label89
            // 
            this.Label89.Location = new System.Drawing.Point(4, 9);
            this.Label89.Name = "Label89";
            this.Label89.Size = new System.Drawing.Size(94, 18);
            this.Label89.Text = "Bookmark type:";
            // 
            // ComboBox6
            // 
            this.ComboBox6.Items.AddRange(new object[] {
                "Black", "Red", "Green", "Blue", "Indigo", "Yellow",
                "Ochre", "Magenta", "Amaranth", "Cyan", "Fuchsia", "Violet",
                "Brown", "Gray", "Orange", "Pink", "Turquoise", "Lilac",
                "Lime", "Tan", "Purple", "Amethyst"});
            this.ComboBox6.Location = new System.Drawing.Point(100, 6);
            this.ComboBox6.Name = "ComboBox6";
            this.ComboBox6.Size = new System.Drawing.Size(160, 21);
            this.ComboBox6.TabIndex = 0;
            this.ComboBox6.DropDown += new System.EventHandler(this.ComboBox6_DropDown);
            // 
            // Panel10
            // 
            this.Panel10.Controls.Add(this.ToolBar16);
            this.Panel10.Location = new System.Drawing.Point(264, 3);
            this.Panel10.Name = "Panel10";
            this.Panel10.Size = new System.Drawing.Size(100, 28);
            this.Panel10.TabIndex = 1;
            // 
            // Panel11
            // 
            this.Panel11.Controls.Add(this.ToolBar17);
            this.Panel11.Location = new System.Drawing.Point(368, 3);
            this.Panel11.Name = "Panel11";
            this.Panel11.Size = new System.Drawing.Size(130, 28);
            this.Panel11.TabIndex = 2;
            // 
            // Panel12
            // 
            this.Panel12.Controls.Add(this.ToolBar18);
            this.Panel12.Location = new System.Drawing.Point(502, 3);
            this.Panel12.Name = "Panel12";
            this.Panel12.Size = new System.Drawing.Size(80, 28);
            this.Panel12.TabIndex = 3;
            // 
            // DataGrid5
            // 
            this.DataGrid5.Location = new System.Drawing.Point(4, 36);
            this.DataGrid5.Name = "DataGrid5";
            this.DataGrid5.Size = new System.Drawing.Size(622, 528);
            this.DataGrid5.TabIndex = 4;
            this.DataGrid5.DoubleClick += new System.EventHandler(this.DataGrid5_DoubleClick);
            this.DataGrid5.Navigate += new System.Windows.Forms.NavigateEventHandler(this.DataGrid5_Navigate);
            // 
            // Label90
            // 
            this.Label90.Location = new System.Drawing.Point(4, 577);
            this.Label90.Name = "Label90";
            this.Label90.Size = new System.Drawing.Size(160, 18);
            this.Label90.Text = "Remove bookmarks of type:";
            // 
            // ComboBox5
            // 
            this.ComboBox5.Items.AddRange(new object[] {
                "Black", "Red", "Green", "Blue", "Indigo", "Yellow",
                "Ochre", "Magenta", "Amaranth", "Cyan", "Fuchsia", "Violet",
                "Brown", "Gray", "Orange", "Pink", "Turquoise", "Lilac",
                "Lime", "Tan", "Purple", "Amethyst", "Colored Bookmarks Type", "Customized Bookmarks Type",
                "A L L  Bookmarks Type"});
            this.ComboBox5.Location = new System.Drawing.Point(166, 574);
            this.ComboBox5.Name = "ComboBox5";
            this.ComboBox5.Size = new System.Drawing.Size(200, 21);
            this.ComboBox5.TabIndex = 5;
            this.ComboBox5.DropDown += new System.EventHandler(this.ComboBox5_DropDown);
            this.ComboBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ComboBox5_KeyPress);
            // 
            // Panel13
            // 
            this.Panel13.Controls.Add(this.ToolBar15);
            this.Panel13.Location = new System.Drawing.Point(370, 571);
            this.Panel13.Name = "Panel13";
            this.Panel13.Size = new System.Drawing.Size(150, 28);
            this.Panel13.TabIndex = 6;
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.TabControl10);
            this.TabPage3.Controls.Add(this.Panel21);
            this.TabPage3.Controls.Add(this.Panel20);
            this.TabPage3.Controls.Add(this.Panel19);
            this.TabPage3.Controls.Add(this.ComboBox2);
            this.TabPage3.Controls.Add(this.Label59);
            this.TabPage3.Controls.Add(this.Panel14);
            this.TabPage3.Controls.Add(this.Label106);
            this.TabPage3.Controls.Add(this.Label51);
            this.TabPage3.Controls.Add(this.TabControl14);
            this.TabPage3.Controls.Add(this.TabControl11);
            this.TabPage3.Enabled = false;
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(1000, 642);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Load pictures";
            // 
            // TabControl11
            // 
            this.TabControl11.Controls.Add(this.TabPage32);
            this.TabControl11.Location = new System.Drawing.Point(4, 4);
            this.TabControl11.Name = "TabControl11";
            this.TabControl11.Size = new System.Drawing.Size(250, 634);
            this.TabControl11.TabIndex = 0;
            // 
            // TabPage32
            // 
            this.TabPage32.Controls.Add(this.tvwRoot);
            this.TabPage32.Location = new System.Drawing.Point(4, 22);
            this.TabPage32.Name = "TabPage32";
            this.TabPage32.Size = new System.Drawing.Size(242, 608);
            this.TabPage32.TabIndex = 0;
            this.TabPage32.Text = "Folders";
            // 
            // tvwRoot
            // 
            this.tvwRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwRoot.ImageList = this.ImageList1;
            this.tvwRoot.Name = "tvwRoot";
            this.tvwRoot.Size = new System.Drawing.Size(242, 608);
            this.tvwRoot.TabIndex = 0;
            this.tvwRoot.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwRoot_AfterSelect);
            // 
            // TabControl14
            // 
            this.TabControl14.Controls.Add(this.TabPage36);
            this.TabControl14.Controls.Add(this.TabPage37);
            this.TabControl14.Location = new System.Drawing.Point(258, 4);
            this.TabControl14.Name = "TabControl14";
            this.TabControl14.Size = new System.Drawing.Size(230, 634);
            this.TabControl14.TabIndex = 1;
            // 
            // TabPage36
            // 
            this.TabPage36.Controls.Add(this.TreeView1);
            this.TabPage36.Location = new System.Drawing.Point(4, 22);
            this.TabPage36.Name = "TabPage36";
            this.TabPage36.Size = new System.Drawing.Size(222, 608);
            this.TabPage36.TabIndex = 0;
            this.TabPage36.Text = "Pictures";
            // 
            // TreeView1
            // 
            this.TreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.Size = new System.Drawing.Size(222, 608);
            this.TreeView1.TabIndex = 0;
            this.TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
            this.TreeView1.DoubleClick += new System.EventHandler(this.TreeView1_DoubleClick);
            // 
            // TabPage37
            // 
            this.TabPage37.Controls.Add(this.TreeView2);
            this.TabPage37.Location = new System.Drawing.Point(4, 22);
            this.TabPage37.Name = "TabPage37";
            this.TabPage37.Size = new System.Drawing.Size(222, 608);
            this.TabPage37.TabIndex = 1;
            this.TabPage37.Text = "Other files";
            // 
            // TreeView2
            // 
            this.TreeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView2.Name = "TreeView2";
            this.TreeView2.Size = new System.Drawing.Size(222, 608);
            this.TreeView2.TabIndex = 0;
            this.TreeView2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView2_AfterSelect);
            this.TreeView2.DoubleClick += new System.EventHandler(this.TreeView2_DoubleClick);
            // 
            // Label51
            // 
            this.Label51.Location = new System.Drawing.Point(494, 9);
            this.Label51.Name = "Label51";
            this.Label51.Size = new System.Drawing.Size(50, 18);
            this.Label51.Text = "Folder:";
            // 
            // Label106
            // 
            this.Label106.Location = new System.Drawing.Point(546, 9);
            this.Label106.Name = "Label106";
            this.Label106.Size = new System.Drawing.Size(306, 18);
            // 
            // Panel14
            // 
            this.Panel14.Controls.Add(this.ToolBar7);
            this.Panel14.Location = new System.Drawing.Point(856, 3);
            this.Panel14.Name = "Panel14";
            this.Panel14.Size = new System.Drawing.Size(140, 28);
            this.Panel14.TabIndex = 2;
            // 
            // Label59
            // 
            this.Label59.Location = new System.Drawing.Point(494, 37);
            this.Label59.Name = "Label59";
            this.Label59.Size = new System.Drawing.Size(70, 18);
            this.Label59.Text = "Reference:";
            // 
            // ComboBox2
            // 
            this.ComboBox2.Location = new System.Drawing.Point(566, 34);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(430, 21);
            this.ComboBox2.TabIndex = 3;
            // 
            // Panel19
            // 
            this.Panel19.Controls.Add(this.ToolBar11);
            this.Panel19.Location = new System.Drawing.Point(566, 58);
            this.Panel19.Name = "Panel19";
            this.Panel19.Size = new System.Drawing.Size(120, 28);
            this.Panel19.TabIndex = 4;
            // 
            // Panel20
            // 
            this.Panel20.Controls.Add(this.ToolBar12);
            this.Panel20.Location = new System.Drawing.Point(690, 58);
            this.Panel20.Name = "Panel20";
            this.Panel20.Size = new System.Drawing.Size(90, 28);
            this.Panel20.TabIndex = 5;
            // 
            // Panel21
            // 
            this.Panel21.Controls.Add(this.ToolBar8);
            this.Panel21.Location = new System.Drawing.Point(784, 58);
            this.Panel21.Name = "Panel21";
            this.Panel21.Size = new System.Drawing.Size(212, 28);
            this.Panel21.TabIndex = 6;
            // 
            // TabControl10
            // 
            this.TabControl10.Controls.Add(this.TabPage29);
            this.TabControl10.Controls.Add(this.TabPage30);
            this.TabControl10.Controls.Add(this.TabPage31);
            this.TabControl10.Location = new System.Drawing.Point(492, 90);
            this.TabControl10.Name = "TabControl10";
            this.TabControl10.Size = new System.Drawing.Size(504, 548);
            this.TabControl10.TabIndex = 7;
            // 
            // TabPage29
            // 
            this.TabPage29.Controls.Add(this.GroupBox8);
            this.TabPage29.Controls.Add(this.GroupBox7);
            this.TabPage29.Controls.Add(this.TabControl13);
            this.TabPage29.Controls.Add(this.Panel18);
            this.TabPage29.Controls.Add(this.Panel17);
            this.TabPage29.Controls.Add(this.Panel16);
            this.TabPage29.Controls.Add(this.Panel15);
            this.TabPage29.Controls.Add(this.Label50);
            this.TabPage29.Controls.Add(this.Label55);
            this.TabPage29.Controls.Add(this.Label49);
            this.TabPage29.Controls.Add(this.Label54);
            this.TabPage29.Controls.Add(this.GroupBox9);
            this.TabPage29.Location = new System.Drawing.Point(4, 22);
            this.TabPage29.Name = "TabPage29";
            this.TabPage29.Size = new System.Drawing.Size(496, 522);
            this.TabPage29.TabIndex = 0;
            this.TabPage29.Text = "One picture";
            // 
            // GroupBox9
            // 
            this.GroupBox9.Controls.Add(this.PictureBox8);
            this.GroupBox9.Location = new System.Drawing.Point(4, 4);
            this.GroupBox9.Name = "GroupBox9";
            this.GroupBox9.Size = new System.Drawing.Size(332, 180);
            this.GroupBox9.TabIndex = 0;
            this.GroupBox9.Text = "Preview";
            // 
            // PictureBox8
            // 
            this.PictureBox8.Location = new System.Drawing.Point(6, 16);
            this.PictureBox8.Name = "PictureBox8";
            this.PictureBox8.Size = new System.Drawing.Size(320, 158);
            this.PictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox8.TabIndex = 0;
            // 
            // Label54
            // 
            this.Label54.Location = new System.Drawing.Point(342, 8);
            this.Label54.Name = "Label54";
            this.Label54.Size = new System.Drawing.Size(140, 18);
            this.Label54.Text = "Picture:";
            // 
            // Label49
            // 
            this.Label49.Location = new System.Drawing.Point(342, 26);
            this.Label49.Name = "Label49";
            this.Label49.Size = new System.Drawing.Size(140, 36);
            // 
            // Label55
            // 
            this.Label55.Location = new System.Drawing.Point(342, 66);
            this.Label55.Name = "Label55";
            this.Label55.Size = new System.Drawing.Size(140, 18);
            this.Label55.Text = "Attached file:";
            // 
            // Label50
            // 
            this.Label50.Location = new System.Drawing.Point(342, 84);
            this.Label50.Name = "Label50";
            this.Label50.Size = new System.Drawing.Size(140, 18);
            // 
            // Panel15
            // 
            this.Panel15.Controls.Add(this.ToolBar22);
            this.Panel15.Location = new System.Drawing.Point(342, 118);
            this.Panel15.Name = "Panel15";
            this.Panel15.Size = new System.Drawing.Size(140, 28);
            this.Panel15.TabIndex = 1;
            // 
            // Panel16
            // 
            this.Panel16.Controls.Add(this.ToolBar19);
            this.Panel16.Location = new System.Drawing.Point(342, 152);
            this.Panel16.Name = "Panel16";
            this.Panel16.Size = new System.Drawing.Size(140, 28);
            this.Panel16.TabIndex = 2;
            // 
            // Panel17
            // 
            this.Panel17.Controls.Add(this.ToolBar9);
            this.Panel17.Location = new System.Drawing.Point(4, 190);
            this.Panel17.Name = "Panel17";
            this.Panel17.Size = new System.Drawing.Size(80, 28);
            this.Panel17.TabIndex = 3;
            // 
            // Panel18
            // 
            this.Panel18.Controls.Add(this.ToolBar10);
            this.Panel18.Location = new System.Drawing.Point(88, 190);
            this.Panel18.Name = "Panel18";
            this.Panel18.Size = new System.Drawing.Size(110, 28);
            this.Panel18.TabIndex = 4;
            // 
            // TabControl13
            // 
            this.TabControl13.Controls.Add(this.TabPage33);
            this.TabControl13.Controls.Add(this.TabPage34);
            this.TabControl13.Controls.Add(this.TabPage35);
            this.TabControl13.Location = new System.Drawing.Point(4, 222);
            this.TabControl13.Name = "TabControl13";
            this.TabControl13.Size = new System.Drawing.Size(480, 212);
            this.TabControl13.TabIndex = 5;
            this.TabControl13.SelectedIndexChanged += new System.EventHandler(this.TabControl13_SelectedIndexChanged);
            // 
            // TabPage33
            // 
            this.TabPage33.Controls.Add(this.Label62);
            this.TabPage33.Controls.Add(this.Label56);
            this.TabPage33.Controls.Add(this.RichTextBox15);
            this.TabPage33.Location = new System.Drawing.Point(4, 22);
            this.TabPage33.Name = "TabPage33";
            this.TabPage33.Size = new System.Drawing.Size(472, 186);
            this.TabPage33.TabIndex = 0;
            this.TabPage33.Text = "Notes";
            // 
            // RichTextBox15
            // 
            this.RichTextBox15.Location = new System.Drawing.Point(2, 2);
            this.RichTextBox15.Name = "RichTextBox15";
            this.RichTextBox15.Size = new System.Drawing.Size(468, 158);
            this.RichTextBox15.TabIndex = 0;
            // 
            // Label56
            // 
            this.Label56.Location = new System.Drawing.Point(4, 165);
            this.Label56.Name = "Label56";
            this.Label56.Size = new System.Drawing.Size(50, 18);
            this.Label56.Text = "Length:";
            // 
            // Label62
            // 
            this.Label62.Location = new System.Drawing.Point(56, 165);
            this.Label62.Name = "Label62";
            this.Label62.Size = new System.Drawing.Size(60, 18);
            // 
            // TabPage34
            // 
            this.TabPage34.Controls.Add(this.Label61);
            this.TabPage34.Controls.Add(this.Label57);
            this.TabPage34.Controls.Add(this.RichTextBox16);
            this.TabPage34.Location = new System.Drawing.Point(4, 22);
            this.TabPage34.Name = "TabPage34";
            this.TabPage34.Size = new System.Drawing.Size(472, 186);
            this.TabPage34.TabIndex = 1;
            this.TabPage34.Text = "Additional notes";
            // 
            // RichTextBox16
            // 
            this.RichTextBox16.Location = new System.Drawing.Point(2, 2);
            this.RichTextBox16.Name = "RichTextBox16";
            this.RichTextBox16.Size = new System.Drawing.Size(468, 158);
            this.RichTextBox16.TabIndex = 0;
            // 
            // Label57
            // 
            this.Label57.Location = new System.Drawing.Point(4, 165);
            this.Label57.Name = "Label57";
            this.Label57.Size = new System.Drawing.Size(50, 18);
            this.Label57.Text = "Length:";
            // 
            // Label61
            // 
            this.Label61.Location = new System.Drawing.Point(56, 165);
            this.Label61.Name = "Label61";
            this.Label61.Size = new System.Drawing.Size(60, 18);
            // 
            // TabPage35
            // 
            this.TabPage35.Controls.Add(this.Label60);
            this.TabPage35.Controls.Add(this.Label58);
            this.TabPage35.Controls.Add(this.TextBox18);
            this.TabPage35.Location = new System.Drawing.Point(4, 22);
            this.TabPage35.Name = "TabPage35";
            this.TabPage35.Size = new System.Drawing.Size(472, 186);
            this.TabPage35.TabIndex = 2;
            this.TabPage35.Text = "Reference";
            // 
            // TextBox18
            // 
            this.TextBox18.Location = new System.Drawing.Point(2, 2);
            this.TextBox18.Multiline = true;
            this.TextBox18.Name = "TextBox18";
            this.TextBox18.Size = new System.Drawing.Size(468, 158);
            this.TextBox18.TabIndex = 0;
            // 
            // Label58
            // 
            this.Label58.Location = new System.Drawing.Point(4, 165);
            this.Label58.Name = "Label58";
            this.Label58.Size = new System.Drawing.Size(50, 18);
            this.Label58.Text = "Length:";
            // 
            // Label60
            // 
            this.Label60.Location = new System.Drawing.Point(56, 165);
            this.Label60.Name = "Label60";
            this.Label60.Size = new System.Drawing.Size(60, 18);
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.RadioButton32);
            this.GroupBox7.Controls.Add(this.RadioButton31);
            this.GroupBox7.Location = new System.Drawing.Point(4, 440);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(236, 64);
            this.GroupBox7.TabIndex = 6;
            this.GroupBox7.Text = "Keep the picture";
            // 
            // RadioButton31
            // 
            this.RadioButton31.Location = new System.Drawing.Point(8, 16);
            this.RadioButton31.Name = "RadioButton31";
            this.RadioButton31.Size = new System.Drawing.Size(220, 20);
            this.RadioButton31.TabIndex = 0;
            this.RadioButton31.Text = "In the album";
            // 
            // RadioButton32
            // 
            this.RadioButton32.Checked = true;
            this.RadioButton32.Location = new System.Drawing.Point(8, 38);
            this.RadioButton32.Name = "RadioButton32";
            this.RadioButton32.Size = new System.Drawing.Size(220, 20);
            this.RadioButton32.TabIndex = 1;
            this.RadioButton32.Text = "As a file in the data folder";
            // 
            // GroupBox8
            // 
            this.GroupBox8.Controls.Add(this.RadioButton36);
            this.GroupBox8.Controls.Add(this.RadioButton35);
            this.GroupBox8.Location = new System.Drawing.Point(248, 440);
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.Size = new System.Drawing.Size(236, 64);
            this.GroupBox8.TabIndex = 7;
            this.GroupBox8.Text = "Picture file";
            // 
            // RadioButton35
            // 
            this.RadioButton35.Checked = true;
            this.RadioButton35.Location = new System.Drawing.Point(8, 16);
            this.RadioButton35.Name = "RadioButton35";
            this.RadioButton35.Size = new System.Drawing.Size(220, 20);
            this.RadioButton35.TabIndex = 0;
            this.RadioButton35.Text = "Copy";
            // 
            // RadioButton36
            // 
            this.RadioButton36.Location = new System.Drawing.Point(8, 38);
            this.RadioButton36.Name = "RadioButton36";
            this.RadioButton36.Size = new System.Drawing.Size(220, 20);
            this.RadioButton36.TabIndex = 1;
            this.RadioButton36.Text = "Move";
            // 
            // TabPage30
            // 
            this.TabPage30.Controls.Add(this.Button21);
            this.TabPage30.Controls.Add(this.ToolBar23);
            this.TabPage30.Controls.Add(this.ToolBar21);
            this.TabPage30.Controls.Add(this.GroupBox12);
            this.TabPage30.Controls.Add(this.GroupBox11);
            this.TabPage30.Controls.Add(this.GroupBox10);
            this.TabPage30.Location = new System.Drawing.Point(4, 22);
            this.TabPage30.Name = "TabPage30";
            this.TabPage30.Size = new System.Drawing.Size(496, 522);
            this.TabPage30.TabIndex = 1;
            this.TabPage30.Text = "Whole folder";
            // 
            // GroupBox10
            // 
            this.GroupBox10.Controls.Add(this.RadioButton15);
            this.GroupBox10.Controls.Add(this.RadioButton14);
            this.GroupBox10.Controls.Add(this.RadioButton13);
            this.GroupBox10.Location = new System.Drawing.Point(4, 4);
            this.GroupBox10.Name = "GroupBox10";
            this.GroupBox10.Size = new System.Drawing.Size(480, 86);
            this.GroupBox10.TabIndex = 0;
            this.GroupBox10.Text = "Pictures";
            // 
            // RadioButton13
            // 
            this.RadioButton13.Checked = true;
            this.RadioButton13.Location = new System.Drawing.Point(8, 16);
            this.RadioButton13.Name = "RadioButton13";
            this.RadioButton13.Size = new System.Drawing.Size(460, 20);
            this.RadioButton13.TabIndex = 0;
            this.RadioButton13.Text = "Copy to the data folder";
            // 
            // RadioButton14
            // 
            this.RadioButton14.Location = new System.Drawing.Point(8, 38);
            this.RadioButton14.Name = "RadioButton14";
            this.RadioButton14.Size = new System.Drawing.Size(460, 20);
            this.RadioButton14.TabIndex = 1;
            this.RadioButton14.Text = "Move to the data folder";
            // 
            // RadioButton15
            // 
            this.RadioButton15.Location = new System.Drawing.Point(8, 60);
            this.RadioButton15.Name = "RadioButton15";
            this.RadioButton15.Size = new System.Drawing.Size(460, 20);
            this.RadioButton15.TabIndex = 2;
            this.RadioButton15.Text = "Keep in the album";
            // 
            // GroupBox11
            // 
            this.GroupBox11.Controls.Add(this.RadioButton18);
            this.GroupBox11.Controls.Add(this.RadioButton17);
            this.GroupBox11.Location = new System.Drawing.Point(4, 96);
            this.GroupBox11.Name = "GroupBox11";
            this.GroupBox11.Size = new System.Drawing.Size(480, 64);
            this.GroupBox11.TabIndex = 1;
            this.GroupBox11.Text = ".txt files named as a picture";
            // 
            // RadioButton17
            // 
            this.RadioButton17.Checked = true;
            this.RadioButton17.Location = new System.Drawing.Point(8, 16);
            this.RadioButton17.Name = "RadioButton17";
            this.RadioButton17.Size = new System.Drawing.Size(460, 20);
            this.RadioButton17.TabIndex = 0;
            this.RadioButton17.Text = "Read into the picture's note fields";
            // 
            // RadioButton18
            // 
            this.RadioButton18.Location = new System.Drawing.Point(8, 38);
            this.RadioButton18.Name = "RadioButton18";
            this.RadioButton18.Size = new System.Drawing.Size(460, 20);
            this.RadioButton18.TabIndex = 1;
            this.RadioButton18.Text = "Attach as files";
            // 
            // GroupBox12
            // 
            this.GroupBox12.Controls.Add(this.RadioButton21);
            this.GroupBox12.Controls.Add(this.RadioButton20);
            this.GroupBox12.Controls.Add(this.RadioButton19);
            this.GroupBox12.Location = new System.Drawing.Point(4, 166);
            this.GroupBox12.Name = "GroupBox12";
            this.GroupBox12.Size = new System.Drawing.Size(480, 86);
            this.GroupBox12.TabIndex = 2;
            this.GroupBox12.Text = "Read into";
            // 
            // RadioButton19
            // 
            this.RadioButton19.Checked = true;
            this.RadioButton19.Location = new System.Drawing.Point(8, 16);
            this.RadioButton19.Name = "RadioButton19";
            this.RadioButton19.Size = new System.Drawing.Size(460, 20);
            this.RadioButton19.TabIndex = 0;
            this.RadioButton19.Text = "Notes";
            // 
            // RadioButton20
            // 
            this.RadioButton20.Location = new System.Drawing.Point(8, 38);
            this.RadioButton20.Name = "RadioButton20";
            this.RadioButton20.Size = new System.Drawing.Size(460, 20);
            this.RadioButton20.TabIndex = 1;
            this.RadioButton20.Text = "Additional notes";
            // 
            // RadioButton21
            // 
            this.RadioButton21.Location = new System.Drawing.Point(8, 60);
            this.RadioButton21.Name = "RadioButton21";
            this.RadioButton21.Size = new System.Drawing.Size(460, 20);
            this.RadioButton21.TabIndex = 2;
            this.RadioButton21.Text = "Reference";
            // 
            // ToolBar21
            // 
            this.ToolBar21.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton24});
            this.ToolBar21.Divider = false;
            this.ToolBar21.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolBar21.Location = new System.Drawing.Point(4, 260);
            this.ToolBar21.Name = "ToolBar21";
            this.ToolBar21.Size = new System.Drawing.Size(130, 28);
            this.ToolBar21.TabIndex = 3;
            this.ToolBar21.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar21.Wrappable = false;
            // 
            // ToolBar23
            // 
            this.ToolBar23.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton26});
            this.ToolBar23.Divider = false;
            this.ToolBar23.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolBar23.Location = new System.Drawing.Point(138, 260);
            this.ToolBar23.Name = "ToolBar23";
            this.ToolBar23.Size = new System.Drawing.Size(80, 28);
            this.ToolBar23.TabIndex = 4;
            this.ToolBar23.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar23.Wrappable = false;
            // 
            // Button21
            // 
            this.Button21.Location = new System.Drawing.Point(4, 298);
            this.Button21.Name = "Button21";
            this.Button21.Size = new System.Drawing.Size(230, 24);
            this.Button21.TabIndex = 5;
            this.Button21.Text = "Import from the album folder";
            // 
            // TabPage31
            // 
            this.TabPage31.Controls.Add(this.ToolBar24);
            this.TabPage31.Controls.Add(this.GroupBox14);
            this.TabPage31.Controls.Add(this.GroupBox13);
            this.TabPage31.Location = new System.Drawing.Point(4, 22);
            this.TabPage31.Name = "TabPage31";
            this.TabPage31.Size = new System.Drawing.Size(496, 522);
            this.TabPage31.TabIndex = 2;
            this.TabPage31.Text = "Update from data folder";
            // 
            // GroupBox13
            // 
            this.GroupBox13.Controls.Add(this.RadioButton23);
            this.GroupBox13.Controls.Add(this.RadioButton22);
            this.GroupBox13.Location = new System.Drawing.Point(4, 4);
            this.GroupBox13.Name = "GroupBox13";
            this.GroupBox13.Size = new System.Drawing.Size(480, 64);
            this.GroupBox13.TabIndex = 0;
            this.GroupBox13.Text = ".txt files in the data folder";
            // 
            // RadioButton22
            // 
            this.RadioButton22.Checked = true;
            this.RadioButton22.Location = new System.Drawing.Point(8, 16);
            this.RadioButton22.Name = "RadioButton22";
            this.RadioButton22.Size = new System.Drawing.Size(460, 20);
            this.RadioButton22.TabIndex = 0;
            this.RadioButton22.Text = "Read into the picture's note fields";
            // 
            // RadioButton23
            // 
            this.RadioButton23.Location = new System.Drawing.Point(8, 38);
            this.RadioButton23.Name = "RadioButton23";
            this.RadioButton23.Size = new System.Drawing.Size(460, 20);
            this.RadioButton23.TabIndex = 1;
            this.RadioButton23.Text = "Attach as files";
            // 
            // GroupBox14
            // 
            this.GroupBox14.Controls.Add(this.RadioButton26);
            this.GroupBox14.Controls.Add(this.RadioButton25);
            this.GroupBox14.Controls.Add(this.RadioButton24);
            this.GroupBox14.Location = new System.Drawing.Point(4, 74);
            this.GroupBox14.Name = "GroupBox14";
            this.GroupBox14.Size = new System.Drawing.Size(480, 86);
            this.GroupBox14.TabIndex = 1;
            this.GroupBox14.Text = "Read into";
            // 
            // RadioButton24
            // 
            this.RadioButton24.Checked = true;
            this.RadioButton24.Location = new System.Drawing.Point(8, 16);
            this.RadioButton24.Name = "RadioButton24";
            this.RadioButton24.Size = new System.Drawing.Size(460, 20);
            this.RadioButton24.TabIndex = 0;
            this.RadioButton24.Text = "Notes";
            // 
            // RadioButton25
            // 
            this.RadioButton25.Location = new System.Drawing.Point(8, 38);
            this.RadioButton25.Name = "RadioButton25";
            this.RadioButton25.Size = new System.Drawing.Size(460, 20);
            this.RadioButton25.TabIndex = 1;
            this.RadioButton25.Text = "Additional notes";
            // 
            // RadioButton26
            // 
            this.RadioButton26.Location = new System.Drawing.Point(8, 60);
            this.RadioButton26.Name = "RadioButton26";
            this.RadioButton26.Size = new System.Drawing.Size(460, 20);
            this.RadioButton26.TabIndex = 2;
            this.RadioButton26.Text = "Reference";
            // 
            // ToolBar24
            // 
            this.ToolBar24.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton27});
            this.ToolBar24.Divider = false;
            this.ToolBar24.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolBar24.Location = new System.Drawing.Point(4, 168);
            this.ToolBar24.Name = "ToolBar24";
            this.ToolBar24.Size = new System.Drawing.Size(230, 28);
            this.ToolBar24.TabIndex = 2;
            this.ToolBar24.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar24.Wrappable = false;
            // 
            // TabPage4
            // 
            this.TabPage4.Controls.Add(this.TabControl15);
            this.TabPage4.Enabled = false;
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(1000, 642);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Maintenance";
            // 
            // TabControl15
            // 
            this.TabControl15.Controls.Add(this.TabPage41);
            this.TabControl15.Controls.Add(this.TabPage42);
            this.TabControl15.Controls.Add(this.TabPage38);
            this.TabControl15.Controls.Add(this.TabPage39);
            this.TabControl15.Controls.Add(this.TabPage40);
            this.TabControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl15.Name = "TabControl15";
            this.TabControl15.Size = new System.Drawing.Size(1000, 642);
            this.TabControl15.TabIndex = 0;
            // 
            // TabPage41
            // 
            this.TabPage41.Controls.Add(this.DataGrid4);
            this.TabPage41.Controls.Add(this.GroupBox16);
            this.TabPage41.Controls.Add(this.CheckBox6);
            this.TabPage41.Controls.Add(this.GroupBox15);
            this.TabPage41.Controls.Add(this.Button15);
            this.TabPage41.Location = new System.Drawing.Point(4, 22);
            this.TabPage41.Name = "TabPage41";
            this.TabPage41.Size = new System.Drawing.Size(992, 616);
            this.TabPage41.TabIndex = 0;
            this.TabPage41.Text = "Records";
            // 
            // Button15
            // 
            this.Button15.Location = new System.Drawing.Point(4, 14);
            this.Button15.Name = "Button15";
            this.Button15.Size = new System.Drawing.Size(110, 24);
            this.Button15.TabIndex = 0;
            this.Button15.Text = "List records";
            // 
            // GroupBox15
            // 
            this.GroupBox15.Controls.Add(this.RadioButton30);
            this.GroupBox15.Controls.Add(this.RadioButton29);
            this.GroupBox15.Controls.Add(this.RadioButton28);
            this.GroupBox15.Controls.Add(this.RadioButton27);
            this.GroupBox15.Location = new System.Drawing.Point(120, 2);
            this.GroupBox15.Name = "GroupBox15";
            this.GroupBox15.Size = new System.Drawing.Size(560, 44);
            this.GroupBox15.TabIndex = 1;
            this.GroupBox15.Text = "Double-click two rows to";
            // 
            // RadioButton27
            // 
            this.RadioButton27.Location = new System.Drawing.Point(8, 16);
            this.RadioButton27.Name = "RadioButton27";
            this.RadioButton27.Size = new System.Drawing.Size(136, 20);
            this.RadioButton27.TabIndex = 0;
            this.RadioButton27.Text = "Exchange them";
            // 
            // RadioButton28
            // 
            this.RadioButton28.Location = new System.Drawing.Point(146, 16);
            this.RadioButton28.Name = "RadioButton28";
            this.RadioButton28.Size = new System.Drawing.Size(136, 20);
            this.RadioButton28.TabIndex = 1;
            this.RadioButton28.Text = "Move the first";
            // 
            // RadioButton29
            // 
            this.RadioButton29.Location = new System.Drawing.Point(284, 16);
            this.RadioButton29.Name = "RadioButton29";
            this.RadioButton29.Size = new System.Drawing.Size(130, 20);
            this.RadioButton29.TabIndex = 2;
            this.RadioButton29.Text = "Delete a page";
            // 
            // RadioButton30
            // 
            this.RadioButton30.Location = new System.Drawing.Point(416, 16);
            this.RadioButton30.Name = "RadioButton30";
            this.RadioButton30.Size = new System.Drawing.Size(136, 20);
            this.RadioButton30.TabIndex = 3;
            this.RadioButton30.Text = "Delete a picture";
            // 
            // CheckBox6
            // 
            this.CheckBox6.Location = new System.Drawing.Point(688, 16);
            this.CheckBox6.Name = "CheckBox6";
            this.CheckBox6.Size = new System.Drawing.Size(290, 20);
            this.CheckBox6.TabIndex = 2;
            this.CheckBox6.Text = "Move deleted files to the trash";
            // 
            // GroupBox16
            // 
            this.GroupBox16.Controls.Add(this.Button14);
            this.GroupBox16.Controls.Add(this.TextBox9);
            this.GroupBox16.Controls.Add(this.Label92);
            this.GroupBox16.Controls.Add(this.TextBox8);
            this.GroupBox16.Controls.Add(this.Label91);
            this.GroupBox16.Location = new System.Drawing.Point(4, 50);
            this.GroupBox16.Name = "GroupBox16";
            this.GroupBox16.Size = new System.Drawing.Size(676, 46);
            this.GroupBox16.TabIndex = 3;
            this.GroupBox16.Text = "Rename (double-click a row)";
            // 
            // Label91
            // 
            this.Label91.Location = new System.Drawing.Point(8, 20);
            this.Label91.Name = "Label91";
            this.Label91.Size = new System.Drawing.Size(44, 18);
            this.Label91.Text = "Name:";
            // 
            // TextBox8
            // 
            this.TextBox8.Location = new System.Drawing.Point(54, 17);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new System.Drawing.Size(340, 20);
            this.TextBox8.TabIndex = 0;
            // 
            // Label92
            // 
            this.Label92.Location = new System.Drawing.Point(400, 20);
            this.Label92.Name = "Label92";
            this.Label92.Size = new System.Drawing.Size(64, 18);
            this.Label92.Text = "Extension:";
            // 
            // TextBox9
            // 
            this.TextBox9.Location = new System.Drawing.Point(466, 17);
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Size = new System.Drawing.Size(80, 20);
            this.TextBox9.TabIndex = 1;
            // 
            // Button14
            // 
            this.Button14.Enabled = false;
            this.Button14.Location = new System.Drawing.Point(554, 15);
            this.Button14.Name = "Button14";
            this.Button14.Size = new System.Drawing.Size(112, 24);
            this.Button14.TabIndex = 2;
            this.Button14.Text = "Rename";
            // 
            // DataGrid4
            // 
            this.DataGrid4.Location = new System.Drawing.Point(4, 102);
            this.DataGrid4.Name = "DataGrid4";
            this.DataGrid4.Size = new System.Drawing.Size(984, 504);
            this.DataGrid4.TabIndex = 4;
            this.DataGrid4.DoubleClick += new System.EventHandler(this.DataGrid4_DoubleClick);
            this.DataGrid4.Navigate += new System.Windows.Forms.NavigateEventHandler(this.DataGrid4_Navigate);
            // 
            // TabPage42
            // 
            this.TabPage42.Controls.Add(this.DataGrid2);
            this.TabPage42.Controls.Add(this.Button5);
            this.TabPage42.Controls.Add(this.Button6);
            this.TabPage42.Controls.Add(this.GroupBox17);
            this.TabPage42.Controls.Add(this.Button20);
            this.TabPage42.Controls.Add(this.Button1);
            this.TabPage42.Location = new System.Drawing.Point(4, 22);
            this.TabPage42.Name = "TabPage42";
            this.TabPage42.Size = new System.Drawing.Size(992, 616);
            this.TabPage42.TabIndex = 1;
            this.TabPage42.Text = "Extract notes";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(4, 14);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(110, 24);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "List records";
            // 
            // Button20
            // 
            this.Button20.Enabled = false;
            this.Button20.Location = new System.Drawing.Point(120, 14);
            this.Button20.Name = "Button20";
            this.Button20.Size = new System.Drawing.Size(260, 24);
            this.Button20.TabIndex = 1;
            this.Button20.Text = "Extract notes of the selected rows";
            // 
            // GroupBox17
            // 
            this.GroupBox17.Controls.Add(this.RadioButton12);
            this.GroupBox17.Controls.Add(this.RadioButton11);
            this.GroupBox17.Location = new System.Drawing.Point(388, 2);
            this.GroupBox17.Name = "GroupBox17";
            this.GroupBox17.Size = new System.Drawing.Size(360, 44);
            this.GroupBox17.TabIndex = 2;
            this.GroupBox17.Text = "Extract";
            // 
            // RadioButton11
            // 
            this.RadioButton11.Checked = true;
            this.RadioButton11.Location = new System.Drawing.Point(8, 16);
            this.RadioButton11.Name = "RadioButton11";
            this.RadioButton11.Size = new System.Drawing.Size(190, 20);
            this.RadioButton11.TabIndex = 0;
            this.RadioButton11.Text = "References and notes";
            // 
            // RadioButton12
            // 
            this.RadioButton12.Location = new System.Drawing.Point(200, 16);
            this.RadioButton12.Name = "RadioButton12";
            this.RadioButton12.Size = new System.Drawing.Size(150, 20);
            this.RadioButton12.TabIndex = 1;
            this.RadioButton12.Text = "References only";
            // 
            // Button6
            // 
            this.Button6.Location = new System.Drawing.Point(4, 52);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(260, 24);
            this.Button6.TabIndex = 3;
            this.Button6.Text = "Extract notes of all records";
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(270, 52);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(260, 24);
            this.Button5.TabIndex = 4;
            this.Button5.Text = "Export all records to a text file";
            // 
            // DataGrid2
            // 
            this.DataGrid2.Location = new System.Drawing.Point(4, 82);
            this.DataGrid2.Name = "DataGrid2";
            this.DataGrid2.Size = new System.Drawing.Size(984, 524);
            this.DataGrid2.TabIndex = 5;
            // 
            // TabPage38
            // 
            this.TabPage38.Controls.Add(this.Button11);
            this.TabPage38.Controls.Add(this.Button26);
            this.TabPage38.Controls.Add(this.GroupBox18);
            this.TabPage38.Controls.Add(this.Label113);
            this.TabPage38.Controls.Add(this.CheckBox9);
            this.TabPage38.Controls.Add(this.Label83);
            this.TabPage38.Controls.Add(this.CheckBox8);
            this.TabPage38.Controls.Add(this.Label82);
            this.TabPage38.Controls.Add(this.CheckBox7);
            this.TabPage38.Controls.Add(this.Label81);
            this.TabPage38.Controls.Add(this.CheckBox5);
            this.TabPage38.Controls.Add(this.Label80);
            this.TabPage38.Controls.Add(this.CheckBox4);
            this.TabPage38.Controls.Add(this.Label79);
            this.TabPage38.Controls.Add(this.CheckBox3);
            this.TabPage38.Controls.Add(this.Label78);
            this.TabPage38.Location = new System.Drawing.Point(4, 22);
            this.TabPage38.Name = "TabPage38";
            this.TabPage38.Size = new System.Drawing.Size(992, 616);
            this.TabPage38.TabIndex = 2;
            this.TabPage38.Text = "Re-sort";
            // 
            // Label78
            // 
            this.Label78.Location = new System.Drawing.Point(4, 8);
            this.Label78.Name = "Label78";
            this.Label78.Size = new System.Drawing.Size(400, 18);
            this.Label78.Text = "Sort the album by (in the order clicked):";
            // 
            // CheckBox3
            // 
            this.CheckBox3.Location = new System.Drawing.Point(8, 32);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Size = new System.Drawing.Size(180, 20);
            this.CheckBox3.TabIndex = 0;
            this.CheckBox3.Text = "Picture file";
            this.CheckBox3.Click += new System.EventHandler(this.CheckBox3_Click);
            // 
            // Label79
            // 
            this.Label79.Location = new System.Drawing.Point(192, 34);
            this.Label79.Name = "Label79";
            this.Label79.Size = new System.Drawing.Size(40, 18);
            // 
            // CheckBox4
            // 
            this.CheckBox4.Location = new System.Drawing.Point(8, 56);
            this.CheckBox4.Name = "CheckBox4";
            this.CheckBox4.Size = new System.Drawing.Size(180, 20);
            this.CheckBox4.TabIndex = 1;
            this.CheckBox4.Text = "Attached file";
            this.CheckBox4.Click += new System.EventHandler(this.CheckBox4_Click);
            // 
            // Label80
            // 
            this.Label80.Location = new System.Drawing.Point(192, 58);
            this.Label80.Name = "Label80";
            this.Label80.Size = new System.Drawing.Size(40, 18);
            // 
            // CheckBox5
            // 
            this.CheckBox5.Location = new System.Drawing.Point(8, 80);
            this.CheckBox5.Name = "CheckBox5";
            this.CheckBox5.Size = new System.Drawing.Size(180, 20);
            this.CheckBox5.TabIndex = 2;
            this.CheckBox5.Text = "Reference";
            this.CheckBox5.Click += new System.EventHandler(this.CheckBox5_Click);
            // 
            // Label81
            // 
            this.Label81.Location = new System.Drawing.Point(192, 82);
            this.Label81.Name = "Label81";
            this.Label81.Size = new System.Drawing.Size(40, 18);
            // 
            // CheckBox7
            // 
            this.CheckBox7.Location = new System.Drawing.Point(8, 104);
            this.CheckBox7.Name = "CheckBox7";
            this.CheckBox7.Size = new System.Drawing.Size(180, 20);
            this.CheckBox7.TabIndex = 3;
            this.CheckBox7.Text = "Creation date";
            this.CheckBox7.Click += new System.EventHandler(this.CheckBox7_Click);
            // 
            // Label82
            // 
            this.Label82.Location = new System.Drawing.Point(192, 106);
            this.Label82.Name = "Label82";
            this.Label82.Size = new System.Drawing.Size(40, 18);
            // 
            // CheckBox8
            // 
            this.CheckBox8.Location = new System.Drawing.Point(8, 128);
            this.CheckBox8.Name = "CheckBox8";
            this.CheckBox8.Size = new System.Drawing.Size(180, 20);
            this.CheckBox8.TabIndex = 4;
            this.CheckBox8.Text = "Last update";
            this.CheckBox8.Click += new System.EventHandler(this.CheckBox8_Click);
            // 
            // Label83
            // 
            this.Label83.Location = new System.Drawing.Point(192, 130);
            this.Label83.Name = "Label83";
            this.Label83.Size = new System.Drawing.Size(40, 18);
            // 
            // CheckBox9
            // 
            this.CheckBox9.Location = new System.Drawing.Point(8, 152);
            this.CheckBox9.Name = "CheckBox9";
            this.CheckBox9.Size = new System.Drawing.Size(180, 20);
            this.CheckBox9.TabIndex = 5;
            this.CheckBox9.Text = "Bookmark";
            this.CheckBox9.Click += new System.EventHandler(this.CheckBox9_Click);
            // 
            // Label113
            // 
            this.Label113.Location = new System.Drawing.Point(192, 154);
            this.Label113.Name = "Label113";
            this.Label113.Size = new System.Drawing.Size(40, 18);
            // 
            // GroupBox18
            // 
            this.GroupBox18.Controls.Add(this.RadioButton38);
            this.GroupBox18.Controls.Add(this.RadioButton37);
            this.GroupBox18.Location = new System.Drawing.Point(4, 180);
            this.GroupBox18.Name = "GroupBox18";
            this.GroupBox18.Size = new System.Drawing.Size(228, 64);
            this.GroupBox18.TabIndex = 6;
            this.GroupBox18.Text = "Order";
            // 
            // RadioButton37
            // 
            this.RadioButton37.Checked = true;
            this.RadioButton37.Location = new System.Drawing.Point(8, 16);
            this.RadioButton37.Name = "RadioButton37";
            this.RadioButton37.Size = new System.Drawing.Size(210, 20);
            this.RadioButton37.TabIndex = 0;
            this.RadioButton37.Text = "Ascending";
            // 
            // RadioButton38
            // 
            this.RadioButton38.Location = new System.Drawing.Point(8, 38);
            this.RadioButton38.Name = "RadioButton38";
            this.RadioButton38.Size = new System.Drawing.Size(210, 20);
            this.RadioButton38.TabIndex = 1;
            this.RadioButton38.Text = "Descending";
            // 
            // Button26
            // 
            this.Button26.Location = new System.Drawing.Point(4, 252);
            this.Button26.Name = "Button26";
            this.Button26.Size = new System.Drawing.Size(100, 24);
            this.Button26.TabIndex = 7;
            this.Button26.Text = "Reset";
            // 
            // Button11
            // 
            this.Button11.Location = new System.Drawing.Point(110, 252);
            this.Button11.Name = "Button11";
            this.Button11.Size = new System.Drawing.Size(160, 24);
            this.Button11.TabIndex = 8;
            this.Button11.Text = "Re-sort the album";
            // 
            // TabPage39
            // 
            this.TabPage39.Controls.Add(this.DataGrid3);
            this.TabPage39.Controls.Add(this.Button7);
            this.TabPage39.Controls.Add(this.Button8);
            this.TabPage39.Location = new System.Drawing.Point(4, 22);
            this.TabPage39.Name = "TabPage39";
            this.TabPage39.Size = new System.Drawing.Size(992, 616);
            this.TabPage39.TabIndex = 3;
            this.TabPage39.Text = "In / out of the album";
            // 
            // Button8
            // 
            this.Button8.Location = new System.Drawing.Point(4, 4);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(110, 24);
            this.Button8.TabIndex = 0;
            this.Button8.Text = "List pictures";
            // 
            // Button7
            // 
            this.Button7.Enabled = false;
            this.Button7.Location = new System.Drawing.Point(120, 4);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(240, 24);
            this.Button7.TabIndex = 1;
            this.Button7.Text = "Move in / out of the album";
            // 
            // DataGrid3
            // 
            this.DataGrid3.Location = new System.Drawing.Point(4, 34);
            this.DataGrid3.Name = "DataGrid3";
            this.DataGrid3.Size = new System.Drawing.Size(984, 572);
            this.DataGrid3.TabIndex = 2;
            this.DataGrid3.DoubleClick += new System.EventHandler(this.DataGrid3_DoubleClick);
            // 
            // TabPage40
            // 
            this.TabPage40.Controls.Add(this.PictureBox9);
            this.TabPage40.Controls.Add(this.ListBox6);
            this.TabPage40.Controls.Add(this.ListBox2);
            this.TabPage40.Controls.Add(this.ListBox1);
            this.TabPage40.Controls.Add(this.RadioButton34);
            this.TabPage40.Controls.Add(this.RadioButton33);
            this.TabPage40.Controls.Add(this.RadioButton16);
            this.TabPage40.Controls.Add(this.Label48);
            this.TabPage40.Controls.Add(this.Label47);
            this.TabPage40.Controls.Add(this.Label46);
            this.TabPage40.Controls.Add(this.Label45);
            this.TabPage40.Controls.Add(this.Label44);
            this.TabPage40.Controls.Add(this.Label43);
            this.TabPage40.Location = new System.Drawing.Point(4, 22);
            this.TabPage40.Name = "TabPage40";
            this.TabPage40.Size = new System.Drawing.Size(992, 616);
            this.TabPage40.TabIndex = 4;
            this.TabPage40.Text = "Database";
            // 
            // Label43
            // 
            this.Label43.Location = new System.Drawing.Point(4, 10);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(150, 18);
            this.Label43.Text = "Database size (bytes):";
            // 
            // Label44
            // 
            this.Label44.Location = new System.Drawing.Point(156, 10);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(150, 18);
            // 
            // Label45
            // 
            this.Label45.Location = new System.Drawing.Point(4, 32);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(150, 18);
            this.Label45.Text = "Pictures:";
            // 
            // Label46
            // 
            this.Label46.Location = new System.Drawing.Point(156, 32);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(150, 18);
            // 
            // Label47
            // 
            this.Label47.Location = new System.Drawing.Point(4, 54);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(150, 18);
            this.Label47.Text = "Pages:";
            // 
            // Label48
            // 
            this.Label48.Location = new System.Drawing.Point(156, 54);
            this.Label48.Name = "Label48";
            this.Label48.Size = new System.Drawing.Size(150, 18);
            // 
            // RadioButton16
            // 
            this.RadioButton16.Location = new System.Drawing.Point(4, 120);
            this.RadioButton16.Name = "RadioButton16";
            this.RadioButton16.Size = new System.Drawing.Size(100, 20);
            this.RadioButton16.TabIndex = 0;
            this.RadioButton16.Visible = false;
            // 
            // RadioButton33
            // 
            this.RadioButton33.Location = new System.Drawing.Point(4, 144);
            this.RadioButton33.Name = "RadioButton33";
            this.RadioButton33.Size = new System.Drawing.Size(100, 20);
            this.RadioButton33.TabIndex = 1;
            this.RadioButton33.Visible = false;
            // 
            // RadioButton34
            // 
            this.RadioButton34.Location = new System.Drawing.Point(4, 168);
            this.RadioButton34.Name = "RadioButton34";
            this.RadioButton34.Size = new System.Drawing.Size(100, 20);
            this.RadioButton34.TabIndex = 2;
            this.RadioButton34.Visible = false;
            // 
            // ListBox1
            // 
            this.ListBox1.Location = new System.Drawing.Point(4, 192);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(100, 20);
            this.ListBox1.TabIndex = 3;
            this.ListBox1.Visible = false;
            // 
            // ListBox2
            // 
            this.ListBox2.Location = new System.Drawing.Point(4, 216);
            this.ListBox2.Name = "ListBox2";
            this.ListBox2.Size = new System.Drawing.Size(100, 20);
            this.ListBox2.TabIndex = 4;
            this.ListBox2.Visible = false;
            // 
            // ListBox6
            // 
            this.ListBox6.Location = new System.Drawing.Point(4, 240);
            this.ListBox6.Name = "ListBox6";
            this.ListBox6.Size = new System.Drawing.Size(100, 20);
            this.ListBox6.TabIndex = 5;
            this.ListBox6.Visible = false;
            // 
            // PictureBox9
            // 
            this.PictureBox9.Location = new System.Drawing.Point(4, 264);
            this.PictureBox9.Name = "PictureBox9";
            this.PictureBox9.Size = new System.Drawing.Size(100, 20);
            this.PictureBox9.TabIndex = 6;
            this.PictureBox9.Visible = false;
            // 
            // ImageList1
            // 
            this.ImageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.AddRange(new System.Drawing.Image[] {
                new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16),
                new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16)});
            // 
            // ImageList2
            // 
            this.ImageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList3
            // 
            this.ImageList3.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList4
            // 
            this.ImageList4.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList5
            // 
            this.ImageList5.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList6
            // 
            this.ImageList6.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList7
            // 
            this.ImageList7.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList8
            // 
            this.ImageList8.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList9
            // 
            this.ImageList9.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList10
            // 
            this.ImageList10.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList11
            // 
            this.ImageList11.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList11.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList12
            // 
            this.ImageList12.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList13
            // 
            this.ImageList13.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList13.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList14
            // 
            this.ImageList14.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList14.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList15
            // 
            this.ImageList15.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList15.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList16
            // 
            this.ImageList16.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList17
            // 
            this.ImageList17.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList17.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImageList18
            // 
            this.ImageList18.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList18.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // OpenFileDialog1
            // 
            // 
            // SaveFileDialog1
            // 
            // 
            // ToolBarButton3
            // 
            this.ToolBarButton3.Name = "ToolBarButton3";
            this.ToolBarButton3.Text = "First";
            // 
            // ToolBarButton4
            // 
            this.ToolBarButton4.Name = "ToolBarButton4";
            this.ToolBarButton4.Text = "Previous";
            // 
            // ToolBarButton5
            // 
            this.ToolBarButton5.Name = "ToolBarButton5";
            this.ToolBarButton5.Text = "Next";
            // 
            // ToolBarButton6
            // 
            this.ToolBarButton6.Name = "ToolBarButton6";
            this.ToolBarButton6.Text = "Last";
            // 
            // ToolBar2
            // 
            this.ToolBar2.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton3, this.ToolBarButton4, this.ToolBarButton5, this.ToolBarButton6});
            this.ToolBar2.Divider = false;
            this.ToolBar2.Location = new System.Drawing.Point(0, 0);
            this.ToolBar2.Name = "ToolBar2";
            this.ToolBar2.Size = new System.Drawing.Size(264, 28);
            this.ToolBar2.TabIndex = 0;
            this.ToolBar2.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar2.Wrappable = false;
            // 
            // ToolBarButton7
            // 
            this.ToolBarButton7.Name = "ToolBarButton7";
            this.ToolBarButton7.Text = "Go to page";
            // 
            // ToolBar4
            // 
            this.ToolBar4.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton7});
            this.ToolBar4.Divider = false;
            this.ToolBar4.Location = new System.Drawing.Point(0, 0);
            this.ToolBar4.Name = "ToolBar4";
            this.ToolBar4.Size = new System.Drawing.Size(100, 28);
            this.ToolBar4.TabIndex = 0;
            this.ToolBar4.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar4.Wrappable = false;
            this.ToolBar4.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar4_ButtonClick);
            // 
            // ToolBarButton2
            // 
            this.ToolBarButton2.Name = "ToolBarButton2";
            this.ToolBarButton2.Text = "Refresh";
            // 
            // ToolBar1
            // 
            this.ToolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton2});
            this.ToolBar1.Divider = false;
            this.ToolBar1.Location = new System.Drawing.Point(0, 0);
            this.ToolBar1.Name = "ToolBar1";
            this.ToolBar1.Size = new System.Drawing.Size(90, 28);
            this.ToolBar1.TabIndex = 0;
            this.ToolBar1.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar1.Wrappable = false;
            // 
            // ToolBarButton1
            // 
            this.ToolBarButton1.Name = "ToolBarButton1";
            this.ToolBarButton1.Text = "Exit";
            // 
            // ToolBar3
            // 
            this.ToolBar3.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton1});
            this.ToolBar3.Divider = false;
            this.ToolBar3.Location = new System.Drawing.Point(0, 0);
            this.ToolBar3.Name = "ToolBar3";
            this.ToolBar3.Size = new System.Drawing.Size(76, 28);
            this.ToolBar3.TabIndex = 0;
            this.ToolBar3.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar3.Wrappable = false;
            this.ToolBar3.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar3_ButtonClick);
            // 
            // ToolBarButton16
            // 
            this.ToolBarButton16.Name = "ToolBarButton16";
            this.ToolBarButton16.Text = "Go to bookmark";
            // 
            // ToolBar13
            // 
            this.ToolBar13.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton16});
            this.ToolBar13.Divider = false;
            this.ToolBar13.Location = new System.Drawing.Point(0, 0);
            this.ToolBar13.Name = "ToolBar13";
            this.ToolBar13.Size = new System.Drawing.Size(130, 28);
            this.ToolBar13.TabIndex = 0;
            this.ToolBar13.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar13.Wrappable = false;
            // 
            // ToolBarButton9
            // 
            this.ToolBarButton9.Name = "ToolBarButton9";
            this.ToolBarButton9.Text = "List references";
            // 
            // ToolBar6
            // 
            this.ToolBar6.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton9});
            this.ToolBar6.Divider = false;
            this.ToolBar6.Location = new System.Drawing.Point(0, 0);
            this.ToolBar6.Name = "ToolBar6";
            this.ToolBar6.Size = new System.Drawing.Size(112, 28);
            this.ToolBar6.TabIndex = 0;
            this.ToolBar6.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar6.Wrappable = false;
            // 
            // ToolBarButton23
            // 
            this.ToolBarButton23.Name = "ToolBarButton23";
            this.ToolBarButton23.Text = "List references";
            // 
            // ToolBar20
            // 
            this.ToolBar20.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton23});
            this.ToolBar20.Divider = false;
            this.ToolBar20.Location = new System.Drawing.Point(0, 0);
            this.ToolBar20.Name = "ToolBar20";
            this.ToolBar20.Size = new System.Drawing.Size(112, 28);
            this.ToolBar20.TabIndex = 0;
            this.ToolBar20.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar20.Wrappable = false;
            // 
            // ToolBarButton8
            // 
            this.ToolBarButton8.Name = "ToolBarButton8";
            this.ToolBarButton8.Text = "Search";
            // 
            // ToolBar5
            // 
            this.ToolBar5.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton8});
            this.ToolBar5.Divider = false;
            this.ToolBar5.Location = new System.Drawing.Point(0, 0);
            this.ToolBar5.Name = "ToolBar5";
            this.ToolBar5.Size = new System.Drawing.Size(100, 28);
            this.ToolBar5.TabIndex = 0;
            this.ToolBar5.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar5.Wrappable = false;
            // 
            // ToolBarButton17
            // 
            this.ToolBarButton17.Name = "ToolBarButton17";
            this.ToolBarButton17.Text = "Clear";
            // 
            // ToolBar14
            // 
            this.ToolBar14.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton17});
            this.ToolBar14.Divider = false;
            this.ToolBar14.Location = new System.Drawing.Point(0, 0);
            this.ToolBar14.Name = "ToolBar14";
            this.ToolBar14.Size = new System.Drawing.Size(100, 28);
            this.ToolBar14.TabIndex = 0;
            this.ToolBar14.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar14.Wrappable = false;
            // 
            // ToolBarButton19
            // 
            this.ToolBarButton19.Name = "ToolBarButton19";
            this.ToolBarButton19.Text = "List types";
            // 
            // ToolBar16
            // 
            this.ToolBar16.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton19});
            this.ToolBar16.Divider = false;
            this.ToolBar16.Location = new System.Drawing.Point(0, 0);
            this.ToolBar16.Name = "ToolBar16";
            this.ToolBar16.Size = new System.Drawing.Size(100, 28);
            this.ToolBar16.TabIndex = 0;
            this.ToolBar16.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar16.Wrappable = false;
            // 
            // ToolBarButton20
            // 
            this.ToolBarButton20.Name = "ToolBarButton20";
            this.ToolBarButton20.Text = "Show bookmarks";
            // 
            // ToolBar17
            // 
            this.ToolBar17.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton20});
            this.ToolBar17.Divider = false;
            this.ToolBar17.Location = new System.Drawing.Point(0, 0);
            this.ToolBar17.Name = "ToolBar17";
            this.ToolBar17.Size = new System.Drawing.Size(130, 28);
            this.ToolBar17.TabIndex = 0;
            this.ToolBar17.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar17.Wrappable = false;
            // 
            // ToolBarButton21
            // 
            this.ToolBarButton21.Name = "ToolBarButton21";
            this.ToolBarButton21.Text = "Clear";
            // 
            // ToolBar18
            // 
            this.ToolBar18.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton21});
            this.ToolBar18.Divider = false;
            this.ToolBar18.Location = new System.Drawing.Point(0, 0);
            this.ToolBar18.Name = "ToolBar18";
            this.ToolBar18.Size = new System.Drawing.Size(80, 28);
            this.ToolBar18.TabIndex = 0;
            this.ToolBar18.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar18.Wrappable = false;
            // 
            // ToolBarButton18
            // 
            this.ToolBarButton18.Name = "ToolBarButton18";
            this.ToolBarButton18.Text = "Remove bookmarks";
            // 
            // ToolBar15
            // 
            this.ToolBar15.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton18});
            this.ToolBar15.Divider = false;
            this.ToolBar15.Location = new System.Drawing.Point(0, 0);
            this.ToolBar15.Name = "ToolBar15";
            this.ToolBar15.Size = new System.Drawing.Size(150, 28);
            this.ToolBar15.TabIndex = 0;
            this.ToolBar15.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar15.Wrappable = false;
            // 
            // ToolBarButton10
            // 
            this.ToolBarButton10.Name = "ToolBarButton10";
            this.ToolBarButton10.Text = "Refresh folder";
            // 
            // ToolBar7
            // 
            this.ToolBar7.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton10});
            this.ToolBar7.Divider = false;
            this.ToolBar7.Location = new System.Drawing.Point(0, 0);
            this.ToolBar7.Name = "ToolBar7";
            this.ToolBar7.Size = new System.Drawing.Size(140, 28);
            this.ToolBar7.TabIndex = 0;
            this.ToolBar7.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar7.Wrappable = false;
            // 
            // ToolBarButton14
            // 
            this.ToolBarButton14.Name = "ToolBarButton14";
            this.ToolBarButton14.Text = "List references";
            // 
            // ToolBar11
            // 
            this.ToolBar11.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton14});
            this.ToolBar11.Divider = false;
            this.ToolBar11.Location = new System.Drawing.Point(0, 0);
            this.ToolBar11.Name = "ToolBar11";
            this.ToolBar11.Size = new System.Drawing.Size(120, 28);
            this.ToolBar11.TabIndex = 0;
            this.ToolBar11.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar11.Wrappable = false;
            // 
            // ToolBarButton15
            // 
            this.ToolBarButton15.Name = "ToolBarButton15";
            this.ToolBarButton15.Text = "Clear list";
            // 
            // ToolBar12
            // 
            this.ToolBar12.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton15});
            this.ToolBar12.Divider = false;
            this.ToolBar12.Location = new System.Drawing.Point(0, 0);
            this.ToolBar12.Name = "ToolBar12";
            this.ToolBar12.Size = new System.Drawing.Size(90, 28);
            this.ToolBar12.TabIndex = 0;
            this.ToolBar12.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar12.Wrappable = false;
            // 
            // ToolBarButton11
            // 
            this.ToolBarButton11.Name = "ToolBarButton11";
            this.ToolBarButton11.Text = "Copy to the picture's reference";
            // 
            // ToolBar8
            // 
            this.ToolBar8.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton11});
            this.ToolBar8.Divider = false;
            this.ToolBar8.Location = new System.Drawing.Point(0, 0);
            this.ToolBar8.Name = "ToolBar8";
            this.ToolBar8.Size = new System.Drawing.Size(212, 28);
            this.ToolBar8.TabIndex = 0;
            this.ToolBar8.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar8.Wrappable = false;
            // 
            // ToolBarButton25
            // 
            this.ToolBarButton25.Name = "ToolBarButton25";
            this.ToolBarButton25.Text = "Save picture";
            // 
            // ToolBar22
            // 
            this.ToolBar22.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton25});
            this.ToolBar22.Divider = false;
            this.ToolBar22.Enabled = false;
            this.ToolBar22.Location = new System.Drawing.Point(0, 0);
            this.ToolBar22.Name = "ToolBar22";
            this.ToolBar22.Size = new System.Drawing.Size(140, 28);
            this.ToolBar22.TabIndex = 0;
            this.ToolBar22.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar22.Wrappable = false;
            // 
            // ToolBarButton22
            // 
            this.ToolBarButton22.Name = "ToolBarButton22";
            this.ToolBarButton22.Text = "Cancel";
            // 
            // ToolBar19
            // 
            this.ToolBar19.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton22});
            this.ToolBar19.Divider = false;
            this.ToolBar19.Enabled = false;
            this.ToolBar19.Location = new System.Drawing.Point(0, 0);
            this.ToolBar19.Name = "ToolBar19";
            this.ToolBar19.Size = new System.Drawing.Size(140, 28);
            this.ToolBar19.TabIndex = 0;
            this.ToolBar19.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar19.Wrappable = false;
            // 
            // ToolBarButton12
            // 
            this.ToolBarButton12.Name = "ToolBarButton12";
            this.ToolBarButton12.Text = "Paste";
            // 
            // ToolBar9
            // 
            this.ToolBar9.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton12});
            this.ToolBar9.Divider = false;
            this.ToolBar9.Location = new System.Drawing.Point(0, 0);
            this.ToolBar9.Name = "ToolBar9";
            this.ToolBar9.Size = new System.Drawing.Size(80, 28);
            this.ToolBar9.TabIndex = 0;
            this.ToolBar9.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar9.Wrappable = false;
            // 
            // ToolBarButton13
            // 
            this.ToolBarButton13.Name = "ToolBarButton13";
            this.ToolBarButton13.Text = "Clear notes";
            // 
            // ToolBar10
            // 
            this.ToolBar10.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButton13});
            this.ToolBar10.Divider = false;
            this.ToolBar10.Location = new System.Drawing.Point(0, 0);
            this.ToolBar10.Name = "ToolBar10";
            this.ToolBar10.Size = new System.Drawing.Size(110, 28);
            this.ToolBar10.TabIndex = 0;
            this.ToolBar10.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.ToolBar10.Wrappable = false;
            // 
            // ToolBarButton24
            // 
            this.ToolBarButton24.Name = "ToolBarButton24";
            this.ToolBarButton24.Text = "Load folder";
            // 
            // ToolBarButton26
            // 
            this.ToolBarButton26.Name = "ToolBarButton26";
            this.ToolBarButton26.Text = "Stop";
            // 
            // ToolBarButton27
            // 
            this.ToolBarButton27.Name = "ToolBarButton27";
            this.ToolBarButton27.Text = "Update pictures and movies";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1008, 690);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.StatusBar1);
            this.KeyPreview = true;
            this.Menu = this.MainMenu1;
            this.Name = "Form1";
            this.Text = "Album";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid3)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.TabControl2.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.TabPage7.ResumeLayout(false);
            this.TabControl3.ResumeLayout(false);
            this.TabPage8.ResumeLayout(false);
            this.TabPage9.ResumeLayout(false);
            this.TabPage10.ResumeLayout(false);
            this.TabControl4.ResumeLayout(false);
            this.TabPage11.ResumeLayout(false);
            this.TabPage12.ResumeLayout(false);
            this.TabPage13.ResumeLayout(false);
            this.TabControl5.ResumeLayout(false);
            this.TabPage14.ResumeLayout(false);
            this.TabPage15.ResumeLayout(false);
            this.TabPage18.ResumeLayout(false);
            this.TabControl6.ResumeLayout(false);
            this.TabPage21.ResumeLayout(false);
            this.TabPage22.ResumeLayout(false);
            this.TabPage23.ResumeLayout(false);
            this.TabControl7.ResumeLayout(false);
            this.TabPage24.ResumeLayout(false);
            this.TabPage26.ResumeLayout(false);
            this.TabPage27.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabControl9.ResumeLayout(false);
            this.TabPage19.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.Panel8.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.Panel9.ResumeLayout(false);
            this.TabPage20.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox6.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            this.Panel7.ResumeLayout(false);
            this.TabControl8.ResumeLayout(false);
            this.TabPage16.ResumeLayout(false);
            this.TabPage17.ResumeLayout(false);
            this.GroupBox19.ResumeLayout(false);
            this.TabPage28.ResumeLayout(false);
            this.Panel10.ResumeLayout(false);
            this.Panel11.ResumeLayout(false);
            this.Panel12.ResumeLayout(false);
            this.Panel13.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabControl11.ResumeLayout(false);
            this.TabPage32.ResumeLayout(false);
            this.TabControl14.ResumeLayout(false);
            this.TabPage36.ResumeLayout(false);
            this.TabPage37.ResumeLayout(false);
            this.Panel14.ResumeLayout(false);
            this.Panel19.ResumeLayout(false);
            this.Panel20.ResumeLayout(false);
            this.Panel21.ResumeLayout(false);
            this.TabControl10.ResumeLayout(false);
            this.TabPage29.ResumeLayout(false);
            this.GroupBox9.ResumeLayout(false);
            this.Panel15.ResumeLayout(false);
            this.Panel16.ResumeLayout(false);
            this.Panel17.ResumeLayout(false);
            this.Panel18.ResumeLayout(false);
            this.TabControl13.ResumeLayout(false);
            this.TabPage33.ResumeLayout(false);
            this.TabPage34.ResumeLayout(false);
            this.TabPage35.ResumeLayout(false);
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox8.ResumeLayout(false);
            this.TabPage30.ResumeLayout(false);
            this.GroupBox10.ResumeLayout(false);
            this.GroupBox11.ResumeLayout(false);
            this.GroupBox12.ResumeLayout(false);
            this.TabPage31.ResumeLayout(false);
            this.GroupBox13.ResumeLayout(false);
            this.GroupBox14.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.TabControl15.ResumeLayout(false);
            this.TabPage41.ResumeLayout(false);
            this.GroupBox15.ResumeLayout(false);
            this.GroupBox16.ResumeLayout(false);
            this.TabPage42.ResumeLayout(false);
            this.GroupBox17.ResumeLayout(false);
            this.TabPage38.ResumeLayout(false);
            this.GroupBox18.ResumeLayout(false);
            this.TabPage39.ResumeLayout(false);
            this.TabPage40.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Button8_Click(object sender, System.EventArgs e)
        {
            Button8.Enabled = false;
            Button7.Enabled = false;
            Module1.Time_Elapsed1(DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = "Time elapsed...";

            StatusBar1.Panels[0].Text = "Loading Import / Export grid, please wait...";
            gridsel = false;
            string sql = "select numpic,numpage,MovFile,inoutpic,picfile from albumtable order by numpic,numpage";
            Module1.myConnection.Open();
            OleDbCommand myCommand = new OleDbCommand(sql, Module1.myConnection);
            myCommand.CommandTimeout = 30;
            OleDbDataAdapter MyDataAdapter = new OleDbDataAdapter();
            MyDataAdapter.SelectCommand = myCommand;
            DataSet ds = new DataSet();
            try
            {
                MyDataAdapter.Fill(ds, "albumtable");
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.ToString(), "SQL Exception Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Module1.myConnection.Close();
                Button8.Enabled = true;
                return;
            }
            myCommand.Dispose();
            Module1.myConnection.Close();
            if (ds.Tables[0].Rows.Count == 0)
            {
                Module1.UnSelectRows(DataGrid3);
                DataGrid3.SetDataBinding(null, null);
                StatusBar1.Panels[0].Text = "No records found.";
                Button8.Enabled = true;
                Button7.Enabled = false;
                return;
            }

            ESC_gbl_search_stop = false;
            DataTable MyDataTable = new DataTable("InOutTable");
            DataSet mydataset = new DataSet();
            DataColumn MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.Int32");
            MyDataColumn.ColumnName = "numpic";
            MyDataTable.Columns.Add(MyDataColumn);
            MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.Int32");
            MyDataColumn.ColumnName = "numpage";
            MyDataTable.Columns.Add(MyDataColumn);
            MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.String");
            MyDataColumn.ColumnName = "movfile";
            MyDataTable.Columns.Add(MyDataColumn);
            MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.String");
            MyDataColumn.ColumnName = "inoutpic";
            MyDataTable.Columns.Add(MyDataColumn);
            MyDataColumn = new DataColumn();
            MyDataColumn.DataType = Type.GetType("System.String");
            MyDataColumn.ColumnName = "picfile";
            MyDataTable.Columns.Add(MyDataColumn);

            BindingManagerBase buffcurrencymanager = this.BindingContext[ds, "albumtable"];
            ProgressBar1.Visible = true;
            ProgressBar1.Maximum = buffcurrencymanager.Count;
            ProgressBar1.Minimum = 0;
            ProgressBar1.Value = 0;
            buffcurrencymanager.Position = 0;

            bool stopped = false;
            i = 0;
            while (i <= buffcurrencymanager.Count - 1)
            {
                ProgressBar1.Value = checked(ProgressBar1.Value + 1);
                Application.DoEvents();
                if (ESC_gbl_search_stop == true)
                {
                    ESC_gbl_search_stop = false;
                    stopped = true;
                    break;
                }

                string moviefile, inoutpic;


                if (Information.IsDBNull(ds.Tables["albumtable"].Rows[i][2]))
                {
                    moviefile = "Nothing";
                }
                else
                {
                    moviefile = Path.GetExtension(Conversions.ToString(ds.Tables["albumtable"].Rows[i][2]));
                }
                if (Information.IsDBNull(ds.Tables["albumtable"].Rows[i][3]))
                {
                    inoutpic = "Out";
                }
                else
                {
                    inoutpic = "In";
                }
                var mDataRow = MyDataTable.NewRow();
                mDataRow["numpic"] = ds.Tables["albumtable"].Rows[i][0];
                mDataRow["numpage"] = ds.Tables["albumtable"].Rows[i][1];
                mDataRow["movfile"] = moviefile;
                mDataRow["inoutpic"] = inoutpic;
                mDataRow["picfile"] = ds.Tables["albumtable"].Rows[i][4];
                MyDataTable.Rows.Add(mDataRow);
                i = checked(i + 1);
            }

            if (!stopped)
            {
                var ts = new DataGridTableStyle();
                ts.AlternatingBackColor = Color.GhostWhite;
                ts.ForeColor = Color.MidnightBlue;
                ts.GridLineColor = Color.RoyalBlue;
                ts.HeaderBackColor = Color.MidnightBlue;
                ts.HeaderFont = new Font("Tahoma", 8.0f, FontStyle.Bold);
                ts.HeaderForeColor = Color.Lavender;
                ts.SelectionBackColor = Color.Teal;
                ts.SelectionForeColor = Color.PaleGreen;
                ts.MappingName = "inOutTable";
                ts.PreferredColumnWidth = 125;
                ts.PreferredRowHeight = 15;

                var TextCol1 = new DataGridTextBoxColumn();
                TextCol1.HeaderText = "Picture #";
                TextCol1.MappingName = "numpic";
                TextCol1.Width = 100;
                TextCol1.Alignment = HorizontalAlignment.Center;

                var TextCol2 = new DataGridTextBoxColumn();
                TextCol2.HeaderText = "Page #";
                TextCol2.MappingName = "numpage";
                TextCol2.Width = 100;
                TextCol2.Alignment = HorizontalAlignment.Center;

                var TextCol3 = new DataGridTextBoxColumn();
                TextCol3.HeaderText = "Movie Type";
                TextCol3.MappingName = "movfile";
                TextCol3.NullText = "Nothing";
                TextCol3.Width = 80;
                TextCol3.Alignment = HorizontalAlignment.Center;

                var TextCol4 = new DataGridTextBoxColumn();
                TextCol4.HeaderText = "In/Out";
                TextCol4.MappingName = "inoutpic";
                TextCol4.NullText = "";
                TextCol4.Width = 60;
                TextCol4.Alignment = HorizontalAlignment.Center;

                var TextCol5 = new DataGridTextBoxColumn();
                TextCol5.HeaderText = "Picture file";
                TextCol5.MappingName = "picfile";
                TextCol5.Width = 610;

                ts.GridColumnStyles.AddRange(new DataGridColumnStyle[] { TextCol1, TextCol2, TextCol3, TextCol4, TextCol5 });

                try
                {
                    this.DataGrid3.TableStyles.Clear();
                    this.DataGrid3.TableStyles.Add(ts);
                }
                catch (System.Exception)
                {
                }
                mydataset.Tables.Add(MyDataTable);

                Module1.UnSelectRows(DataGrid3);
                DataGrid3.SetDataBinding(mydataset, "InOutTable");
            }

            MyDataTable.Dispose();
            MyDataColumn.Dispose();
            mydataset = null;
            MyDataAdapter.Dispose();
            ds.Dispose();
            StatusBar1.Panels[0].Text = "";
            StatusBar1.Panels[2].Text = "Ready.";

            Module1.Time_Elapsed2(DateAndTime.Now.Ticks);
            StatusBar1.Panels[3].Text = Module1.TimeElapsed.TotalMilliseconds.ToString() + " ms";


            Application.DoEvents();



            ProgressBar1.Visible = false;
            Button8.Enabled = true;



        }

        private void DataGrid4_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
        {
        }
    }
}

extern alias album;
using System;
using album::System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Xunit;

// Every test points Module1's shared statics at its own album, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
	/// <summary>
	/// An album of its own in a temporary folder, copied from a template database beside the program,
	/// with its data\ folder; Module1 points at it as open_db leaves it. Also reaches Form1's private
	/// members by name.
	/// </summary>
	internal sealed class TestAlbum : IDisposable
	{
		public readonly string Dir;

		public TestAlbum(string template = "album.mdb", string password = null)
		{
			Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(Dir, "data"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, template), Path.Combine(Dir, "album.mdb"));
			Module1.DBfile = "album.mdb";
			Module1.DBdir = Dir + "\\";
			Module1.DBdataDir = Module1.DBdir + "data\\";
			Module1.dbpasswd = password;
			Module1.strCnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Module1.DBdir + Module1.DBfile + ";Jet OLEDB:Database Locking Mode=1" + (password == null ? "" : ";Jet OLEDB:Database Password = " + password);
			Module1.myConnection = new OleDbConnection(Module1.strCnn);
		}

		public void Dispose()
		{
			if (Form != null)
				Form.Dispose();
			Module1.myConnection.Close();
			Module1.database_opened = false;
			Module1.start_comline = false;
			Module1.DBro = false;
			Module1.dbpasswd = null;
			Directory.Delete(Dir, true);
		}

		public Form1 Form;

		/// <summary>
		/// Form1 shown behind the licence check: Load is not raised, and what Form1_Load sets up after the
		/// check (the settings object, on a copy of the settings file, and the folder tree) is set up here.
		/// </summary>
		public Form1 ShowForm()
		{
			Form = new Form1();
			Form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, "Form1_Load");
			string cfg = Path.Combine(Dir, "Album.exe.config");
			File.Copy(typeof(Form1).Assembly.Location + ".config", cfg);
			Set(Form, "mstrCFGFile", cfg);
			Set(Form, "mcustAppSettings", new Form1.AppSettings(cfg, true));
			Form.Show();
			Call(Form, "clear_page");
			Call(Form, "LoadTreeView");
			System.Windows.Forms.Application.DoEvents();
			return Form;
		}

		/// <summary>Opens this album in the shown form through Open_Close_Database's command-line path.</summary>
		public Form1 OpenInForm()
		{
			if (Form == null)
				ShowForm();
			Module1.start_comline = true;
			Module1.cur_dbdir = Dir;
			Module1.cur_dbfile = Module1.DBfile;
			Get<System.Windows.Forms.MenuItem>(Form, "MenuItem2").PerformClick();
			System.Windows.Forms.Application.DoEvents();
			return Form;
		}

		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		/// <summary>A field or property of the form (or other object) by name.</summary>
		public static T Get<T>(object target, string name)
		{
			FieldInfo field = target.GetType().GetField(name, Any);
			return (T)(field != null ? field.GetValue(target) : target.GetType().GetProperty(name, Any).GetValue(target, null));
		}

		public static void Set(object target, string name, object value)
		{
			FieldInfo field = target.GetType().GetField(name, Any);
			if (field != null)
				field.SetValue(target, value);
			else
				target.GetType().GetProperty(name, Any).SetValue(target, value, null);
		}

		/// <summary>Runs SQL on this album with values bound by position; gives the first column of the first row.</summary>
		public static object Sql(string sql, params object[] values)
		{
			Module1.myConnection.Open();
			try
			{
				OleDbCommand command = new OleDbCommand(sql, Module1.myConnection);
				foreach (object value in values)
					command.Parameters.AddWithValue("?", value);
				return command.ExecuteScalar();
			}
			finally
			{
				Module1.myConnection.Close();
			}
		}

		/// <summary>The status bar's message panel.</summary>
		public static string Status(Form1 form)
		{
			return Get<System.Windows.Forms.StatusBar>(form, "StatusBar1").Panels[0].Text;
		}

		/// <summary>A click on a toolbar's button, through the toolbar's ButtonClick event.</summary>
		public static void Press(Form1 form, string toolBar, int index = 0)
		{
			System.Windows.Forms.ToolBar bar = Get<System.Windows.Forms.ToolBar>(form, toolBar);
			Call(bar, "OnButtonClick", new System.Windows.Forms.ToolBarButtonClickEventArgs(bar.Buttons[index]));
		}

		/// <summary>A double-click on a grid's row, through the grid's DoubleClick event.</summary>
		public static void DoubleClickRow(Form1 form, string grid, int row)
		{
			System.Windows.Forms.DataGrid dataGrid = Get<System.Windows.Forms.DataGrid>(form, grid);
			dataGrid.CurrentRowIndex = row;
			Call(dataGrid, "OnDoubleClick", EventArgs.Empty);
		}

		/// <summary>Calls a method by name and number of arguments; its own exception comes out as thrown.</summary>
		public static object Call(object target, string name, params object[] args)
		{
			MethodInfo method = target.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length);
			try
			{
				return method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}

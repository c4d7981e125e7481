/*
 * Holds the form's controls and its working state. Each control sits in a private backing field
 * behind a private property. For controls that raise events, the property's setter moves the
 * form's handler off the old control and onto the new one, so assigning through the property is
 * what connects a control to its handler; writing the backing field directly skips that. Assigning
 * null detaches from the previous control and attaches nothing. After the controls come plain
 * fields for counters, indices and flags, seven Thread references with six matching groups of
 * per-index values, and settings holders.
 */
namespace WindowsApplication1
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data.OleDb;
	using System.Collections.Specialized;
	using System.Diagnostics;

	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Plain TabPage property with no event wiring, so replacing the page through the setter
		/// just swaps the reference held in _TabPage39 and needs no handler cleanup.
		/// </summary>
		private System.Windows.Forms.TabPage _TabPage39;
		private System.Windows.Forms.TabPage TabPage39
		{
			get
			{
				return this._TabPage39;
			}
			set
			{
				this._TabPage39 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage38;
		private System.Windows.Forms.TabPage TabPage38
		{
			get
			{
				return this._TabPage38;
			}
			set
			{
				this._TabPage38 = value;
			}
		}

		/// <summary>
		/// Backing field for TextBox15. Assign through the property rather than this field so the
		/// Enter subscription follows the control actually stored here.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox15;
		private System.Windows.Forms.TextBox TextBox15
		{
			get
			{
				return this._TextBox15;
			}
			// The setter removes the handler from the outgoing box before storing the new one;
			// without the -= the replaced box would keep calling TextBox15_Enter after it is no
			// longer held here.
			set
			{
				// On the first assignment the field is still null, so this guard skips a -= that
				// would otherwise throw NullReferenceException on a null reference.
				if (this._TextBox15 != null)
				{
					this._TextBox15.Enter -= this.TextBox15_Enter;
				}
				this._TextBox15 = value;
				// This second null check lets callers clear the property: assigning null detaches
				// from the previous box and attaches to nothing instead of throwing on the +=.
				if (this._TextBox15 != null)
				{
					this._TextBox15.Enter += this.TextBox15_Enter;
				}
			}
		}

		/// <summary>
		/// Same detach-then-attach pattern, for TextBox16_Enter. Worked case: assign box A, then A
		/// again, then B. A ends with no subscription and B with exactly one, because every set
		/// removes before it adds.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox16;
		private System.Windows.Forms.TextBox TextBox16
		{
			get
			{
				return this._TextBox16;
			}
			// The new value is not compared with the old one, so reassigning the same box runs
			// both the -= and the +=, which nets out to one subscription.
			set
			{
				if (this._TextBox16 != null)
				{
					this._TextBox16.Enter -= this.TextBox16_Enter;
				}
				this._TextBox16 = value;
				if (this._TextBox16 != null)
				{
					this._TextBox16.Enter += this.TextBox16_Enter;
				}
			}
		}

		private System.Windows.Forms.TabPage _TabPage37;
		private System.Windows.Forms.TabPage TabPage37
		{
			get
			{
				return this._TabPage37;
			}
			set
			{
				this._TabPage37 = value;
			}
		}

		/// <summary>
		/// Enter fires when the box becomes the active control, whether by mouse click, the Tab key
		/// or a call to Focus, so TextBox17_Enter runs on keyboard navigation as well as on clicks.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox17;
		private System.Windows.Forms.TextBox TextBox17
		{
			get
			{
				return this._TextBox17;
			}
			set
			{
				if (this._TextBox17 != null)
				{
					this._TextBox17.Enter -= this.TextBox17_Enter;
				}
				this._TextBox17 = value;
				if (this._TextBox17 != null)
				{
					this._TextBox17.Enter += this.TextBox17_Enter;
				}
			}
		}

		/// <summary>
		/// Only Enter is wired for TextBox14; Leave, Validating and TextChanged on this box reach
		/// no handler through this setter.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox14;
		private System.Windows.Forms.TextBox TextBox14
		{
			get
			{
				return this._TextBox14;
			}
			set
			{
				if (this._TextBox14 != null)
				{
					this._TextBox14.Enter -= this.TextBox14_Enter;
				}
				this._TextBox14 = value;
				if (this._TextBox14 != null)
				{
					this._TextBox14.Enter += this.TextBox14_Enter;
				}
			}
		}

		private System.Windows.Forms.TabPage _TabPage40;
		private System.Windows.Forms.TabPage TabPage40
		{
			get
			{
				return this._TabPage40;
			}
			set
			{
				this._TabPage40 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage36;
		private System.Windows.Forms.TabPage TabPage36
		{
			get
			{
				return this._TabPage36;
			}
			set
			{
				this._TabPage36 = value;
			}
		}

		/// <summary>
		/// TextBox18_Enter follows whichever TextBox this property holds. After a swap, a handler
		/// that reads the box through the sender argument sees the new instance.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox18;
		private System.Windows.Forms.TextBox TextBox18
		{
			get
			{
				return this._TextBox18;
			}
			set
			{
				if (this._TextBox18 != null)
				{
					this._TextBox18.Enter -= this.TextBox18_Enter;
				}
				this._TextBox18 = value;
				if (this._TextBox18 != null)
				{
					this._TextBox18.Enter += this.TextBox18_Enter;
				}
			}
		}

		/// <summary>
		/// Unlike TextBox14 through TextBox18, TextBox13's setter attaches no handler, so focusing
		/// or editing it triggers nothing through this property.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox13;
		private System.Windows.Forms.TextBox TextBox13
		{
			get
			{
				return this._TextBox13;
			}
			set
			{
				this._TextBox13 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage35;
		private System.Windows.Forms.TabPage TabPage35
		{
			get
			{
				return this._TabPage35;
			}
			set
			{
				this._TabPage35 = value;
			}
		}

		/// <summary>
		/// Labels here are plain reference holders. The setter stores the new control but does not
		/// add it to or remove the old one from any parent, so placement is up to whatever code
		/// assigns it.
		/// </summary>
		private System.Windows.Forms.Label _Label63;
		private System.Windows.Forms.Label Label63
		{
			get
			{
				return this._Label63;
			}
			set
			{
				this._Label63 = value;
			}
		}

		/// <summary>
		/// TextChanged fires on every edit and also when code assigns Text, so
		/// TextBox12_TextChanged runs during programmatic fills as well as while the user types.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox12;
		private System.Windows.Forms.TextBox TextBox12
		{
			get
			{
				return this._TextBox12;
			}
			set
			{
				// Removal happens before the store and attachment after it, so during a swap the
				// handler is never attached to both boxes at once.
				if (this._TextBox12 != null)
				{
					this._TextBox12.TextChanged -= this.TextBox12_TextChanged;
				}
				this._TextBox12 = value;
				if (this._TextBox12 != null)
				{
					this._TextBox12.TextChanged += this.TextBox12_TextChanged;
				}
			}
		}

		/// <summary>
		/// A MenuItem's Click fires when the user picks it by mouse, keyboard, access key or
		/// assigned shortcut, and also from PerformClick; MenuItem23_Click is attached to the item
		/// held here.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem23;
		private System.Windows.Forms.MenuItem MenuItem23
		{
			get
			{
				return this._MenuItem23;
			}
			set
			{
				if (this._MenuItem23 != null)
				{
					this._MenuItem23.Click -= this.MenuItem23_Click;
				}
				this._MenuItem23 = value;
				if (this._MenuItem23 != null)
				{
					this._MenuItem23.Click += this.MenuItem23_Click;
				}
			}
		}

		private System.Windows.Forms.TabPage _TabPage34;
		private System.Windows.Forms.TabPage TabPage34
		{
			get
			{
				return this._TabPage34;
			}
			set
			{
				this._TabPage34 = value;
			}
		}

		private System.Windows.Forms.Label _Label78;
		private System.Windows.Forms.Label Label78
		{
			get
			{
				return this._Label78;
			}
			set
			{
				this._Label78 = value;
			}
		}

		private System.Windows.Forms.Label _Label77;
		private System.Windows.Forms.Label Label77
		{
			get
			{
				return this._Label77;
			}
			set
			{
				this._Label77 = value;
			}
		}

		private System.Windows.Forms.Label _Label76;
		private System.Windows.Forms.Label Label76
		{
			get
			{
				return this._Label76;
			}
			set
			{
				this._Label76 = value;
			}
		}

		/// <summary>
		/// TextBox3 carries no event wiring, so changes to its text trigger nothing through this
		/// setter.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox3;
		private System.Windows.Forms.TextBox TextBox3
		{
			get
			{
				return this._TextBox3;
			}
			set
			{
				this._TextBox3 = value;
			}
		}

		/// <summary>
		/// Replacing MenuItem24 through this property leaves the old instance disconnected from
		/// MenuItem24_Click even if that instance is still shown in a menu.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem24;
		private System.Windows.Forms.MenuItem MenuItem24
		{
			get
			{
				return this._MenuItem24;
			}
			set
			{
				if (this._MenuItem24 != null)
				{
					this._MenuItem24.Click -= this.MenuItem24_Click;
				}
				this._MenuItem24 = value;
				if (this._MenuItem24 != null)
				{
					this._MenuItem24.Click += this.MenuItem24_Click;
				}
			}
		}

		/// <summary>
		/// TextBox1 is a plain holder; reading it before assignment yields null, so members that
		/// use it depend on it being set first.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox1;
		private System.Windows.Forms.TextBox TextBox1
		{
			get
			{
				return this._TextBox1;
			}
			set
			{
				this._TextBox1 = value;
			}
		}

		private System.Windows.Forms.Label _Label75;
		private System.Windows.Forms.Label Label75
		{
			get
			{
				return this._Label75;
			}
			set
			{
				this._Label75 = value;
			}
		}

		private System.Windows.Forms.Label _Label74;
		private System.Windows.Forms.Label Label74
		{
			get
			{
				return this._Label74;
			}
			set
			{
				this._Label74 = value;
			}
		}

		private System.Windows.Forms.Label _Label73;
		private System.Windows.Forms.Label Label73
		{
			get
			{
				return this._Label73;
			}
			set
			{
				this._Label73 = value;
			}
		}

		private System.Windows.Forms.Label _Label72;
		private System.Windows.Forms.Label Label72
		{
			get
			{
				return this._Label72;
			}
			set
			{
				this._Label72 = value;
			}
		}

		private System.Windows.Forms.Label _Label71;
		private System.Windows.Forms.Label Label71
		{
			get
			{
				return this._Label71;
			}
			set
			{
				this._Label71 = value;
			}
		}

		private System.Windows.Forms.Label _Label70;
		private System.Windows.Forms.Label Label70
		{
			get
			{
				return this._Label70;
			}
			set
			{
				this._Label70 = value;
			}
		}

		/// <summary>
		/// RichTextBox1 to RichTextBox13 and RichTextBox15 have no TextChanged wiring. Among the
		/// rich text boxes, RichTextBox14 and RichTextBox16 are the ones whose setters subscribe to
		/// edits.
		/// </summary>
		private System.Windows.Forms.RichTextBox _RichTextBox7;
		private System.Windows.Forms.RichTextBox RichTextBox7
		{
			get
			{
				return this._RichTextBox7;
			}
			set
			{
				this._RichTextBox7 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox8;
		private System.Windows.Forms.RichTextBox RichTextBox8
		{
			get
			{
				return this._RichTextBox8;
			}
			set
			{
				this._RichTextBox8 = value;
			}
		}

		/// <summary>
		/// MenuItem12's setter attaches no Click handler, so selecting this item runs no handler
		/// connected by this property.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem12;
		private System.Windows.Forms.MenuItem MenuItem12
		{
			get
			{
				return this._MenuItem12;
			}
			set
			{
				this._MenuItem12 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox9;
		private System.Windows.Forms.RichTextBox RichTextBox9
		{
			get
			{
				return this._RichTextBox9;
			}
			set
			{
				this._RichTextBox9 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox10;
		private System.Windows.Forms.RichTextBox RichTextBox10
		{
			get
			{
				return this._RichTextBox10;
			}
			set
			{
				this._RichTextBox10 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox12;
		private System.Windows.Forms.RichTextBox RichTextBox12
		{
			get
			{
				return this._RichTextBox12;
			}
			set
			{
				this._RichTextBox12 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem18;
		private System.Windows.Forms.MenuItem MenuItem18
		{
			get
			{
				return this._MenuItem18;
			}
			set
			{
				this._MenuItem18 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox11;
		private System.Windows.Forms.RichTextBox RichTextBox11
		{
			get
			{
				return this._RichTextBox11;
			}
			set
			{
				this._RichTextBox11 = value;
			}
		}

		/// <summary>
		/// Like the other labels, Label69 keeps no subscription, so swapping it needs no cleanup
		/// beyond the reference change.
		/// </summary>
		private System.Windows.Forms.Label _Label69;
		private System.Windows.Forms.Label Label69
		{
			get
			{
				return this._Label69;
			}
			set
			{
				this._Label69 = value;
			}
		}

		private System.Windows.Forms.Label _Label68;
		private System.Windows.Forms.Label Label68
		{
			get
			{
				return this._Label68;
			}
			set
			{
				this._Label68 = value;
			}
		}

		private System.Windows.Forms.Label _Label67;
		private System.Windows.Forms.Label Label67
		{
			get
			{
				return this._Label67;
			}
			set
			{
				this._Label67 = value;
			}
		}

		private System.Windows.Forms.Label _Label66;
		private System.Windows.Forms.Label Label66
		{
			get
			{
				return this._Label66;
			}
			set
			{
				this._Label66 = value;
			}
		}

		private System.Windows.Forms.Label _Label65;
		private System.Windows.Forms.Label Label65
		{
			get
			{
				return this._Label65;
			}
			set
			{
				this._Label65 = value;
			}
		}

		private System.Windows.Forms.Label _Label64;
		private System.Windows.Forms.Label Label64
		{
			get
			{
				return this._Label64;
			}
			set
			{
				this._Label64 = value;
			}
		}

		/// <summary>
		/// ProgressBar Value must stay between Minimum and Maximum (0 and 100 by default). With
		/// Maximum at 100, assigning 101 throws ArgumentOutOfRangeException, so code that advances
		/// the bar has to clamp first.
		/// </summary>
		private System.Windows.Forms.ProgressBar _ProgressBar1;
		private System.Windows.Forms.ProgressBar ProgressBar1
		{
			get
			{
				return this._ProgressBar1;
			}
			set
			{
				this._ProgressBar1 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage33;
		private System.Windows.Forms.TabPage TabPage33
		{
			get
			{
				return this._TabPage33;
			}
			set
			{
				this._TabPage33 = value;
			}
		}

		/// <summary>
		/// MenuItem20_Click moves with the item stored here; a disabled MenuItem raises no Click,
		/// so turning off Enabled silences the handler without unsubscribing.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem20;
		private System.Windows.Forms.MenuItem MenuItem20
		{
			get
			{
				return this._MenuItem20;
			}
			set
			{
				if (this._MenuItem20 != null)
				{
					this._MenuItem20.Click -= this.MenuItem20_Click;
				}
				this._MenuItem20 = value;
				if (this._MenuItem20 != null)
				{
					this._MenuItem20.Click += this.MenuItem20_Click;
				}
			}
		}

		/// <summary>
		/// When radio buttons share a container, moving the selection raises CheckedChanged on
		/// both. Picking RadioButton14 after RadioButton13 calls RadioButton13_CheckedChanged with
		/// Checked false and RadioButton14_CheckedChanged with Checked true, so each handler must
		/// test Checked.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton13;
		private System.Windows.Forms.RadioButton RadioButton13
		{
			get
			{
				return this._RadioButton13;
			}
			set
			{
				if (this._RadioButton13 != null)
				{
					this._RadioButton13.CheckedChanged -= this.RadioButton13_CheckedChanged;
				}
				this._RadioButton13 = value;
				if (this._RadioButton13 != null)
				{
					this._RadioButton13.CheckedChanged += this.RadioButton13_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton14 has its own handler rather than sharing RadioButton13's. Unsubscribing on
		/// replacement keeps a discarded button from reporting its flips.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton14;
		private System.Windows.Forms.RadioButton RadioButton14
		{
			get
			{
				return this._RadioButton14;
			}
			set
			{
				if (this._RadioButton14 != null)
				{
					this._RadioButton14.CheckedChanged -= this.RadioButton14_CheckedChanged;
				}
				this._RadioButton14 = value;
				if (this._RadioButton14 != null)
				{
					this._RadioButton14.CheckedChanged += this.RadioButton14_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// GroupBox controls here are plain containers. Auto-checking radio buttons exclude one
		/// another per parent, so buttons in different group boxes can be checked at the same time.
		/// </summary>
		private System.Windows.Forms.GroupBox _GroupBox15;
		private System.Windows.Forms.GroupBox GroupBox15
		{
			get
			{
				return this._GroupBox15;
			}
			set
			{
				this._GroupBox15 = value;
			}
		}

		/// <summary>
		/// StatusBarPanel objects are components, not controls. They live in a StatusBar's Panels
		/// collection, and replacing the reference here neither adds nor removes a panel from that
		/// collection.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel _StatusBarPanel4;
		private System.Windows.Forms.StatusBarPanel StatusBarPanel4
		{
			get
			{
				return this._StatusBarPanel4;
			}
			set
			{
				this._StatusBarPanel4 = value;
			}
		}

		private System.Windows.Forms.StatusBarPanel _StatusBarPanel3;
		private System.Windows.Forms.StatusBarPanel StatusBarPanel3
		{
			get
			{
				return this._StatusBarPanel3;
			}
			set
			{
				this._StatusBarPanel3 = value;
			}
		}

		private System.Windows.Forms.StatusBarPanel _StatusBarPanel2;
		private System.Windows.Forms.StatusBarPanel StatusBarPanel2
		{
			get
			{
				return this._StatusBarPanel2;
			}
			set
			{
				this._StatusBarPanel2 = value;
			}
		}

		private System.Windows.Forms.StatusBarPanel _StatusBarPanel1;
		private System.Windows.Forms.StatusBarPanel StatusBarPanel1
		{
			get
			{
				return this._StatusBarPanel1;
			}
			set
			{
				this._StatusBarPanel1 = value;
			}
		}

		private System.Windows.Forms.Label _Label62;
		private System.Windows.Forms.Label Label62
		{
			get
			{
				return this._Label62;
			}
			set
			{
				this._Label62 = value;
			}
		}

		private System.Windows.Forms.Label _Label61;
		private System.Windows.Forms.Label Label61
		{
			get
			{
				return this._Label61;
			}
			set
			{
				this._Label61 = value;
			}
		}

		/// <summary>
		/// Pressing a MenuItem's assigned Shortcut raises MenuItem21_Click without the menu being
		/// opened, as long as the item is enabled and its menu is attached to the form.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem21;
		private System.Windows.Forms.MenuItem MenuItem21
		{
			get
			{
				return this._MenuItem21;
			}
			set
			{
				if (this._MenuItem21 != null)
				{
					this._MenuItem21.Click -= this.MenuItem21_Click;
				}
				this._MenuItem21 = value;
				if (this._MenuItem21 != null)
				{
					this._MenuItem21.Click += this.MenuItem21_Click;
				}
			}
		}

		private System.Windows.Forms.Label _Label60;
		private System.Windows.Forms.Label Label60
		{
			get
			{
				return this._Label60;
			}
			set
			{
				this._Label60 = value;
			}
		}

		private System.Windows.Forms.Label _Label87;
		private System.Windows.Forms.Label Label87
		{
			get
			{
				return this._Label87;
			}
			set
			{
				this._Label87 = value;
			}
		}

		/// <summary>
		/// RichTextBox16_TextChanged runs on typing, pasting, undo and code assignments to Text. A
		/// handler that itself rewrites the text raises the event again inside itself and needs a
		/// guard to stop the recursion.
		/// </summary>
		private System.Windows.Forms.RichTextBox _RichTextBox16;
		private System.Windows.Forms.RichTextBox RichTextBox16
		{
			get
			{
				return this._RichTextBox16;
			}
			set
			{
				if (this._RichTextBox16 != null)
				{
					this._RichTextBox16.TextChanged -= this.RichTextBox16_TextChanged;
				}
				this._RichTextBox16 = value;
				if (this._RichTextBox16 != null)
				{
					this._RichTextBox16.TextChanged += this.RichTextBox16_TextChanged;
				}
			}
		}

		/// <summary>
		/// RichTextBox15 stores no subscription; its contents change without notifying any handler
		/// through this setter.
		/// </summary>
		private System.Windows.Forms.RichTextBox _RichTextBox15;
		private System.Windows.Forms.RichTextBox RichTextBox15
		{
			get
			{
				return this._RichTextBox15;
			}
			set
			{
				this._RichTextBox15 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage32;
		private System.Windows.Forms.TabPage TabPage32
		{
			get
			{
				return this._TabPage32;
			}
			set
			{
				this._TabPage32 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage31;
		private System.Windows.Forms.TabPage TabPage31
		{
			get
			{
				return this._TabPage31;
			}
			set
			{
				this._TabPage31 = value;
			}
		}

		/// <summary>
		/// ListBox6's setter wires no SelectedIndexChanged, so selection changes in this list are
		/// seen by reading SelectedIndex rather than through a handler connected here.
		/// </summary>
		private System.Windows.Forms.ListBox _ListBox6;
		private System.Windows.Forms.ListBox ListBox6
		{
			get
			{
				return this._ListBox6;
			}
			set
			{
				this._ListBox6 = value;
			}
		}

		/// <summary>
		/// TabControl15 has no handler; TabControl14 and TabControl2 are the tab controls whose
		/// setters wire Enter.
		/// </summary>
		private System.Windows.Forms.TabControl _TabControl15;
		private System.Windows.Forms.TabControl TabControl15
		{
			get
			{
				return this._TabControl15;
			}
			set
			{
				this._TabControl15 = value;
			}
		}

		/// <summary>
		/// Enter on a TabControl fires when focus moves into the tab control, or into any control
		/// on its pages, from outside it. Switching tabs raises SelectedIndexChanged, which is not
		/// wired here, so TabControl14_Enter does not run on every tab change.
		/// </summary>
		private System.Windows.Forms.TabControl _TabControl14;
		private System.Windows.Forms.TabControl TabControl14
		{
			get
			{
				return this._TabControl14;
			}
			set
			{
				if (this._TabControl14 != null)
				{
					this._TabControl14.Enter -= this.TabControl14_Enter;
				}
				this._TabControl14 = value;
				if (this._TabControl14 != null)
				{
					this._TabControl14.Enter += this.TabControl14_Enter;
				}
			}
		}

		private System.Windows.Forms.TabPage _TabPage41;
		private System.Windows.Forms.TabPage TabPage41
		{
			get
			{
				return this._TabPage41;
			}
			set
			{
				this._TabPage41 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage42;
		private System.Windows.Forms.TabPage TabPage42
		{
			get
			{
				return this._TabPage42;
			}
			set
			{
				this._TabPage42 = value;
			}
		}

		private System.Windows.Forms.Label _Label58;
		private System.Windows.Forms.Label Label58
		{
			get
			{
				return this._Label58;
			}
			set
			{
				this._Label58 = value;
			}
		}

		/// <summary>
		/// A Button's Click fires on mouse release over it, on Space or Enter while it has focus,
		/// and through PerformClick; Button15_Click stays attached to whichever Button this
		/// property holds.
		/// </summary>
		private System.Windows.Forms.Button _Button15;
		private System.Windows.Forms.Button Button15
		{
			get
			{
				return this._Button15;
			}
			set
			{
				if (this._Button15 != null)
				{
					this._Button15.Click -= this.Button15_Click;
				}
				this._Button15 = value;
				if (this._Button15 != null)
				{
					this._Button15.Click += this.Button15_Click;
				}
			}
		}

		private System.Windows.Forms.Label _Label57;
		private System.Windows.Forms.Label Label57
		{
			get
			{
				return this._Label57;
			}
			set
			{
				this._Label57 = value;
			}
		}

		private System.Windows.Forms.Label _Label56;
		private System.Windows.Forms.Label Label56
		{
			get
			{
				return this._Label56;
			}
			set
			{
				this._Label56 = value;
			}
		}

		/// <summary>
		/// TrackBar1 is the one control here with two events wired. KeyUp and KeyDown are removed
		/// together and added together, so the pair never splits between an old and a new track
		/// bar.
		/// </summary>
		private System.Windows.Forms.TrackBar _TrackBar1;
		private System.Windows.Forms.TrackBar TrackBar1
		{
			get
			{
				return this._TrackBar1;
			}
			set
			{
				if (this._TrackBar1 != null)
				{
					// Any new event added to this property needs lines in both blocks. A +=
					// without a matching -= stacks another subscription each time the same control
					// is reassigned: three assignments give three handler calls per key press.
					this._TrackBar1.KeyUp -= this.TrackBar1_KeyUp;
					this._TrackBar1.KeyDown -= this.TrackBar1_KeyDown;
				}
				this._TrackBar1 = value;
				if (this._TrackBar1 != null)
				{
					this._TrackBar1.KeyUp += this.TrackBar1_KeyUp;
					// KeyDown repeats while a key is held, so TrackBar1_KeyDown can run many times
					// before the single TrackBar1_KeyUp that follows the release.
					this._TrackBar1.KeyDown += this.TrackBar1_KeyDown;
				}
			}
		}

		/// <summary>
		/// Validating fires when focus leaves TextBox7 for a control whose CausesValidation is
		/// true. Setting e.Cancel in TextBox7_Validating keeps focus in the box and blocks the
		/// move.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox7;
		private System.Windows.Forms.TextBox TextBox7
		{
			get
			{
				return this._TextBox7;
			}
			set
			{
				if (this._TextBox7 != null)
				{
					this._TextBox7.Validating -= this.TextBox7_Validating;
				}
				this._TextBox7 = value;
				if (this._TextBox7 != null)
				{
					this._TextBox7.Validating += this.TextBox7_Validating;
				}
			}
		}

		/// <summary>
		/// Button14_Click does not run while Button14 is disabled. PerformClick also does nothing
		/// on a button that cannot be selected, such as a hidden or disabled one.
		/// </summary>
		private System.Windows.Forms.Button _Button14;
		private System.Windows.Forms.Button Button14
		{
			get
			{
				return this._Button14;
			}
			set
			{
				if (this._Button14 != null)
				{
					this._Button14.Click -= this.Button14_Click;
				}
				this._Button14 = value;
				if (this._Button14 != null)
				{
					this._Button14.Click += this.Button14_Click;
				}
			}
		}

		/// <summary>
		/// TextBox9 is a plain holder with no wiring, so its value is only visible to code that
		/// reads Text directly.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox9;
		private System.Windows.Forms.TextBox TextBox9
		{
			get
			{
				return this._TextBox9;
			}
			set
			{
				this._TextBox9 = value;
			}
		}

		/// <summary>
		/// A PictureBox holds its Image by reference and does not dispose the previous image when
		/// Image is replaced, so images swapped into PictureBox8 stay alive until disposed by
		/// whoever created them.
		/// </summary>
		private System.Windows.Forms.PictureBox _PictureBox8;
		private System.Windows.Forms.PictureBox PictureBox8
		{
			get
			{
				return this._PictureBox8;
			}
			set
			{
				this._PictureBox8 = value;
			}
		}

		private System.Windows.Forms.Label _Label50;
		private System.Windows.Forms.Label Label50
		{
			get
			{
				return this._Label50;
			}
			set
			{
				this._Label50 = value;
			}
		}

		private System.Windows.Forms.Label _Label49;
		private System.Windows.Forms.Label Label49
		{
			get
			{
				return this._Label49;
			}
			set
			{
				this._Label49 = value;
			}
		}

		private System.Windows.Forms.TextBox _TextBox8;
		private System.Windows.Forms.TextBox TextBox8
		{
			get
			{
				return this._TextBox8;
			}
			set
			{
				this._TextBox8 = value;
			}
		}

		/// <summary>
		/// RadioButton36's setter wires no CheckedChanged, so its state can only be observed by
		/// reading Checked; RadioButton35 below is wired.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton36;
		private System.Windows.Forms.RadioButton RadioButton36
		{
			get
			{
				return this._RadioButton36;
			}
			set
			{
				this._RadioButton36 = value;
			}
		}

		/// <summary>
		/// A CheckBox's CheckedChanged fires whenever Checked flips, whether from a click or from
		/// code assigning Checked, so setting a default in code also runs CheckBox6_CheckedChanged.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox6;
		private System.Windows.Forms.CheckBox CheckBox6
		{
			get
			{
				return this._CheckBox6;
			}
			set
			{
				if (this._CheckBox6 != null)
				{
					this._CheckBox6.CheckedChanged -= this.CheckBox6_CheckedChanged;
				}
				this._CheckBox6 = value;
				if (this._CheckBox6 != null)
				{
					this._CheckBox6.CheckedChanged += this.CheckBox6_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// GroupBox16 holds no events; a disabled group box disables every child it contains,
		/// including any wired checkbox or radio button inside it.
		/// </summary>
		private System.Windows.Forms.GroupBox _GroupBox16;
		private System.Windows.Forms.GroupBox GroupBox16
		{
			get
			{
				return this._GroupBox16;
			}
			set
			{
				this._GroupBox16 = value;
			}
		}

		/// <summary>
		/// Button11_Click follows the stored Button. If the button's DialogResult is not None and
		/// the form is shown modally, the click also closes the form after the handler returns.
		/// </summary>
		private System.Windows.Forms.Button _Button11;
		private System.Windows.Forms.Button Button11
		{
			get
			{
				return this._Button11;
			}
			set
			{
				if (this._Button11 != null)
				{
					this._Button11.Click -= this.Button11_Click;
				}
				this._Button11 = value;
				if (this._Button11 != null)
				{
					this._Button11.Click += this.Button11_Click;
				}
			}
		}

		/// <summary>
		/// RadioButton35_CheckedChanged also runs when code sets Checked to true, because that
		/// unchecks the other auto-check buttons in the same container and each of them raises its
		/// own event.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton35;
		private System.Windows.Forms.RadioButton RadioButton35
		{
			get
			{
				return this._RadioButton35;
			}
			set
			{
				if (this._RadioButton35 != null)
				{
					this._RadioButton35.CheckedChanged -= this.RadioButton35_CheckedChanged;
				}
				this._RadioButton35 = value;
				if (this._RadioButton35 != null)
				{
					this._RadioButton35.CheckedChanged += this.RadioButton35_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// Arrow keys move the selection among auto-check radio buttons in the same container, so
		/// RadioButton30_CheckedChanged can fire from keyboard navigation without any click.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton30;
		private System.Windows.Forms.RadioButton RadioButton30
		{
			get
			{
				return this._RadioButton30;
			}
			set
			{
				if (this._RadioButton30 != null)
				{
					this._RadioButton30.CheckedChanged -= this.RadioButton30_CheckedChanged;
				}
				this._RadioButton30 = value;
				if (this._RadioButton30 != null)
				{
					this._RadioButton30.CheckedChanged += this.RadioButton30_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// Setting RadioButton29.Checked to false in code does not check any other button, so a
		/// container can end up with none selected and no handler sees a replacement choice.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton29;
		private System.Windows.Forms.RadioButton RadioButton29
		{
			get
			{
				return this._RadioButton29;
			}
			set
			{
				if (this._RadioButton29 != null)
				{
					this._RadioButton29.CheckedChanged -= this.RadioButton29_CheckedChanged;
				}
				this._RadioButton29 = value;
				if (this._RadioButton29 != null)
				{
					this._RadioButton29.CheckedChanged += this.RadioButton29_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton28_CheckedChanged stays subscribed only to the stored instance; a replaced
		/// button keeps its Checked value but no longer reports changes to this handler.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton28;
		private System.Windows.Forms.RadioButton RadioButton28
		{
			get
			{
				return this._RadioButton28;
			}
			set
			{
				if (this._RadioButton28 != null)
				{
					this._RadioButton28.CheckedChanged -= this.RadioButton28_CheckedChanged;
				}
				this._RadioButton28 = value;
				if (this._RadioButton28 != null)
				{
					this._RadioButton28.CheckedChanged += this.RadioButton28_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// GroupBox13 is a plain container reference; moving it moves the radio buttons placed in
		/// it without touching their subscriptions.
		/// </summary>
		private System.Windows.Forms.GroupBox _GroupBox13;
		private System.Windows.Forms.GroupBox GroupBox13
		{
			get
			{
				return this._GroupBox13;
			}
			set
			{
				this._GroupBox13 = value;
			}
		}

		/// <summary>
		/// With AutoCheck false, a radio button does not change Checked on click, so
		/// RadioButton27_CheckedChanged would fire only when code assigns Checked.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton27;
		private System.Windows.Forms.RadioButton RadioButton27
		{
			get
			{
				return this._RadioButton27;
			}
			set
			{
				if (this._RadioButton27 != null)
				{
					this._RadioButton27.CheckedChanged -= this.RadioButton27_CheckedChanged;
				}
				this._RadioButton27 = value;
				if (this._RadioButton27 != null)
				{
					this._RadioButton27.CheckedChanged += this.RadioButton27_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// TabPage27 stores no handler. Controls placed on a tab page that is not selected are not
		/// visible, but their events still fire if code changes them.
		/// </summary>
		private System.Windows.Forms.TabPage _TabPage27;
		private System.Windows.Forms.TabPage TabPage27
		{
			get
			{
				return this._TabPage27;
			}
			set
			{
				this._TabPage27 = value;
			}
		}

		/// <summary>
		/// Button8_Click is moved on every assignment; the -= before the store means reassigning
		/// the same button does not make the handler run twice per click.
		/// </summary>
		private System.Windows.Forms.Button _Button8;
		private System.Windows.Forms.Button Button8
		{
			get
			{
				return this._Button8;
			}
			set
			{
				if (this._Button8 != null)
				{
					this._Button8.Click -= this.Button8_Click;
				}
				this._Button8 = value;
				if (this._Button8 != null)
				{
					this._Button8.Click += this.Button8_Click;
				}
			}
		}

		/// <summary>
		/// RadioButton33 has its own handler; when it and another wired button share a container,
		/// one user click produces two CheckedChanged calls, one per button.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton33;
		private System.Windows.Forms.RadioButton RadioButton33
		{
			get
			{
				return this._RadioButton33;
			}
			set
			{
				if (this._RadioButton33 != null)
				{
					this._RadioButton33.CheckedChanged -= this.RadioButton33_CheckedChanged;
				}
				this._RadioButton33 = value;
				if (this._RadioButton33 != null)
				{
					this._RadioButton33.CheckedChanged += this.RadioButton33_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// Button7_Click stays with the stored instance. Pressing Enter on a form whose
		/// AcceptButton is this button also raises the Click.
		/// </summary>
		private System.Windows.Forms.Button _Button7;
		private System.Windows.Forms.Button Button7
		{
			get
			{
				return this._Button7;
			}
			set
			{
				if (this._Button7 != null)
				{
					this._Button7.Click -= this.Button7_Click;
				}
				this._Button7 = value;
				if (this._Button7 != null)
				{
					this._Button7.Click += this.Button7_Click;
				}
			}
		}

		/// <summary>
		/// DataGrid3 is the older grid control. This property only stores the reference; it binds
		/// no data and wires no events.
		/// </summary>
		private System.Windows.Forms.DataGrid _DataGrid3;
		private System.Windows.Forms.DataGrid DataGrid3
		{
			get
			{
				return this._DataGrid3;
			}
			set
			{
				this._DataGrid3 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage23;
		private System.Windows.Forms.TabPage TabPage23
		{
			get
			{
				return this._TabPage23;
			}
			set
			{
				this._TabPage23 = value;
			}
		}

		/// <summary>
		/// RadioButton34_CheckedChanged fires after the Checked value has changed, so reading
		/// Checked inside the handler gives the new state.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton34;
		private System.Windows.Forms.RadioButton RadioButton34
		{
			get
			{
				return this._RadioButton34;
			}
			set
			{
				if (this._RadioButton34 != null)
				{
					this._RadioButton34.CheckedChanged -= this.RadioButton34_CheckedChanged;
				}
				this._RadioButton34 = value;
				if (this._RadioButton34 != null)
				{
					this._RadioButton34.CheckedChanged += this.RadioButton34_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// Button5_Click is raised after the mouse is released over the button; pressing and
		/// dragging off before release raises nothing.
		/// </summary>
		private System.Windows.Forms.Button _Button5;
		private System.Windows.Forms.Button Button5
		{
			get
			{
				return this._Button5;
			}
			set
			{
				if (this._Button5 != null)
				{
					this._Button5.Click -= this.Button5_Click;
				}
				this._Button5 = value;
				if (this._Button5 != null)
				{
					this._Button5.Click += this.Button5_Click;
				}
			}
		}

		/// <summary>
		/// GroupBox12 is stored without subscriptions; it is the parent that scopes auto-check
		/// exclusion for any radio buttons placed in it.
		/// </summary>
		private System.Windows.Forms.GroupBox _GroupBox12;
		private System.Windows.Forms.GroupBox GroupBox12
		{
			get
			{
				return this._GroupBox12;
			}
			set
			{
				this._GroupBox12 = value;
			}
		}

		private System.Windows.Forms.Label _Label38;
		private System.Windows.Forms.Label Label38
		{
			get
			{
				return this._Label38;
			}
			set
			{
				this._Label38 = value;
			}
		}

		/// <summary>
		/// RadioButton31 and RadioButton32 each carry their own handler, so a switch between them,
		/// if they share a container, calls RadioButton31_CheckedChanged and
		/// RadioButton32_CheckedChanged once each.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton31;
		private System.Windows.Forms.RadioButton RadioButton31
		{
			get
			{
				return this._RadioButton31;
			}
			set
			{
				if (this._RadioButton31 != null)
				{
					this._RadioButton31.CheckedChanged -= this.RadioButton31_CheckedChanged;
				}
				this._RadioButton31 = value;
				if (this._RadioButton31 != null)
				{
					this._RadioButton31.CheckedChanged += this.RadioButton31_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// The same remove-then-add order as the other setters: RadioButton32_CheckedChanged is
		/// never attached twice to one instance, however often the property is assigned.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton32;
		private System.Windows.Forms.RadioButton RadioButton32
		{
			get
			{
				return this._RadioButton32;
			}
			set
			{
				if (this._RadioButton32 != null)
				{
					this._RadioButton32.CheckedChanged -= this.RadioButton32_CheckedChanged;
				}
				this._RadioButton32 = value;
				if (this._RadioButton32 != null)
				{
					this._RadioButton32.CheckedChanged += this.RadioButton32_CheckedChanged;
				}
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox11;
		private System.Windows.Forms.GroupBox GroupBox11
		{
			get
			{
				return this._GroupBox11;
			}
			set
			{
				this._GroupBox11 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage30;
		private System.Windows.Forms.TabPage TabPage30
		{
			get
			{
				return this._TabPage30;
			}
			set
			{
				this._TabPage30 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage24;
		private System.Windows.Forms.TabPage TabPage24
		{
			get
			{
				return this._TabPage24;
			}
			set
			{
				this._TabPage24 = value;
			}
		}

		/// <summary>
		/// TabControl13 wires no Enter or SelectedIndexChanged, so tab switches inside it reach no
		/// handler through this property.
		/// </summary>
		private System.Windows.Forms.TabControl _TabControl13;
		private System.Windows.Forms.TabControl TabControl13
		{
			get
			{
				return this._TabControl13;
			}
			set
			{
				this._TabControl13 = value;
			}
		}

		private System.Windows.Forms.Label _Label48;
		private System.Windows.Forms.Label Label48
		{
			get
			{
				return this._Label48;
			}
			set
			{
				this._Label48 = value;
			}
		}

		private System.Windows.Forms.Label _Label47;
		private System.Windows.Forms.Label Label47
		{
			get
			{
				return this._Label47;
			}
			set
			{
				this._Label47 = value;
			}
		}

		private System.Windows.Forms.Label _Label86;
		private System.Windows.Forms.Label Label86
		{
			get
			{
				return this._Label86;
			}
			set
			{
				this._Label86 = value;
			}
		}

		private System.Windows.Forms.Label _Label46;
		private System.Windows.Forms.Label Label46
		{
			get
			{
				return this._Label46;
			}
			set
			{
				this._Label46 = value;
			}
		}

		/// <summary>
		/// Button21_Click follows the stored Button; a handler that raises a long-running job on
		/// this thread blocks painting and input until it returns.
		/// </summary>
		private System.Windows.Forms.Button _Button21;
		private System.Windows.Forms.Button Button21
		{
			get
			{
				return this._Button21;
			}
			set
			{
				if (this._Button21 != null)
				{
					this._Button21.Click -= this.Button21_Click;
				}
				this._Button21 = value;
				if (this._Button21 != null)
				{
					this._Button21.Click += this.Button21_Click;
				}
			}
		}

		private System.Windows.Forms.Label _Label45;
		private System.Windows.Forms.Label Label45
		{
			get
			{
				return this._Label45;
			}
			set
			{
				this._Label45 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox14;
		private System.Windows.Forms.GroupBox GroupBox14
		{
			get
			{
				return this._GroupBox14;
			}
			set
			{
				this._GroupBox14 = value;
			}
		}

		private System.Windows.Forms.Label _Label44;
		private System.Windows.Forms.Label Label44
		{
			get
			{
				return this._Label44;
			}
			set
			{
				this._Label44 = value;
			}
		}

		/// <summary>
		/// RadioButton12 and RadioButton11 have no CheckedChanged wiring, so their choice can only
		/// be read from Checked when it is needed.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton12;
		private System.Windows.Forms.RadioButton RadioButton12
		{
			get
			{
				return this._RadioButton12;
			}
			set
			{
				this._RadioButton12 = value;
			}
		}

		private System.Windows.Forms.Label _Label43;
		private System.Windows.Forms.Label Label43
		{
			get
			{
				return this._Label43;
			}
			set
			{
				this._Label43 = value;
			}
		}

		private System.Windows.Forms.RadioButton _RadioButton11;
		private System.Windows.Forms.RadioButton RadioButton11
		{
			get
			{
				return this._RadioButton11;
			}
			set
			{
				this._RadioButton11 = value;
			}
		}

		private System.Windows.Forms.Label _Label41;
		private System.Windows.Forms.Label Label41
		{
			get
			{
				return this._Label41;
			}
			set
			{
				this._Label41 = value;
			}
		}

		private System.Windows.Forms.Label _Label40;
		private System.Windows.Forms.Label Label40
		{
			get
			{
				return this._Label40;
			}
			set
			{
				this._Label40 = value;
			}
		}

		/// <summary>
		/// ListBox2 and ListBox1 are plain holders; item and selection changes on them notify no
		/// handler through these setters.
		/// </summary>
		private System.Windows.Forms.ListBox _ListBox2;
		private System.Windows.Forms.ListBox ListBox2
		{
			get
			{
				return this._ListBox2;
			}
			set
			{
				this._ListBox2 = value;
			}
		}

		private System.Windows.Forms.ListBox _ListBox1;
		private System.Windows.Forms.ListBox ListBox1
		{
			get
			{
				return this._ListBox1;
			}
			set
			{
				this._ListBox1 = value;
			}
		}

		/// <summary>
		/// RadioButton26_CheckedChanged runs for both the check and the uncheck of this button; a
		/// handler doing work on selection should act only when Checked is true.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton26;
		private System.Windows.Forms.RadioButton RadioButton26
		{
			get
			{
				return this._RadioButton26;
			}
			set
			{
				if (this._RadioButton26 != null)
				{
					this._RadioButton26.CheckedChanged -= this.RadioButton26_CheckedChanged;
				}
				this._RadioButton26 = value;
				if (this._RadioButton26 != null)
				{
					this._RadioButton26.CheckedChanged += this.RadioButton26_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton25's setter follows the same guarded pattern: a null old value skips the -=,
		/// and a null new value skips the +=.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton25;
		private System.Windows.Forms.RadioButton RadioButton25
		{
			get
			{
				return this._RadioButton25;
			}
			set
			{
				if (this._RadioButton25 != null)
				{
					this._RadioButton25.CheckedChanged -= this.RadioButton25_CheckedChanged;
				}
				this._RadioButton25 = value;
				if (this._RadioButton25 != null)
				{
					this._RadioButton25.CheckedChanged += this.RadioButton25_CheckedChanged;
				}
			}
		}

		private System.Windows.Forms.Label _Label39;
		private System.Windows.Forms.Label Label39
		{
			get
			{
				return this._Label39;
			}
			set
			{
				this._Label39 = value;
			}
		}

		/// <summary>
		/// Assigning Checked = true to RadioButton24 in code raises RadioButton24_CheckedChanged
		/// just as a click does, so form setup that presets a choice runs the handler.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton24;
		private System.Windows.Forms.RadioButton RadioButton24
		{
			get
			{
				return this._RadioButton24;
			}
			set
			{
				if (this._RadioButton24 != null)
				{
					this._RadioButton24.CheckedChanged -= this.RadioButton24_CheckedChanged;
				}
				this._RadioButton24 = value;
				if (this._RadioButton24 != null)
				{
					this._RadioButton24.CheckedChanged += this.RadioButton24_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton23_CheckedChanged is attached per instance; two radio buttons stored in two
		/// properties never share a subscription, even when they point at the same handler name
		/// pattern.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton23;
		private System.Windows.Forms.RadioButton RadioButton23
		{
			get
			{
				return this._RadioButton23;
			}
			set
			{
				if (this._RadioButton23 != null)
				{
					this._RadioButton23.CheckedChanged -= this.RadioButton23_CheckedChanged;
				}
				this._RadioButton23 = value;
				if (this._RadioButton23 != null)
				{
					this._RadioButton23.CheckedChanged += this.RadioButton23_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton22's handler is moved before and after the store, so there is no instant when
		/// both the old and new button report to RadioButton22_CheckedChanged.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton22;
		private System.Windows.Forms.RadioButton RadioButton22
		{
			get
			{
				return this._RadioButton22;
			}
			set
			{
				if (this._RadioButton22 != null)
				{
					this._RadioButton22.CheckedChanged -= this.RadioButton22_CheckedChanged;
				}
				this._RadioButton22 = value;
				if (this._RadioButton22 != null)
				{
					this._RadioButton22.CheckedChanged += this.RadioButton22_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// GroupBox9 holds no events; disabling or hiding it stops its children from taking input,
		/// so their wired handlers also stop being raised by the user.
		/// </summary>
		private System.Windows.Forms.GroupBox _GroupBox9;
		private System.Windows.Forms.GroupBox GroupBox9
		{
			get
			{
				return this._GroupBox9;
			}
			set
			{
				this._GroupBox9 = value;
			}
		}

		/// <summary>
		/// Button6_Click is moved to the new Button when the property is reassigned; the old
		/// button, if still visible, keeps its appearance but no longer runs this handler.
		/// </summary>
		private System.Windows.Forms.Button _Button6;
		private System.Windows.Forms.Button Button6
		{
			get
			{
				return this._Button6;
			}
			set
			{
				if (this._Button6 != null)
				{
					this._Button6.Click -= this.Button6_Click;
				}
				this._Button6 = value;
				if (this._Button6 != null)
				{
					this._Button6.Click += this.Button6_Click;
				}
			}
		}

		/// <summary>
		/// GroupBox8 is a container reference only; its radio buttons form one exclusion set
		/// separate from those in other group boxes.
		/// </summary>
		private System.Windows.Forms.GroupBox _GroupBox8;
		private System.Windows.Forms.GroupBox GroupBox8
		{
			get
			{
				return this._GroupBox8;
			}
			set
			{
				this._GroupBox8 = value;
			}
		}

		/// <summary>
		/// RadioButton21_CheckedChanged fires once per change of this button's Checked value, never
		/// for a click on an already checked button, because the value does not change.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton21;
		private System.Windows.Forms.RadioButton RadioButton21
		{
			get
			{
				return this._RadioButton21;
			}
			set
			{
				if (this._RadioButton21 != null)
				{
					this._RadioButton21.CheckedChanged -= this.RadioButton21_CheckedChanged;
				}
				this._RadioButton21 = value;
				if (this._RadioButton21 != null)
				{
					this._RadioButton21.CheckedChanged += this.RadioButton21_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// MenuItem22_Click is attached to the stored item; clicking a disabled or hidden item
		/// raises nothing, though the subscription stays in place.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem22;
		private System.Windows.Forms.MenuItem MenuItem22
		{
			get
			{
				return this._MenuItem22;
			}
			set
			{
				if (this._MenuItem22 != null)
				{
					this._MenuItem22.Click -= this.MenuItem22_Click;
				}
				this._MenuItem22 = value;
				if (this._MenuItem22 != null)
				{
					this._MenuItem22.Click += this.MenuItem22_Click;
				}
			}
		}

		/// <summary>
		/// MenuItem26_Click is raised by PerformClick as well as by the user, so code can trigger
		/// the same action without simulating input.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem26;
		private System.Windows.Forms.MenuItem MenuItem26
		{
			get
			{
				return this._MenuItem26;
			}
			set
			{
				if (this._MenuItem26 != null)
				{
					this._MenuItem26.Click -= this.MenuItem26_Click;
				}
				this._MenuItem26 = value;
				if (this._MenuItem26 != null)
				{
					this._MenuItem26.Click += this.MenuItem26_Click;
				}
			}
		}

		/// <summary>
		/// RadioButton20_CheckedChanged also fires when the user tabs into a group and the arrow
		/// keys move the check onto this button.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton20;
		private System.Windows.Forms.RadioButton RadioButton20
		{
			get
			{
				return this._RadioButton20;
			}
			set
			{
				if (this._RadioButton20 != null)
				{
					this._RadioButton20.CheckedChanged -= this.RadioButton20_CheckedChanged;
				}
				this._RadioButton20 = value;
				if (this._RadioButton20 != null)
				{
					this._RadioButton20.CheckedChanged += this.RadioButton20_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton19's subscription is moved like the others: exactly one
		/// RadioButton19_CheckedChanged per instance currently held, none on instances that were
		/// replaced.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton19;
		private System.Windows.Forms.RadioButton RadioButton19
		{
			get
			{
				return this._RadioButton19;
			}
			set
			{
				if (this._RadioButton19 != null)
				{
					this._RadioButton19.CheckedChanged -= this.RadioButton19_CheckedChanged;
				}
				this._RadioButton19 = value;
				if (this._RadioButton19 != null)
				{
					this._RadioButton19.CheckedChanged += this.RadioButton19_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton18_CheckedChanged sees the sender as the button that changed; reading this
		/// property instead gives the same object only while no reassignment has happened.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton18;
		private System.Windows.Forms.RadioButton RadioButton18
		{
			get
			{
				return this._RadioButton18;
			}
			set
			{
				if (this._RadioButton18 != null)
				{
					this._RadioButton18.CheckedChanged -= this.RadioButton18_CheckedChanged;
				}
				this._RadioButton18 = value;
				if (this._RadioButton18 != null)
				{
					this._RadioButton18.CheckedChanged += this.RadioButton18_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton17_CheckedChanged runs on both edges, so a pair of buttons sharing a
		/// container yields two calls per switch, one with Checked false and one with Checked true.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton17;
		private System.Windows.Forms.RadioButton RadioButton17
		{
			get
			{
				return this._RadioButton17;
			}
			set
			{
				if (this._RadioButton17 != null)
				{
					this._RadioButton17.CheckedChanged -= this.RadioButton17_CheckedChanged;
				}
				this._RadioButton17 = value;
				if (this._RadioButton17 != null)
				{
					this._RadioButton17.CheckedChanged += this.RadioButton17_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// MenuItem28_Click does not toggle the item's Checked mark by itself; a check mark only
		/// changes if code assigns Checked.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem28;
		private System.Windows.Forms.MenuItem MenuItem28
		{
			get
			{
				return this._MenuItem28;
			}
			set
			{
				if (this._MenuItem28 != null)
				{
					this._MenuItem28.Click -= this.MenuItem28_Click;
				}
				this._MenuItem28 = value;
				if (this._MenuItem28 != null)
				{
					this._MenuItem28.Click += this.MenuItem28_Click;
				}
			}
		}

		/// <summary>
		/// ShowDialog returns DialogResult.OK when the user picks a file. FileName is meaningful
		/// after that, and Multiselect must be true for FileNames to hold more than one path.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog1
		{
			get
			{
				return this._OpenFileDialog1;
			}
			set
			{
				this._OpenFileDialog1 = value;
			}
		}

		/// <summary>
		/// RadioButton16_CheckedChanged follows the stored button. When this button is the one
		/// selected, focusing its container moves focus onto it without changing Checked, so no
		/// event fires.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton16;
		private System.Windows.Forms.RadioButton RadioButton16
		{
			get
			{
				return this._RadioButton16;
			}
			set
			{
				if (this._RadioButton16 != null)
				{
					this._RadioButton16.CheckedChanged -= this.RadioButton16_CheckedChanged;
				}
				this._RadioButton16 = value;
				if (this._RadioButton16 != null)
				{
					this._RadioButton16.CheckedChanged += this.RadioButton16_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// BeforeExpand fires before a node opens, and its TreeViewCancelEventArgs can set Cancel
		/// to stop the expansion. It fires on every expansion, not just the first, so children
		/// added on demand need a check to avoid being added twice.
		/// </summary>
		private System.Windows.Forms.TreeView _tvwRoot;
		private System.Windows.Forms.TreeView tvwRoot
		{
			get
			{
				return this._tvwRoot;
			}
			set
			{
				if (this._tvwRoot != null)
				{
					this._tvwRoot.BeforeExpand -= this.tvwRoot_BeforeExpand;
				}
				this._tvwRoot = value;
				if (this._tvwRoot != null)
				{
					this._tvwRoot.BeforeExpand += this.tvwRoot_BeforeExpand;
				}
			}
		}

		/// <summary>
		/// TreeView1 has its own BeforeExpand handler, separate from those of tvwRoot and
		/// TreeView2; calling Expand on a node in code raises it too.
		/// </summary>
		private System.Windows.Forms.TreeView _TreeView1;
		private System.Windows.Forms.TreeView TreeView1
		{
			get
			{
				return this._TreeView1;
			}
			set
			{
				if (this._TreeView1 != null)
				{
					this._TreeView1.BeforeExpand -= this.TreeView1_BeforeExpand;
				}
				this._TreeView1 = value;
				if (this._TreeView1 != null)
				{
					this._TreeView1.BeforeExpand += this.TreeView1_BeforeExpand;
				}
			}
		}

		/// <summary>
		/// RadioButton15_CheckedChanged is attached to the current instance; when the property is
		/// set to null no button reports to it until another is assigned.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton15;
		private System.Windows.Forms.RadioButton RadioButton15
		{
			get
			{
				return this._RadioButton15;
			}
			set
			{
				if (this._RadioButton15 != null)
				{
					this._RadioButton15.CheckedChanged -= this.RadioButton15_CheckedChanged;
				}
				this._RadioButton15 = value;
				if (this._RadioButton15 != null)
				{
					this._RadioButton15.CheckedChanged += this.RadioButton15_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// TreeView2_BeforeExpand is moved with the tree view; nodes of a replaced tree view expand
		/// without any handler from this property running.
		/// </summary>
		private System.Windows.Forms.TreeView _TreeView2;
		private System.Windows.Forms.TreeView TreeView2
		{
			get
			{
				return this._TreeView2;
			}
			set
			{
				if (this._TreeView2 != null)
				{
					this._TreeView2.BeforeExpand -= this.TreeView2_BeforeExpand;
				}
				this._TreeView2 = value;
				if (this._TreeView2 != null)
				{
					this._TreeView2.BeforeExpand += this.TreeView2_BeforeExpand;
				}
			}
		}

		/// <summary>
		/// GroupBox7, GroupBox6 and GroupBox5 are stored without wiring; they only scope the
		/// controls placed inside them.
		/// </summary>
		private System.Windows.Forms.GroupBox _GroupBox7;
		private System.Windows.Forms.GroupBox GroupBox7
		{
			get
			{
				return this._GroupBox7;
			}
			set
			{
				this._GroupBox7 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox6;
		private System.Windows.Forms.GroupBox GroupBox6
		{
			get
			{
				return this._GroupBox6;
			}
			set
			{
				this._GroupBox6 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox5;
		private System.Windows.Forms.GroupBox GroupBox5
		{
			get
			{
				return this._GroupBox5;
			}
			set
			{
				this._GroupBox5 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage29;
		private System.Windows.Forms.TabPage TabPage29
		{
			get
			{
				return this._TabPage29;
			}
			set
			{
				this._TabPage29 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage28;
		private System.Windows.Forms.TabPage TabPage28
		{
			get
			{
				return this._TabPage28;
			}
			set
			{
				this._TabPage28 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage26;
		private System.Windows.Forms.TabPage TabPage26
		{
			get
			{
				return this._TabPage26;
			}
			set
			{
				this._TabPage26 = value;
			}
		}

		/// <summary>
		/// TabControl11 stores no handler; selecting a tab in it runs nothing through this
		/// property.
		/// </summary>
		private System.Windows.Forms.TabControl _TabControl11;
		private System.Windows.Forms.TabControl TabControl11
		{
			get
			{
				return this._TabControl11;
			}
			set
			{
				this._TabControl11 = value;
			}
		}

		/// <summary>
		/// MenuItem19 through MenuItem1 without Click wiring are plain holders; selecting them runs
		/// no handler connected by their setters.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem19;
		private System.Windows.Forms.MenuItem MenuItem19
		{
			get
			{
				return this._MenuItem19;
			}
			set
			{
				this._MenuItem19 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem17;
		private System.Windows.Forms.MenuItem MenuItem17
		{
			get
			{
				return this._MenuItem17;
			}
			set
			{
				this._MenuItem17 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem16;
		private System.Windows.Forms.MenuItem MenuItem16
		{
			get
			{
				return this._MenuItem16;
			}
			set
			{
				this._MenuItem16 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem15;
		private System.Windows.Forms.MenuItem MenuItem15
		{
			get
			{
				return this._MenuItem15;
			}
			set
			{
				this._MenuItem15 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem14;
		private System.Windows.Forms.MenuItem MenuItem14
		{
			get
			{
				return this._MenuItem14;
			}
			set
			{
				this._MenuItem14 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem13;
		private System.Windows.Forms.MenuItem MenuItem13
		{
			get
			{
				return this._MenuItem13;
			}
			set
			{
				this._MenuItem13 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem11;
		private System.Windows.Forms.MenuItem MenuItem11
		{
			get
			{
				return this._MenuItem11;
			}
			set
			{
				this._MenuItem11 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem10;
		private System.Windows.Forms.MenuItem MenuItem10
		{
			get
			{
				return this._MenuItem10;
			}
			set
			{
				this._MenuItem10 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem9;
		private System.Windows.Forms.MenuItem MenuItem9
		{
			get
			{
				return this._MenuItem9;
			}
			set
			{
				this._MenuItem9 = value;
			}
		}

		/// <summary>
		/// MenuItem27_Click follows the stored item, so a menu item created and assigned at run
		/// time becomes active as soon as it is assigned here and added to a menu.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem27;
		private System.Windows.Forms.MenuItem MenuItem27
		{
			get
			{
				return this._MenuItem27;
			}
			set
			{
				if (this._MenuItem27 != null)
				{
					this._MenuItem27.Click -= this.MenuItem27_Click;
				}
				this._MenuItem27 = value;
				if (this._MenuItem27 != null)
				{
					this._MenuItem27.Click += this.MenuItem27_Click;
				}
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem8;
		private System.Windows.Forms.MenuItem MenuItem8
		{
			get
			{
				return this._MenuItem8;
			}
			set
			{
				this._MenuItem8 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem7;
		private System.Windows.Forms.MenuItem MenuItem7
		{
			get
			{
				return this._MenuItem7;
			}
			set
			{
				this._MenuItem7 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem6;
		private System.Windows.Forms.MenuItem MenuItem6
		{
			get
			{
				return this._MenuItem6;
			}
			set
			{
				this._MenuItem6 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem5;
		private System.Windows.Forms.MenuItem MenuItem5
		{
			get
			{
				return this._MenuItem5;
			}
			set
			{
				this._MenuItem5 = value;
			}
		}

		/// <summary>
		/// MenuItem4_Click is removed from the old item before the new one is stored, which keeps a
		/// shortcut on a discarded item from firing the handler.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem4;
		private System.Windows.Forms.MenuItem MenuItem4
		{
			get
			{
				return this._MenuItem4;
			}
			set
			{
				if (this._MenuItem4 != null)
				{
					this._MenuItem4.Click -= this.MenuItem4_Click;
				}
				this._MenuItem4 = value;
				if (this._MenuItem4 != null)
				{
					this._MenuItem4.Click += this.MenuItem4_Click;
				}
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem2;
		private System.Windows.Forms.MenuItem MenuItem2
		{
			get
			{
				return this._MenuItem2;
			}
			set
			{
				this._MenuItem2 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem1;
		private System.Windows.Forms.MenuItem MenuItem1
		{
			get
			{
				return this._MenuItem1;
			}
			set
			{
				this._MenuItem1 = value;
			}
		}

		/// <summary>
		/// A MainMenu takes effect once it is assigned to the form's Menu property; holding it in
		/// this field does not attach it.
		/// </summary>
		private System.Windows.Forms.MainMenu _MainMenu1;
		private System.Windows.Forms.MainMenu MainMenu1
		{
			get
			{
				return this._MainMenu1;
			}
			set
			{
				this._MainMenu1 = value;
			}
		}

		/// <summary>
		/// TextBox6, TextBox5 and TextBox4 are plain holders with no events wired through their
		/// setters.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox6;
		private System.Windows.Forms.TextBox TextBox6
		{
			get
			{
				return this._TextBox6;
			}
			set
			{
				this._TextBox6 = value;
			}
		}

		private System.Windows.Forms.TextBox _TextBox5;
		private System.Windows.Forms.TextBox TextBox5
		{
			get
			{
				return this._TextBox5;
			}
			set
			{
				this._TextBox5 = value;
			}
		}

		private System.Windows.Forms.TextBox _TextBox4;
		private System.Windows.Forms.TextBox TextBox4
		{
			get
			{
				return this._TextBox4;
			}
			set
			{
				this._TextBox4 = value;
			}
		}

		private System.Windows.Forms.Label _Label34;
		private System.Windows.Forms.Label Label34
		{
			get
			{
				return this._Label34;
			}
			set
			{
				this._Label34 = value;
			}
		}

		private System.Windows.Forms.Label _Label33;
		private System.Windows.Forms.Label Label33
		{
			get
			{
				return this._Label33;
			}
			set
			{
				this._Label33 = value;
			}
		}

		private System.Windows.Forms.Label _Label32;
		private System.Windows.Forms.Label Label32
		{
			get
			{
				return this._Label32;
			}
			set
			{
				this._Label32 = value;
			}
		}

		/// <summary>
		/// With OverwritePrompt true, the default, choosing an existing file asks the user to
		/// confirm first; FileName holds the chosen path after ShowDialog returns OK.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog1
		{
			get
			{
				return this._SaveFileDialog1;
			}
			set
			{
				this._SaveFileDialog1 = value;
			}
		}

		private System.Windows.Forms.Label _Label26;
		private System.Windows.Forms.Label Label26
		{
			get
			{
				return this._Label26;
			}
			set
			{
				this._Label26 = value;
			}
		}

		/// <summary>
		/// MenuItem29_Click is wired per instance; the same handler never fires twice for one
		/// click, because each assignment removes before it adds.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem29;
		private System.Windows.Forms.MenuItem MenuItem29
		{
			get
			{
				return this._MenuItem29;
			}
			set
			{
				if (this._MenuItem29 != null)
				{
					this._MenuItem29.Click -= this.MenuItem29_Click;
				}
				this._MenuItem29 = value;
				if (this._MenuItem29 != null)
				{
					this._MenuItem29.Click += this.MenuItem29_Click;
				}
			}
		}

		private System.Windows.Forms.Label _Label25;
		private System.Windows.Forms.Label Label25
		{
			get
			{
				return this._Label25;
			}
			set
			{
				this._Label25 = value;
			}
		}

		/// <summary>
		/// RichTextBox14_TextChanged runs on every text change, including loads done by code, so a
		/// bulk load calls it once per assignment rather than once per character.
		/// </summary>
		private System.Windows.Forms.RichTextBox _RichTextBox14;
		private System.Windows.Forms.RichTextBox RichTextBox14
		{
			get
			{
				return this._RichTextBox14;
			}
			set
			{
				if (this._RichTextBox14 != null)
				{
					this._RichTextBox14.TextChanged -= this.RichTextBox14_TextChanged;
				}
				this._RichTextBox14 = value;
				if (this._RichTextBox14 != null)
				{
					this._RichTextBox14.TextChanged += this.RichTextBox14_TextChanged;
				}
			}
		}

		/// <summary>
		/// MenuItem30_Click is attached to whichever item is stored. A separator item, whose Text
		/// is "-", raises no Click.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem30;
		private System.Windows.Forms.MenuItem MenuItem30
		{
			get
			{
				return this._MenuItem30;
			}
			set
			{
				if (this._MenuItem30 != null)
				{
					this._MenuItem30.Click -= this.MenuItem30_Click;
				}
				this._MenuItem30 = value;
				if (this._MenuItem30 != null)
				{
					this._MenuItem30.Click += this.MenuItem30_Click;
				}
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox13;
		private System.Windows.Forms.RichTextBox RichTextBox13
		{
			get
			{
				return this._RichTextBox13;
			}
			set
			{
				this._RichTextBox13 = value;
			}
		}

		/// <summary>
		/// RadioButton10 is wired while RadioButton9 is not; when they share a container, a switch
		/// between them calls RadioButton10_CheckedChanged once and nothing for RadioButton9.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton10;
		private System.Windows.Forms.RadioButton RadioButton10
		{
			get
			{
				return this._RadioButton10;
			}
			set
			{
				if (this._RadioButton10 != null)
				{
					this._RadioButton10.CheckedChanged -= this.RadioButton10_CheckedChanged;
				}
				this._RadioButton10 = value;
				if (this._RadioButton10 != null)
				{
					this._RadioButton10.CheckedChanged += this.RadioButton10_CheckedChanged;
				}
			}
		}

		private System.Windows.Forms.RadioButton _RadioButton9;
		private System.Windows.Forms.RadioButton RadioButton9
		{
			get
			{
				return this._RadioButton9;
			}
			set
			{
				this._RadioButton9 = value;
			}
		}

		/// <summary>
		/// RadioButton8_CheckedChanged runs with the new Checked value already in place, so the
		/// handler reads the outcome, not the prior state.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton8;
		private System.Windows.Forms.RadioButton RadioButton8
		{
			get
			{
				return this._RadioButton8;
			}
			set
			{
				if (this._RadioButton8 != null)
				{
					this._RadioButton8.CheckedChanged -= this.RadioButton8_CheckedChanged;
				}
				this._RadioButton8 = value;
				if (this._RadioButton8 != null)
				{
					this._RadioButton8.CheckedChanged += this.RadioButton8_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// ComboBox3 has no SelectedIndexChanged wiring, unlike ComboBox1, ComboBox2 and ComboBox4
		/// through ComboBox7.
		/// </summary>
		private System.Windows.Forms.ComboBox _ComboBox3;
		private System.Windows.Forms.ComboBox ComboBox3
		{
			get
			{
				return this._ComboBox3;
			}
			set
			{
				this._ComboBox3 = value;
			}
		}

		/// <summary>
		/// MenuItem32_Click follows the stored item; a handler that opens a modal dialog blocks the
		/// rest of the form until the dialog closes.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem32;
		private System.Windows.Forms.MenuItem MenuItem32
		{
			get
			{
				return this._MenuItem32;
			}
			set
			{
				if (this._MenuItem32 != null)
				{
					this._MenuItem32.Click -= this.MenuItem32_Click;
				}
				this._MenuItem32 = value;
				if (this._MenuItem32 != null)
				{
					this._MenuItem32.Click += this.MenuItem32_Click;
				}
			}
		}

		private System.Windows.Forms.Label _Label36;
		private System.Windows.Forms.Label Label36
		{
			get
			{
				return this._Label36;
			}
			set
			{
				this._Label36 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox4;
		private System.Windows.Forms.GroupBox GroupBox4
		{
			get
			{
				return this._GroupBox4;
			}
			set
			{
				this._GroupBox4 = value;
			}
		}

		/// <summary>
		/// DataGrid4 stores only the grid reference; its data source and any current-cell handling
		/// are not set through this property.
		/// </summary>
		private System.Windows.Forms.DataGrid _DataGrid4;
		private System.Windows.Forms.DataGrid DataGrid4
		{
			get
			{
				return this._DataGrid4;
			}
			set
			{
				this._DataGrid4 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox10;
		private System.Windows.Forms.GroupBox GroupBox10
		{
			get
			{
				return this._GroupBox10;
			}
			set
			{
				this._GroupBox10 = value;
			}
		}

		/// <summary>
		/// RadioButton7_CheckedChanged and RadioButton6_CheckedChanged are separate handlers; a
		/// switch between the two, if they share a container, calls both in one user action.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton7;
		private System.Windows.Forms.RadioButton RadioButton7
		{
			get
			{
				return this._RadioButton7;
			}
			set
			{
				if (this._RadioButton7 != null)
				{
					this._RadioButton7.CheckedChanged -= this.RadioButton7_CheckedChanged;
				}
				this._RadioButton7 = value;
				if (this._RadioButton7 != null)
				{
					this._RadioButton7.CheckedChanged += this.RadioButton7_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton6's subscription is moved on assignment; when null is assigned,
		/// RadioButton6_CheckedChanged stays detached until a new button is stored.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton6;
		private System.Windows.Forms.RadioButton RadioButton6
		{
			get
			{
				return this._RadioButton6;
			}
			set
			{
				if (this._RadioButton6 != null)
				{
					this._RadioButton6.CheckedChanged -= this.RadioButton6_CheckedChanged;
				}
				this._RadioButton6 = value;
				if (this._RadioButton6 != null)
				{
					this._RadioButton6.CheckedChanged += this.RadioButton6_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// With ThreeState on, Indeterminate counts as Checked, so moving CheckBox3 from Checked to
		/// Indeterminate raises CheckStateChanged but not CheckedChanged, and
		/// CheckBox3_CheckedChanged does not run.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox3;
		private System.Windows.Forms.CheckBox CheckBox3
		{
			get
			{
				return this._CheckBox3;
			}
			set
			{
				if (this._CheckBox3 != null)
				{
					this._CheckBox3.CheckedChanged -= this.CheckBox3_CheckedChanged;
				}
				this._CheckBox3 = value;
				if (this._CheckBox3 != null)
				{
					this._CheckBox3.CheckedChanged += this.CheckBox3_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton5_CheckedChanged fires for programmatic as well as user changes, so a handler
		/// that writes Checked on a sibling will cause further CheckedChanged calls on that
		/// sibling.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton5;
		private System.Windows.Forms.RadioButton RadioButton5
		{
			get
			{
				return this._RadioButton5;
			}
			set
			{
				if (this._RadioButton5 != null)
				{
					this._RadioButton5.CheckedChanged -= this.RadioButton5_CheckedChanged;
				}
				this._RadioButton5 = value;
				if (this._RadioButton5 != null)
				{
					this._RadioButton5.CheckedChanged += this.RadioButton5_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// CheckBox4_CheckedChanged is attached per instance; assigning Checked its current value
		/// raises no event, because nothing flips.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox4;
		private System.Windows.Forms.CheckBox CheckBox4
		{
			get
			{
				return this._CheckBox4;
			}
			set
			{
				if (this._CheckBox4 != null)
				{
					this._CheckBox4.CheckedChanged -= this.CheckBox4_CheckedChanged;
				}
				this._CheckBox4 = value;
				if (this._CheckBox4 != null)
				{
					this._CheckBox4.CheckedChanged += this.CheckBox4_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton4 and RadioButton3 each carry their own handler, moved on assignment like
		/// every other wired button here.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton4;
		private System.Windows.Forms.RadioButton RadioButton4
		{
			get
			{
				return this._RadioButton4;
			}
			set
			{
				if (this._RadioButton4 != null)
				{
					this._RadioButton4.CheckedChanged -= this.RadioButton4_CheckedChanged;
				}
				this._RadioButton4 = value;
				if (this._RadioButton4 != null)
				{
					this._RadioButton4.CheckedChanged += this.RadioButton4_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton3_CheckedChanged runs after the check has moved; by then any sibling in the
		/// same container has already had Checked cleared.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton3;
		private System.Windows.Forms.RadioButton RadioButton3
		{
			get
			{
				return this._RadioButton3;
			}
			set
			{
				if (this._RadioButton3 != null)
				{
					this._RadioButton3.CheckedChanged -= this.RadioButton3_CheckedChanged;
				}
				this._RadioButton3 = value;
				if (this._RadioButton3 != null)
				{
					this._RadioButton3.CheckedChanged += this.RadioButton3_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// CheckBox5_CheckedChanged fires on a click because the default AutoCheck toggles Checked;
		/// with AutoCheck false, a click raises Click but no CheckedChanged.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox5;
		private System.Windows.Forms.CheckBox CheckBox5
		{
			get
			{
				return this._CheckBox5;
			}
			set
			{
				if (this._CheckBox5 != null)
				{
					this._CheckBox5.CheckedChanged -= this.CheckBox5_CheckedChanged;
				}
				this._CheckBox5 = value;
				if (this._CheckBox5 != null)
				{
					this._CheckBox5.CheckedChanged += this.CheckBox5_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton2_CheckedChanged is detached from the old button first, so a replaced radio
		/// button can go on being clicked without running this handler.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton2;
		private System.Windows.Forms.RadioButton RadioButton2
		{
			get
			{
				return this._RadioButton2;
			}
			set
			{
				if (this._RadioButton2 != null)
				{
					this._RadioButton2.CheckedChanged -= this.RadioButton2_CheckedChanged;
				}
				this._RadioButton2 = value;
				if (this._RadioButton2 != null)
				{
					this._RadioButton2.CheckedChanged += this.RadioButton2_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton1_CheckedChanged follows the stored instance; pairing it with a sibling in
		/// one container gives two calls per switch, one per button.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton1;
		private System.Windows.Forms.RadioButton RadioButton1
		{
			get
			{
				return this._RadioButton1;
			}
			set
			{
				if (this._RadioButton1 != null)
				{
					this._RadioButton1.CheckedChanged -= this.RadioButton1_CheckedChanged;
				}
				this._RadioButton1 = value;
				if (this._RadioButton1 != null)
				{
					this._RadioButton1.CheckedChanged += this.RadioButton1_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// CheckBox7_CheckedChanged and CheckBox8_CheckedChanged are independent; check boxes never
		/// exclude one another, so both can fire and both can end up checked.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox7;
		private System.Windows.Forms.CheckBox CheckBox7
		{
			get
			{
				return this._CheckBox7;
			}
			set
			{
				if (this._CheckBox7 != null)
				{
					this._CheckBox7.CheckedChanged -= this.CheckBox7_CheckedChanged;
				}
				this._CheckBox7 = value;
				if (this._CheckBox7 != null)
				{
					this._CheckBox7.CheckedChanged += this.CheckBox7_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// CheckBox8's setter uses the same guarded detach and attach; on a first assignment only
		/// the += part runs.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox8;
		private System.Windows.Forms.CheckBox CheckBox8
		{
			get
			{
				return this._CheckBox8;
			}
			set
			{
				if (this._CheckBox8 != null)
				{
					this._CheckBox8.CheckedChanged -= this.CheckBox8_CheckedChanged;
				}
				this._CheckBox8 = value;
				if (this._CheckBox8 != null)
				{
					this._CheckBox8.CheckedChanged += this.CheckBox8_CheckedChanged;
				}
			}
		}

		private System.Windows.Forms.Label _Label79;
		private System.Windows.Forms.Label Label79
		{
			get
			{
				return this._Label79;
			}
			set
			{
				this._Label79 = value;
			}
		}

		/// <summary>
		/// GroupBox3, GroupBox2 and GroupBox1 are plain containers without subscriptions.
		/// </summary>
		private System.Windows.Forms.GroupBox _GroupBox3;
		private System.Windows.Forms.GroupBox GroupBox3
		{
			get
			{
				return this._GroupBox3;
			}
			set
			{
				this._GroupBox3 = value;
			}
		}

		private System.Windows.Forms.Label _Label80;
		private System.Windows.Forms.Label Label80
		{
			get
			{
				return this._Label80;
			}
			set
			{
				this._Label80 = value;
			}
		}

		private System.Windows.Forms.Label _Label81;
		private System.Windows.Forms.Label Label81
		{
			get
			{
				return this._Label81;
			}
			set
			{
				this._Label81 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox2;
		private System.Windows.Forms.GroupBox GroupBox2
		{
			get
			{
				return this._GroupBox2;
			}
			set
			{
				this._GroupBox2 = value;
			}
		}

		private System.Windows.Forms.Label _Label82;
		private System.Windows.Forms.Label Label82
		{
			get
			{
				return this._Label82;
			}
			set
			{
				this._Label82 = value;
			}
		}

		private System.Windows.Forms.Label _Label83;
		private System.Windows.Forms.Label Label83
		{
			get
			{
				return this._Label83;
			}
			set
			{
				this._Label83 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox1;
		private System.Windows.Forms.GroupBox GroupBox1
		{
			get
			{
				return this._GroupBox1;
			}
			set
			{
				this._GroupBox1 = value;
			}
		}

		/// <summary>
		/// Button26_Click is moved with the button; a handler that disables Button26 during the
		/// work and enables it after keeps repeated clicks from queuing duplicate runs.
		/// </summary>
		private System.Windows.Forms.Button _Button26;
		private System.Windows.Forms.Button Button26
		{
			get
			{
				return this._Button26;
			}
			set
			{
				if (this._Button26 != null)
				{
					this._Button26.Click -= this.Button26_Click;
				}
				this._Button26 = value;
				if (this._Button26 != null)
				{
					this._Button26.Click += this.Button26_Click;
				}
			}
		}

		/// <summary>
		/// CheckBox1_CheckedChanged runs on both edges of the toggle, so the handler has to read
		/// Checked to tell on from off.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox1;
		private System.Windows.Forms.CheckBox CheckBox1
		{
			get
			{
				return this._CheckBox1;
			}
			set
			{
				if (this._CheckBox1 != null)
				{
					this._CheckBox1.CheckedChanged -= this.CheckBox1_CheckedChanged;
				}
				this._CheckBox1 = value;
				if (this._CheckBox1 != null)
				{
					this._CheckBox1.CheckedChanged += this.CheckBox1_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// CheckBox2_CheckedChanged is attached to the current instance; setting the property to
		/// null leaves the handler with no source.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox2;
		private System.Windows.Forms.CheckBox CheckBox2
		{
			get
			{
				return this._CheckBox2;
			}
			set
			{
				if (this._CheckBox2 != null)
				{
					this._CheckBox2.CheckedChanged -= this.CheckBox2_CheckedChanged;
				}
				this._CheckBox2 = value;
				if (this._CheckBox2 != null)
				{
					this._CheckBox2.CheckedChanged += this.CheckBox2_CheckedChanged;
				}
			}
		}

		private System.Windows.Forms.Label _Label35;
		private System.Windows.Forms.Label Label35
		{
			get
			{
				return this._Label35;
			}
			set
			{
				this._Label35 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage20;
		private System.Windows.Forms.TabPage TabPage20
		{
			get
			{
				return this._TabPage20;
			}
			set
			{
				this._TabPage20 = value;
			}
		}

		private System.Windows.Forms.Label _Label88;
		private System.Windows.Forms.Label Label88
		{
			get
			{
				return this._Label88;
			}
			set
			{
				this._Label88 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage19;
		private System.Windows.Forms.TabPage TabPage19
		{
			get
			{
				return this._TabPage19;
			}
			set
			{
				this._TabPage19 = value;
			}
		}

		private System.Windows.Forms.Label _Label89;
		private System.Windows.Forms.Label Label89
		{
			get
			{
				return this._Label89;
			}
			set
			{
				this._Label89 = value;
			}
		}

		/// <summary>
		/// TabControl9, TabControl8 and TabControl10 carry no event wiring; tab changes inside them
		/// reach nothing through these setters.
		/// </summary>
		private System.Windows.Forms.TabControl _TabControl9;
		private System.Windows.Forms.TabControl TabControl9
		{
			get
			{
				return this._TabControl9;
			}
			set
			{
				this._TabControl9 = value;
			}
		}

		/// <summary>
		/// A ToolBarButton has no Click event of its own. A press reaches the owning ToolBar's
		/// ButtonClick, whose e.Button identifies the button, so references like this one are what
		/// a handler compares against.
		/// </summary>
		private System.Windows.Forms.ToolBarButton _ToolBarButton1;
		private System.Windows.Forms.ToolBarButton ToolBarButton1
		{
			get
			{
				return this._ToolBarButton1;
			}
			set
			{
				this._ToolBarButton1 = value;
			}
		}

		private System.Windows.Forms.Label _Label90;
		private System.Windows.Forms.Label Label90
		{
			get
			{
				return this._Label90;
			}
			set
			{
				this._Label90 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage17;
		private System.Windows.Forms.TabPage TabPage17
		{
			get
			{
				return this._TabPage17;
			}
			set
			{
				this._TabPage17 = value;
			}
		}

		/// <summary>
		/// ToolBar13_ButtonClick receives every button press on this toolbar; e.Button tells which
		/// one, for example by comparing it to a stored ToolBarButton or by looking up its index in
		/// Buttons.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar13;
		private System.Windows.Forms.ToolBar ToolBar13
		{
			get
			{
				return this._ToolBar13;
			}
			set
			{
				// Removing ButtonClick from the old toolbar first keeps a replaced toolbar, still
				// on screen, from driving ToolBar13_ButtonClick.
				if (this._ToolBar13 != null)
				{
					this._ToolBar13.ButtonClick -= this.ToolBar13_ButtonClick;
				}
				this._ToolBar13 = value;
				if (this._ToolBar13 != null)
				{
					this._ToolBar13.ButtonClick += this.ToolBar13_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.Label _Label91;
		private System.Windows.Forms.Label Label91
		{
			get
			{
				return this._Label91;
			}
			set
			{
				this._Label91 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage16;
		private System.Windows.Forms.TabPage TabPage16
		{
			get
			{
				return this._TabPage16;
			}
			set
			{
				this._TabPage16 = value;
			}
		}

		private System.Windows.Forms.TabControl _TabControl8;
		private System.Windows.Forms.TabControl TabControl8
		{
			get
			{
				return this._TabControl8;
			}
			set
			{
				this._TabControl8 = value;
			}
		}

		private System.Windows.Forms.Label _Label24;
		private System.Windows.Forms.Label Label24
		{
			get
			{
				return this._Label24;
			}
			set
			{
				this._Label24 = value;
			}
		}

		private System.Windows.Forms.Label _Label23;
		private System.Windows.Forms.Label Label23
		{
			get
			{
				return this._Label23;
			}
			set
			{
				this._Label23 = value;
			}
		}

		private System.Windows.Forms.Label _Label22;
		private System.Windows.Forms.Label Label22
		{
			get
			{
				return this._Label22;
			}
			set
			{
				this._Label22 = value;
			}
		}

		private System.Windows.Forms.Label _Label21;
		private System.Windows.Forms.Label Label21
		{
			get
			{
				return this._Label21;
			}
			set
			{
				this._Label21 = value;
			}
		}

		private System.Windows.Forms.Label _Label20;
		private System.Windows.Forms.Label Label20
		{
			get
			{
				return this._Label20;
			}
			set
			{
				this._Label20 = value;
			}
		}

		private System.Windows.Forms.Label _Label92;
		private System.Windows.Forms.Label Label92
		{
			get
			{
				return this._Label92;
			}
			set
			{
				this._Label92 = value;
			}
		}

		private System.Windows.Forms.Label _Label19;
		private System.Windows.Forms.Label Label19
		{
			get
			{
				return this._Label19;
			}
			set
			{
				this._Label19 = value;
			}
		}

		private System.Windows.Forms.Label _Label18;
		private System.Windows.Forms.Label Label18
		{
			get
			{
				return this._Label18;
			}
			set
			{
				this._Label18 = value;
			}
		}

		private System.Windows.Forms.Label _Label93;
		private System.Windows.Forms.Label Label93
		{
			get
			{
				return this._Label93;
			}
			set
			{
				this._Label93 = value;
			}
		}

		private System.Windows.Forms.Label _Label94;
		private System.Windows.Forms.Label Label94
		{
			get
			{
				return this._Label94;
			}
			set
			{
				this._Label94 = value;
			}
		}

		private System.Windows.Forms.Label _Label17;
		private System.Windows.Forms.Label Label17
		{
			get
			{
				return this._Label17;
			}
			set
			{
				this._Label17 = value;
			}
		}

		private System.Windows.Forms.Label _Label95;
		private System.Windows.Forms.Label Label95
		{
			get
			{
				return this._Label95;
			}
			set
			{
				this._Label95 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox17;
		private System.Windows.Forms.GroupBox GroupBox17
		{
			get
			{
				return this._GroupBox17;
			}
			set
			{
				this._GroupBox17 = value;
			}
		}

		private System.Windows.Forms.Label _Label16;
		private System.Windows.Forms.Label Label16
		{
			get
			{
				return this._Label16;
			}
			set
			{
				this._Label16 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox18;
		private System.Windows.Forms.GroupBox GroupBox18
		{
			get
			{
				return this._GroupBox18;
			}
			set
			{
				this._GroupBox18 = value;
			}
		}

		private System.Windows.Forms.Label _Label15;
		private System.Windows.Forms.Label Label15
		{
			get
			{
				return this._Label15;
			}
			set
			{
				this._Label15 = value;
			}
		}

		/// <summary>
		/// An ImageList is a component, not a control, so it never appears in a Controls
		/// collection; controls refer to its images by ImageIndex, counting from zero.
		/// </summary>
		private System.Windows.Forms.ImageList _ImageList1;
		private System.Windows.Forms.ImageList ImageList1
		{
			get
			{
				return this._ImageList1;
			}
			set
			{
				this._ImageList1 = value;
			}
		}

		/// <summary>
		/// DataGrid1 is a reference holder only; nothing here binds data to it or handles its
		/// navigation events.
		/// </summary>
		private System.Windows.Forms.DataGrid _DataGrid1;
		private System.Windows.Forms.DataGrid DataGrid1
		{
			get
			{
				return this._DataGrid1;
			}
			set
			{
				this._DataGrid1 = value;
			}
		}

		private System.Windows.Forms.Label _Label14;
		private System.Windows.Forms.Label Label14
		{
			get
			{
				return this._Label14;
			}
			set
			{
				this._Label14 = value;
			}
		}

		/// <summary>
		/// Panel1 is a plain container; hiding it hides every child, and a hidden control takes no
		/// input, so wired handlers on those children are not raised by the user.
		/// </summary>
		private System.Windows.Forms.Panel _Panel1;
		private System.Windows.Forms.Panel Panel1
		{
			get
			{
				return this._Panel1;
			}
			set
			{
				this._Panel1 = value;
			}
		}

		private System.Windows.Forms.Label _Label13;
		private System.Windows.Forms.Label Label13
		{
			get
			{
				return this._Label13;
			}
			set
			{
				this._Label13 = value;
			}
		}

		private System.Windows.Forms.Label _Label12;
		private System.Windows.Forms.Label Label12
		{
			get
			{
				return this._Label12;
			}
			set
			{
				this._Label12 = value;
			}
		}

		private System.Windows.Forms.Label _Label11;
		private System.Windows.Forms.Label Label11
		{
			get
			{
				return this._Label11;
			}
			set
			{
				this._Label11 = value;
			}
		}

		/// <summary>
		/// ToolBar2_ButtonClick is raised for all buttons on ToolBar2; a drop-down button's arrow
		/// raises ButtonDropDown instead, which is not wired here.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar2;
		private System.Windows.Forms.ToolBar ToolBar2
		{
			get
			{
				return this._ToolBar2;
			}
			set
			{
				if (this._ToolBar2 != null)
				{
					this._ToolBar2.ButtonClick -= this.ToolBar2_ButtonClick;
				}
				this._ToolBar2 = value;
				if (this._ToolBar2 != null)
				{
					this._ToolBar2.ButtonClick += this.ToolBar2_ButtonClick;
				}
			}
		}

		/// <summary>
		/// ToolBarButton3 through ToolBarButton6 raise nothing themselves; their presses arrive
		/// through the ButtonClick of whichever toolbar owns them.
		/// </summary>
		private System.Windows.Forms.ToolBarButton _ToolBarButton3;
		private System.Windows.Forms.ToolBarButton ToolBarButton3
		{
			get
			{
				return this._ToolBarButton3;
			}
			set
			{
				this._ToolBarButton3 = value;
			}
		}

		private System.Windows.Forms.Label _Label10;
		private System.Windows.Forms.Label Label10
		{
			get
			{
				return this._Label10;
			}
			set
			{
				this._Label10 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton4;
		private System.Windows.Forms.ToolBarButton ToolBarButton4
		{
			get
			{
				return this._ToolBarButton4;
			}
			set
			{
				this._ToolBarButton4 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton5;
		private System.Windows.Forms.ToolBarButton ToolBarButton5
		{
			get
			{
				return this._ToolBarButton5;
			}
			set
			{
				this._ToolBarButton5 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton6;
		private System.Windows.Forms.ToolBarButton ToolBarButton6
		{
			get
			{
				return this._ToolBarButton6;
			}
			set
			{
				this._ToolBarButton6 = value;
			}
		}

		private System.Windows.Forms.Label _Label9;
		private System.Windows.Forms.Label Label9
		{
			get
			{
				return this._Label9;
			}
			set
			{
				this._Label9 = value;
			}
		}

		private System.Windows.Forms.TabControl _TabControl10;
		private System.Windows.Forms.TabControl TabControl10
		{
			get
			{
				return this._TabControl10;
			}
			set
			{
				this._TabControl10 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage18;
		private System.Windows.Forms.TabPage TabPage18
		{
			get
			{
				return this._TabPage18;
			}
			set
			{
				this._TabPage18 = value;
			}
		}

		private System.Windows.Forms.Label _Label8;
		private System.Windows.Forms.Label Label8
		{
			get
			{
				return this._Label8;
			}
			set
			{
				this._Label8 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage21;
		private System.Windows.Forms.TabPage TabPage21
		{
			get
			{
				return this._TabPage21;
			}
			set
			{
				this._TabPage21 = value;
			}
		}

		private System.Windows.Forms.Label _Label84;
		private System.Windows.Forms.Label Label84
		{
			get
			{
				return this._Label84;
			}
			set
			{
				this._Label84 = value;
			}
		}

		private System.Windows.Forms.Label _Label7;
		private System.Windows.Forms.Label Label7
		{
			get
			{
				return this._Label7;
			}
			set
			{
				this._Label7 = value;
			}
		}

		private System.Windows.Forms.Label _Label85;
		private System.Windows.Forms.Label Label85
		{
			get
			{
				return this._Label85;
			}
			set
			{
				this._Label85 = value;
			}
		}

		private System.Windows.Forms.Label _Label55;
		private System.Windows.Forms.Label Label55
		{
			get
			{
				return this._Label55;
			}
			set
			{
				this._Label55 = value;
			}
		}

		private System.Windows.Forms.Label _Label31;
		private System.Windows.Forms.Label Label31
		{
			get
			{
				return this._Label31;
			}
			set
			{
				this._Label31 = value;
			}
		}

		private System.Windows.Forms.Label _Label6;
		private System.Windows.Forms.Label Label6
		{
			get
			{
				return this._Label6;
			}
			set
			{
				this._Label6 = value;
			}
		}

		private System.Windows.Forms.Label _Label37;
		private System.Windows.Forms.Label Label37
		{
			get
			{
				return this._Label37;
			}
			set
			{
				this._Label37 = value;
			}
		}

		private System.Windows.Forms.Label _Label42;
		private System.Windows.Forms.Label Label42
		{
			get
			{
				return this._Label42;
			}
			set
			{
				this._Label42 = value;
			}
		}

		private System.Windows.Forms.Label _Label53;
		private System.Windows.Forms.Label Label53
		{
			get
			{
				return this._Label53;
			}
			set
			{
				this._Label53 = value;
			}
		}

		private System.Windows.Forms.Label _Label5;
		private System.Windows.Forms.Label Label5
		{
			get
			{
				return this._Label5;
			}
			set
			{
				this._Label5 = value;
			}
		}

		private System.Windows.Forms.Label _Label54;
		private System.Windows.Forms.Label Label54
		{
			get
			{
				return this._Label54;
			}
			set
			{
				this._Label54 = value;
			}
		}

		private System.Windows.Forms.Label _Label30;
		private System.Windows.Forms.Label Label30
		{
			get
			{
				return this._Label30;
			}
			set
			{
				this._Label30 = value;
			}
		}

		private System.Windows.Forms.Label _Label29;
		private System.Windows.Forms.Label Label29
		{
			get
			{
				return this._Label29;
			}
			set
			{
				this._Label29 = value;
			}
		}

		private System.Windows.Forms.Label _Label4;
		private System.Windows.Forms.Label Label4
		{
			get
			{
				return this._Label4;
			}
			set
			{
				this._Label4 = value;
			}
		}

		private System.Windows.Forms.Label _Label28;
		private System.Windows.Forms.Label Label28
		{
			get
			{
				return this._Label28;
			}
			set
			{
				this._Label28 = value;
			}
		}

		private System.Windows.Forms.Label _Label27;
		private System.Windows.Forms.Label Label27
		{
			get
			{
				return this._Label27;
			}
			set
			{
				this._Label27 = value;
			}
		}

		private System.Windows.Forms.Label _Label51;
		private System.Windows.Forms.Label Label51
		{
			get
			{
				return this._Label51;
			}
			set
			{
				this._Label51 = value;
			}
		}

		private System.Windows.Forms.Label _Label3;
		private System.Windows.Forms.Label Label3
		{
			get
			{
				return this._Label3;
			}
			set
			{
				this._Label3 = value;
			}
		}

		private System.Windows.Forms.Label _Label100;
		private System.Windows.Forms.Label Label100
		{
			get
			{
				return this._Label100;
			}
			set
			{
				this._Label100 = value;
			}
		}

		private System.Windows.Forms.Label _Label101;
		private System.Windows.Forms.Label Label101
		{
			get
			{
				return this._Label101;
			}
			set
			{
				this._Label101 = value;
			}
		}

		private System.Windows.Forms.Label _Label2;
		private System.Windows.Forms.Label Label2
		{
			get
			{
				return this._Label2;
			}
			set
			{
				this._Label2 = value;
			}
		}

		private System.Windows.Forms.Label _Label102;
		private System.Windows.Forms.Label Label102
		{
			get
			{
				return this._Label102;
			}
			set
			{
				this._Label102 = value;
			}
		}

		private System.Windows.Forms.Label _Label103;
		private System.Windows.Forms.Label Label103
		{
			get
			{
				return this._Label103;
			}
			set
			{
				this._Label103 = value;
			}
		}

		private System.Windows.Forms.Label _Label104;
		private System.Windows.Forms.Label Label104
		{
			get
			{
				return this._Label104;
			}
			set
			{
				this._Label104 = value;
			}
		}

		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Label Label1
		{
			get
			{
				return this._Label1;
			}
			set
			{
				this._Label1 = value;
			}
		}

		private System.Windows.Forms.Label _Label105;
		private System.Windows.Forms.Label Label105
		{
			get
			{
				return this._Label105;
			}
			set
			{
				this._Label105 = value;
			}
		}

		private System.Windows.Forms.Label _Label52;
		private System.Windows.Forms.Label Label52
		{
			get
			{
				return this._Label52;
			}
			set
			{
				this._Label52 = value;
			}
		}

		private System.Windows.Forms.PictureBox _PictureBox6;
		private System.Windows.Forms.PictureBox PictureBox6
		{
			get
			{
				return this._PictureBox6;
			}
			set
			{
				this._PictureBox6 = value;
			}
		}

		private System.Windows.Forms.Label _Label59;
		private System.Windows.Forms.Label Label59
		{
			get
			{
				return this._Label59;
			}
			set
			{
				this._Label59 = value;
			}
		}

		private System.Windows.Forms.PictureBox _PictureBox5;
		private System.Windows.Forms.PictureBox PictureBox5
		{
			get
			{
				return this._PictureBox5;
			}
			set
			{
				this._PictureBox5 = value;
			}
		}

		private System.Windows.Forms.Label _Label96;
		private System.Windows.Forms.Label Label96
		{
			get
			{
				return this._Label96;
			}
			set
			{
				this._Label96 = value;
			}
		}

		private System.Windows.Forms.Label _Label97;
		private System.Windows.Forms.Label Label97
		{
			get
			{
				return this._Label97;
			}
			set
			{
				this._Label97 = value;
			}
		}

		private System.Windows.Forms.PictureBox _PictureBox4;
		private System.Windows.Forms.PictureBox PictureBox4
		{
			get
			{
				return this._PictureBox4;
			}
			set
			{
				this._PictureBox4 = value;
			}
		}

		private System.Windows.Forms.Label _Label98;
		private System.Windows.Forms.Label Label98
		{
			get
			{
				return this._Label98;
			}
			set
			{
				this._Label98 = value;
			}
		}

		private System.Windows.Forms.Label _Label99;
		private System.Windows.Forms.Label Label99
		{
			get
			{
				return this._Label99;
			}
			set
			{
				this._Label99 = value;
			}
		}

		private System.Windows.Forms.PictureBox _PictureBox7;
		private System.Windows.Forms.PictureBox PictureBox7
		{
			get
			{
				return this._PictureBox7;
			}
			set
			{
				this._PictureBox7 = value;
			}
		}

		private System.Windows.Forms.PictureBox _PictureBox3;
		private System.Windows.Forms.PictureBox PictureBox3
		{
			get
			{
				return this._PictureBox3;
			}
			set
			{
				this._PictureBox3 = value;
			}
		}

		private System.Windows.Forms.GroupBox _GroupBox19;
		private System.Windows.Forms.GroupBox GroupBox19
		{
			get
			{
				return this._GroupBox19;
			}
			set
			{
				this._GroupBox19 = value;
			}
		}

		/// <summary>
		/// SelectedIndexChanged fires when code sets SelectedIndex or SelectedItem as well as on
		/// user picks, and fires with -1 when code clears the selection, so
		/// ComboBox1_SelectedIndexChanged must allow for -1.
		/// </summary>
		private System.Windows.Forms.ComboBox _ComboBox1;
		private System.Windows.Forms.ComboBox ComboBox1
		{
			get
			{
				return this._ComboBox1;
			}
			set
			{
				if (this._ComboBox1 != null)
				{
					this._ComboBox1.SelectedIndexChanged -= this.ComboBox1_SelectedIndexChanged;
				}
				this._ComboBox1 = value;
				if (this._ComboBox1 != null)
				{
					this._ComboBox1.SelectedIndexChanged += this.ComboBox1_SelectedIndexChanged;
				}
			}
		}

		/// <summary>
		/// ImageList3 and ImageList4 are stored only; controls use them through their ImageList
		/// properties, not through these fields.
		/// </summary>
		private System.Windows.Forms.ImageList _ImageList3;
		private System.Windows.Forms.ImageList ImageList3
		{
			get
			{
				return this._ImageList3;
			}
			set
			{
				this._ImageList3 = value;
			}
		}

		private System.Windows.Forms.PictureBox _PictureBox2;
		private System.Windows.Forms.PictureBox PictureBox2
		{
			get
			{
				return this._PictureBox2;
			}
			set
			{
				this._PictureBox2 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList4;
		private System.Windows.Forms.ImageList ImageList4
		{
			get
			{
				return this._ImageList4;
			}
			set
			{
				this._ImageList4 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel2;
		private System.Windows.Forms.Panel Panel2
		{
			get
			{
				return this._Panel2;
			}
			set
			{
				this._Panel2 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel3;
		private System.Windows.Forms.Panel Panel3
		{
			get
			{
				return this._Panel3;
			}
			set
			{
				this._Panel3 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox6;
		private System.Windows.Forms.RichTextBox RichTextBox6
		{
			get
			{
				return this._RichTextBox6;
			}
			set
			{
				this._RichTextBox6 = value;
			}
		}

		/// <summary>
		/// ToolBar3 and ToolBar4 are the toolbars whose setters attach no ButtonClick handler, so
		/// presses on their buttons reach nothing through these properties.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar3;
		private System.Windows.Forms.ToolBar ToolBar3
		{
			get
			{
				return this._ToolBar3;
			}
			set
			{
				this._ToolBar3 = value;
			}
		}

		private System.Windows.Forms.ToolBar _ToolBar4;
		private System.Windows.Forms.ToolBar ToolBar4
		{
			get
			{
				return this._ToolBar4;
			}
			set
			{
				this._ToolBar4 = value;
			}
		}

		/// <summary>
		/// ToolBarButton8 is a plain reference; with Style set to ToggleButton, Pushed flips before
		/// the owner's ButtonClick runs, so a handler reads the new state.
		/// </summary>
		private System.Windows.Forms.ToolBarButton _ToolBarButton8;
		private System.Windows.Forms.ToolBarButton ToolBarButton8
		{
			get
			{
				return this._ToolBarButton8;
			}
			set
			{
				this._ToolBarButton8 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox5;
		private System.Windows.Forms.RichTextBox RichTextBox5
		{
			get
			{
				return this._RichTextBox5;
			}
			set
			{
				this._RichTextBox5 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox4;
		private System.Windows.Forms.RichTextBox RichTextBox4
		{
			get
			{
				return this._RichTextBox4;
			}
			set
			{
				this._RichTextBox4 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox3;
		private System.Windows.Forms.RichTextBox RichTextBox3
		{
			get
			{
				return this._RichTextBox3;
			}
			set
			{
				this._RichTextBox3 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox2;
		private System.Windows.Forms.RichTextBox RichTextBox2
		{
			get
			{
				return this._RichTextBox2;
			}
			set
			{
				this._RichTextBox2 = value;
			}
		}

		private System.Windows.Forms.RichTextBox _RichTextBox1;
		private System.Windows.Forms.RichTextBox RichTextBox1
		{
			get
			{
				return this._RichTextBox1;
			}
			set
			{
				this._RichTextBox1 = value;
			}
		}

		private System.Windows.Forms.PictureBox _PictureBox1;
		private System.Windows.Forms.PictureBox PictureBox1
		{
			get
			{
				return this._PictureBox1;
			}
			set
			{
				this._PictureBox1 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage15;
		private System.Windows.Forms.TabPage TabPage15
		{
			get
			{
				return this._TabPage15;
			}
			set
			{
				this._TabPage15 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList5;
		private System.Windows.Forms.ImageList ImageList5
		{
			get
			{
				return this._ImageList5;
			}
			set
			{
				this._ImageList5 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel4;
		private System.Windows.Forms.Panel Panel4
		{
			get
			{
				return this._Panel4;
			}
			set
			{
				this._Panel4 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage14;
		private System.Windows.Forms.TabPage TabPage14
		{
			get
			{
				return this._TabPage14;
			}
			set
			{
				this._TabPage14 = value;
			}
		}

		/// <summary>
		/// ToolBar5_ButtonClick follows the stored toolbar; a disabled ToolBarButton on it raises
		/// no ButtonClick.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar5;
		private System.Windows.Forms.ToolBar ToolBar5
		{
			get
			{
				return this._ToolBar5;
			}
			set
			{
				if (this._ToolBar5 != null)
				{
					this._ToolBar5.ButtonClick -= this.ToolBar5_ButtonClick;
				}
				this._ToolBar5 = value;
				if (this._ToolBar5 != null)
				{
					this._ToolBar5.ButtonClick += this.ToolBar5_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.TabControl _TabControl7;
		private System.Windows.Forms.TabControl TabControl7
		{
			get
			{
				return this._TabControl7;
			}
			set
			{
				this._TabControl7 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel5;
		private System.Windows.Forms.Panel Panel5
		{
			get
			{
				return this._Panel5;
			}
			set
			{
				this._Panel5 = value;
			}
		}

		/// <summary>
		/// ToolBar6_ButtonClick is moved on assignment; separators on the toolbar never raise
		/// ButtonClick.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar6;
		private System.Windows.Forms.ToolBar ToolBar6
		{
			get
			{
				return this._ToolBar6;
			}
			set
			{
				if (this._ToolBar6 != null)
				{
					this._ToolBar6.ButtonClick -= this.ToolBar6_ButtonClick;
				}
				this._ToolBar6 = value;
				if (this._ToolBar6 != null)
				{
					this._ToolBar6.ButtonClick += this.ToolBar6_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.TabPage _TabPage13;
		private System.Windows.Forms.TabPage TabPage13
		{
			get
			{
				return this._TabPage13;
			}
			set
			{
				this._TabPage13 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage12;
		private System.Windows.Forms.TabPage TabPage12
		{
			get
			{
				return this._TabPage12;
			}
			set
			{
				this._TabPage12 = value;
			}
		}

		private System.Windows.Forms.TabControl _TabControl6;
		private System.Windows.Forms.TabControl TabControl6
		{
			get
			{
				return this._TabControl6;
			}
			set
			{
				this._TabControl6 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton10;
		private System.Windows.Forms.ToolBarButton ToolBarButton10
		{
			get
			{
				return this._ToolBarButton10;
			}
			set
			{
				this._ToolBarButton10 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage11;
		private System.Windows.Forms.TabPage TabPage11
		{
			get
			{
				return this._TabPage11;
			}
			set
			{
				this._TabPage11 = value;
			}
		}

		private System.Windows.Forms.PictureBox _PictureBox9;
		private System.Windows.Forms.PictureBox PictureBox9
		{
			get
			{
				return this._PictureBox9;
			}
			set
			{
				this._PictureBox9 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel6;
		private System.Windows.Forms.Panel Panel6
		{
			get
			{
				return this._Panel6;
			}
			set
			{
				this._Panel6 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage10;
		private System.Windows.Forms.TabPage TabPage10
		{
			get
			{
				return this._TabPage10;
			}
			set
			{
				this._TabPage10 = value;
			}
		}

		/// <summary>
		/// ToolBar7_ButtonClick receives all presses on ToolBar7. Reassigning the toolbar moves
		/// this single handler, so every button on the new toolbar reports to it.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar7;
		private System.Windows.Forms.ToolBar ToolBar7
		{
			get
			{
				return this._ToolBar7;
			}
			set
			{
				if (this._ToolBar7 != null)
				{
					this._ToolBar7.ButtonClick -= this.ToolBar7_ButtonClick;
				}
				this._ToolBar7 = value;
				if (this._ToolBar7 != null)
				{
					this._ToolBar7.ButtonClick += this.ToolBar7_ButtonClick;
				}
			}
		}

		/// <summary>
		/// ImageList6 through ImageList13 are plain holders; the toolbars or tree views that show
		/// their images read them through their own ImageList properties.
		/// </summary>
		private System.Windows.Forms.ImageList _ImageList6;
		private System.Windows.Forms.ImageList ImageList6
		{
			get
			{
				return this._ImageList6;
			}
			set
			{
				this._ImageList6 = value;
			}
		}

		private System.Windows.Forms.TabControl _TabControl5;
		private System.Windows.Forms.TabControl TabControl5
		{
			get
			{
				return this._TabControl5;
			}
			set
			{
				this._TabControl5 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton9;
		private System.Windows.Forms.ToolBarButton ToolBarButton9
		{
			get
			{
				return this._ToolBarButton9;
			}
			set
			{
				this._ToolBarButton9 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage9;
		private System.Windows.Forms.TabPage TabPage9
		{
			get
			{
				return this._TabPage9;
			}
			set
			{
				this._TabPage9 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList7;
		private System.Windows.Forms.ImageList ImageList7
		{
			get
			{
				return this._ImageList7;
			}
			set
			{
				this._ImageList7 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage8;
		private System.Windows.Forms.TabPage TabPage8
		{
			get
			{
				return this._TabPage8;
			}
			set
			{
				this._TabPage8 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton11;
		private System.Windows.Forms.ToolBarButton ToolBarButton11
		{
			get
			{
				return this._ToolBarButton11;
			}
			set
			{
				this._ToolBarButton11 = value;
			}
		}

		private System.Windows.Forms.TabControl _TabControl4;
		private System.Windows.Forms.TabControl TabControl4
		{
			get
			{
				return this._TabControl4;
			}
			set
			{
				this._TabControl4 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList8;
		private System.Windows.Forms.ImageList ImageList8
		{
			get
			{
				return this._ImageList8;
			}
			set
			{
				this._ImageList8 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton7;
		private System.Windows.Forms.ToolBarButton ToolBarButton7
		{
			get
			{
				return this._ToolBarButton7;
			}
			set
			{
				this._ToolBarButton7 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage7;
		private System.Windows.Forms.TabPage TabPage7
		{
			get
			{
				return this._TabPage7;
			}
			set
			{
				this._TabPage7 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList9;
		private System.Windows.Forms.ImageList ImageList9
		{
			get
			{
				return this._ImageList9;
			}
			set
			{
				this._ImageList9 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel14;
		private System.Windows.Forms.Panel Panel14
		{
			get
			{
				return this._Panel14;
			}
			set
			{
				this._Panel14 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage6;
		private System.Windows.Forms.TabPage TabPage6
		{
			get
			{
				return this._TabPage6;
			}
			set
			{
				this._TabPage6 = value;
			}
		}

		/// <summary>
		/// ToolBar14_ButtonClick is detached from the previous toolbar before the new one is
		/// stored, so each press runs the handler once.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar14;
		private System.Windows.Forms.ToolBar ToolBar14
		{
			get
			{
				return this._ToolBar14;
			}
			set
			{
				if (this._ToolBar14 != null)
				{
					this._ToolBar14.ButtonClick -= this.ToolBar14_ButtonClick;
				}
				this._ToolBar14 = value;
				if (this._ToolBar14 != null)
				{
					this._ToolBar14.ButtonClick += this.ToolBar14_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.TabControl _TabControl3;
		private System.Windows.Forms.TabControl TabControl3
		{
			get
			{
				return this._TabControl3;
			}
			set
			{
				this._TabControl3 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton12;
		private System.Windows.Forms.ToolBarButton ToolBarButton12
		{
			get
			{
				return this._ToolBarButton12;
			}
			set
			{
				this._ToolBarButton12 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList10;
		private System.Windows.Forms.ImageList ImageList10
		{
			get
			{
				return this._ImageList10;
			}
			set
			{
				this._ImageList10 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage5;
		private System.Windows.Forms.TabPage TabPage5
		{
			get
			{
				return this._TabPage5;
			}
			set
			{
				this._TabPage5 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel7;
		private System.Windows.Forms.Panel Panel7
		{
			get
			{
				return this._Panel7;
			}
			set
			{
				this._Panel7 = value;
			}
		}

		/// <summary>
		/// ToolBar8_ButtonClick gets the pressed button in e.Button; comparing it by reference to
		/// stored ToolBarButton fields works as long as those fields hold the very instances placed
		/// on the toolbar.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar8;
		private System.Windows.Forms.ToolBar ToolBar8
		{
			get
			{
				return this._ToolBar8;
			}
			set
			{
				if (this._ToolBar8 != null)
				{
					this._ToolBar8.ButtonClick -= this.ToolBar8_ButtonClick;
				}
				this._ToolBar8 = value;
				if (this._ToolBar8 != null)
				{
					this._ToolBar8.ButtonClick += this.ToolBar8_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.TabPage _TabPage4;
		private System.Windows.Forms.TabPage TabPage4
		{
			get
			{
				return this._TabPage4;
			}
			set
			{
				this._TabPage4 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton13;
		private System.Windows.Forms.ToolBarButton ToolBarButton13
		{
			get
			{
				return this._ToolBarButton13;
			}
			set
			{
				this._ToolBarButton13 = value;
			}
		}

		/// <summary>
		/// ComboBox2_SelectedIndexChanged fires for programmatic changes too.
		/// SelectionChangeCommitted is the event that fires for user choices alone, and it is not
		/// wired here.
		/// </summary>
		private System.Windows.Forms.ComboBox _ComboBox2;
		private System.Windows.Forms.ComboBox ComboBox2
		{
			get
			{
				return this._ComboBox2;
			}
			set
			{
				if (this._ComboBox2 != null)
				{
					this._ComboBox2.SelectedIndexChanged -= this.ComboBox2_SelectedIndexChanged;
				}
				this._ComboBox2 = value;
				if (this._ComboBox2 != null)
				{
					this._ComboBox2.SelectedIndexChanged += this.ComboBox2_SelectedIndexChanged;
				}
			}
		}

		private System.Windows.Forms.Panel _Panel8;
		private System.Windows.Forms.Panel Panel8
		{
			get
			{
				return this._Panel8;
			}
			set
			{
				this._Panel8 = value;
			}
		}

		/// <summary>
		/// TabControl2_Enter fires when focus arrives in the tab control from outside, including
		/// when a control on one of its pages is focused from elsewhere on the form.
		/// </summary>
		private System.Windows.Forms.TabControl _TabControl2;
		private System.Windows.Forms.TabControl TabControl2
		{
			get
			{
				return this._TabControl2;
			}
			set
			{
				if (this._TabControl2 != null)
				{
					this._TabControl2.Enter -= this.TabControl2_Enter;
				}
				this._TabControl2 = value;
				if (this._TabControl2 != null)
				{
					this._TabControl2.Enter += this.TabControl2_Enter;
				}
			}
		}

		/// <summary>
		/// ToolBar9_ButtonClick follows the stored toolbar, with the same guarded removal and
		/// re-attachment as the other toolbars.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar9;
		private System.Windows.Forms.ToolBar ToolBar9
		{
			get
			{
				return this._ToolBar9;
			}
			set
			{
				if (this._ToolBar9 != null)
				{
					this._ToolBar9.ButtonClick -= this.ToolBar9_ButtonClick;
				}
				this._ToolBar9 = value;
				if (this._ToolBar9 != null)
				{
					this._ToolBar9.ButtonClick += this.ToolBar9_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton14;
		private System.Windows.Forms.ToolBarButton ToolBarButton14
		{
			get
			{
				return this._ToolBarButton14;
			}
			set
			{
				this._ToolBarButton14 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel9;
		private System.Windows.Forms.Panel Panel9
		{
			get
			{
				return this._Panel9;
			}
			set
			{
				this._Panel9 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage3;
		private System.Windows.Forms.TabPage TabPage3
		{
			get
			{
				return this._TabPage3;
			}
			set
			{
				this._TabPage3 = value;
			}
		}

		/// <summary>
		/// ToolBar10_ButtonClick runs on the UI thread that owns the toolbar, so work done directly
		/// inside it holds up repainting until it returns.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar10;
		private System.Windows.Forms.ToolBar ToolBar10
		{
			get
			{
				return this._ToolBar10;
			}
			set
			{
				if (this._ToolBar10 != null)
				{
					this._ToolBar10.ButtonClick -= this.ToolBar10_ButtonClick;
				}
				this._ToolBar10 = value;
				if (this._ToolBar10 != null)
				{
					this._ToolBar10.ButtonClick += this.ToolBar10_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton15;
		private System.Windows.Forms.ToolBarButton ToolBarButton15
		{
			get
			{
				return this._ToolBarButton15;
			}
			set
			{
				this._ToolBarButton15 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel10;
		private System.Windows.Forms.Panel Panel10
		{
			get
			{
				return this._Panel10;
			}
			set
			{
				this._Panel10 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage2;
		private System.Windows.Forms.TabPage TabPage2
		{
			get
			{
				return this._TabPage2;
			}
			set
			{
				this._TabPage2 = value;
			}
		}

		/// <summary>
		/// ToolBar11_ButtonClick is wired per toolbar instance; replacing ToolBar11 leaves the old
		/// toolbar's buttons without this handler.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar11;
		private System.Windows.Forms.ToolBar ToolBar11
		{
			get
			{
				return this._ToolBar11;
			}
			set
			{
				if (this._ToolBar11 != null)
				{
					this._ToolBar11.ButtonClick -= this.ToolBar11_ButtonClick;
				}
				this._ToolBar11 = value;
				if (this._ToolBar11 != null)
				{
					this._ToolBar11.ButtonClick += this.ToolBar11_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton16;
		private System.Windows.Forms.ToolBarButton ToolBarButton16
		{
			get
			{
				return this._ToolBarButton16;
			}
			set
			{
				this._ToolBarButton16 = value;
			}
		}

		private System.Windows.Forms.TabPage _TabPage1;
		private System.Windows.Forms.TabPage TabPage1
		{
			get
			{
				return this._TabPage1;
			}
			set
			{
				this._TabPage1 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList11;
		private System.Windows.Forms.ImageList ImageList11
		{
			get
			{
				return this._ImageList11;
			}
			set
			{
				this._ImageList11 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel11;
		private System.Windows.Forms.Panel Panel11
		{
			get
			{
				return this._Panel11;
			}
			set
			{
				this._Panel11 = value;
			}
		}

		/// <summary>
		/// ToolBar12_ButtonClick sees every button of ToolBar12; checking e.Button.Style lets a
		/// handler tell push buttons from toggle buttons.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar12;
		private System.Windows.Forms.ToolBar ToolBar12
		{
			get
			{
				return this._ToolBar12;
			}
			set
			{
				if (this._ToolBar12 != null)
				{
					this._ToolBar12.ButtonClick -= this.ToolBar12_ButtonClick;
				}
				this._ToolBar12 = value;
				if (this._ToolBar12 != null)
				{
					this._ToolBar12.ButtonClick += this.ToolBar12_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.TabControl _TabControl1;
		private System.Windows.Forms.TabControl TabControl1
		{
			get
			{
				return this._TabControl1;
			}
			set
			{
				this._TabControl1 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton17;
		private System.Windows.Forms.ToolBarButton ToolBarButton17
		{
			get
			{
				return this._ToolBarButton17;
			}
			set
			{
				this._ToolBarButton17 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList12;
		private System.Windows.Forms.ImageList ImageList12
		{
			get
			{
				return this._ImageList12;
			}
			set
			{
				this._ImageList12 = value;
			}
		}

		private System.Windows.Forms.Label _Label106;
		private System.Windows.Forms.Label Label106
		{
			get
			{
				return this._Label106;
			}
			set
			{
				this._Label106 = value;
			}
		}

		/// <summary>
		/// When ShowPanels is false, the default, a StatusBar shows its Text and hides its
		/// StatusBarPanel objects; the panels appear only with ShowPanels true.
		/// </summary>
		private System.Windows.Forms.StatusBar _StatusBar1;
		private System.Windows.Forms.StatusBar StatusBar1
		{
			get
			{
				return this._StatusBar1;
			}
			set
			{
				this._StatusBar1 = value;
			}
		}

		private System.Windows.Forms.Label _Label107;
		private System.Windows.Forms.Label Label107
		{
			get
			{
				return this._Label107;
			}
			set
			{
				this._Label107 = value;
			}
		}

		private System.Windows.Forms.Label _Label108;
		private System.Windows.Forms.Label Label108
		{
			get
			{
				return this._Label108;
			}
			set
			{
				this._Label108 = value;
			}
		}

		private System.Windows.Forms.Label _Label109;
		private System.Windows.Forms.Label Label109
		{
			get
			{
				return this._Label109;
			}
			set
			{
				this._Label109 = value;
			}
		}

		private System.Windows.Forms.Label _Label110;
		private System.Windows.Forms.Label Label110
		{
			get
			{
				return this._Label110;
			}
			set
			{
				this._Label110 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel12;
		private System.Windows.Forms.Panel Panel12
		{
			get
			{
				return this._Panel12;
			}
			set
			{
				this._Panel12 = value;
			}
		}

		/// <summary>
		/// ToolBar1_ButtonClick follows the stored toolbar; the handler's sender is the toolbar and
		/// e.Button the pressed button.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar1;
		private System.Windows.Forms.ToolBar ToolBar1
		{
			get
			{
				return this._ToolBar1;
			}
			set
			{
				if (this._ToolBar1 != null)
				{
					this._ToolBar1.ButtonClick -= this.ToolBar1_ButtonClick;
				}
				this._ToolBar1 = value;
				if (this._ToolBar1 != null)
				{
					this._ToolBar1.ButtonClick += this.ToolBar1_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ImageList _ImageList13;
		private System.Windows.Forms.ImageList ImageList13
		{
			get
			{
				return this._ImageList13;
			}
			set
			{
				this._ImageList13 = value;
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton2;
		private System.Windows.Forms.ToolBarButton ToolBarButton2
		{
			get
			{
				return this._ToolBarButton2;
			}
			set
			{
				this._ToolBarButton2 = value;
			}
		}

		/// <summary>
		/// DataGrid2 stores only the grid; binding and row handling are not part of this property.
		/// </summary>
		private System.Windows.Forms.DataGrid _DataGrid2;
		private System.Windows.Forms.DataGrid DataGrid2
		{
			get
			{
				return this._DataGrid2;
			}
			set
			{
				this._DataGrid2 = value;
			}
		}

		/// <summary>
		/// Button1_Click is raised once per click on the stored Button; holding the mouse down
		/// raises nothing until release.
		/// </summary>
		private System.Windows.Forms.Button _Button1;
		private System.Windows.Forms.Button Button1
		{
			get
			{
				return this._Button1;
			}
			set
			{
				if (this._Button1 != null)
				{
					this._Button1.Click -= this.Button1_Click;
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += this.Button1_Click;
				}
			}
		}

		private System.Windows.Forms.Panel _Panel13;
		private System.Windows.Forms.Panel Panel13
		{
			get
			{
				return this._Panel13;
			}
			set
			{
				this._Panel13 = value;
			}
		}

		private System.Windows.Forms.Label _Label111;
		private System.Windows.Forms.Label Label111
		{
			get
			{
				return this._Label111;
			}
			set
			{
				this._Label111 = value;
			}
		}

		/// <summary>
		/// Button20_Click is moved on assignment; a null value leaves the handler detached from
		/// every button.
		/// </summary>
		private System.Windows.Forms.Button _Button20;
		private System.Windows.Forms.Button Button20
		{
			get
			{
				return this._Button20;
			}
			set
			{
				if (this._Button20 != null)
				{
					this._Button20.Click -= this.Button20_Click;
				}
				this._Button20 = value;
				if (this._Button20 != null)
				{
					this._Button20.Click += this.Button20_Click;
				}
			}
		}

		private System.Windows.Forms.Panel _Panel15;
		private System.Windows.Forms.Panel Panel15
		{
			get
			{
				return this._Panel15;
			}
			set
			{
				this._Panel15 = value;
			}
		}

		/// <summary>
		/// ToolBar15_ButtonClick handles presses on ToolBar15; ToolBarButton18 and its siblings
		/// reach it only once they are added to this toolbar's Buttons.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar15;
		private System.Windows.Forms.ToolBar ToolBar15
		{
			get
			{
				return this._ToolBar15;
			}
			set
			{
				if (this._ToolBar15 != null)
				{
					this._ToolBar15.ButtonClick -= this.ToolBar15_ButtonClick;
				}
				this._ToolBar15 = value;
				if (this._ToolBar15 != null)
				{
					this._ToolBar15.ButtonClick += this.ToolBar15_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton18;
		private System.Windows.Forms.ToolBarButton ToolBarButton18
		{
			get
			{
				return this._ToolBarButton18;
			}
			set
			{
				this._ToolBarButton18 = value;
			}
		}

		private System.Windows.Forms.Label _Label112;
		private System.Windows.Forms.Label Label112
		{
			get
			{
				return this._Label112;
			}
			set
			{
				this._Label112 = value;
			}
		}

		private System.Windows.Forms.Label _Label113;
		private System.Windows.Forms.Label Label113
		{
			get
			{
				return this._Label113;
			}
			set
			{
				this._Label113 = value;
			}
		}

		/// <summary>
		/// CheckBox9_CheckedChanged fires when the user or code changes Checked, and not when only
		/// the Text or appearance changes.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox9;
		private System.Windows.Forms.CheckBox CheckBox9
		{
			get
			{
				return this._CheckBox9;
			}
			set
			{
				if (this._CheckBox9 != null)
				{
					this._CheckBox9.CheckedChanged -= this.CheckBox9_CheckedChanged;
				}
				this._CheckBox9 = value;
				if (this._CheckBox9 != null)
				{
					this._CheckBox9.CheckedChanged += this.CheckBox9_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton37 and RadioButton38 each carry a handler; a switch between them, if they
		/// share a container, calls both handlers once.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton37;
		private System.Windows.Forms.RadioButton RadioButton37
		{
			get
			{
				return this._RadioButton37;
			}
			set
			{
				if (this._RadioButton37 != null)
				{
					this._RadioButton37.CheckedChanged -= this.RadioButton37_CheckedChanged;
				}
				this._RadioButton37 = value;
				if (this._RadioButton37 != null)
				{
					this._RadioButton37.CheckedChanged += this.RadioButton37_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// RadioButton38_CheckedChanged is attached to the current instance only; the -= before the
		/// store keeps the count at one subscription.
		/// </summary>
		private System.Windows.Forms.RadioButton _RadioButton38;
		private System.Windows.Forms.RadioButton RadioButton38
		{
			get
			{
				return this._RadioButton38;
			}
			set
			{
				if (this._RadioButton38 != null)
				{
					this._RadioButton38.CheckedChanged -= this.RadioButton38_CheckedChanged;
				}
				this._RadioButton38 = value;
				if (this._RadioButton38 != null)
				{
					this._RadioButton38.CheckedChanged += this.RadioButton38_CheckedChanged;
				}
			}
		}

		private System.Windows.Forms.Label _Label114;
		private System.Windows.Forms.Label Label114
		{
			get
			{
				return this._Label114;
			}
			set
			{
				this._Label114 = value;
			}
		}

		private System.Windows.Forms.Label _Label115;
		private System.Windows.Forms.Label Label115
		{
			get
			{
				return this._Label115;
			}
			set
			{
				this._Label115 = value;
			}
		}

		private System.Windows.Forms.Label _Label116;
		private System.Windows.Forms.Label Label116
		{
			get
			{
				return this._Label116;
			}
			set
			{
				this._Label116 = value;
			}
		}

		private System.Windows.Forms.Label _Label117;
		private System.Windows.Forms.Label Label117
		{
			get
			{
				return this._Label117;
			}
			set
			{
				this._Label117 = value;
			}
		}

		private System.Windows.Forms.Label _Label118;
		private System.Windows.Forms.Label Label118
		{
			get
			{
				return this._Label118;
			}
			set
			{
				this._Label118 = value;
			}
		}

		private System.Windows.Forms.Label _Label119;
		private System.Windows.Forms.Label Label119
		{
			get
			{
				return this._Label119;
			}
			set
			{
				this._Label119 = value;
			}
		}

		/// <summary>
		/// ComboBox4_SelectedIndexChanged also fires while items are filled in by code if a
		/// selection is set during the fill, so handlers that query data may run before the form is
		/// ready.
		/// </summary>
		private System.Windows.Forms.ComboBox _ComboBox4;
		private System.Windows.Forms.ComboBox ComboBox4
		{
			get
			{
				return this._ComboBox4;
			}
			set
			{
				if (this._ComboBox4 != null)
				{
					this._ComboBox4.SelectedIndexChanged -= this.ComboBox4_SelectedIndexChanged;
				}
				this._ComboBox4 = value;
				if (this._ComboBox4 != null)
				{
					this._ComboBox4.SelectedIndexChanged += this.ComboBox4_SelectedIndexChanged;
				}
			}
		}

		private System.Windows.Forms.TabPage _TabPage22;
		private System.Windows.Forms.TabPage TabPage22
		{
			get
			{
				return this._TabPage22;
			}
			set
			{
				this._TabPage22 = value;
			}
		}

		/// <summary>
		/// ComboBox5_SelectedIndexChanged is moved with the combo box; assigning the same control
		/// again removes and re-adds it, leaving one subscription.
		/// </summary>
		private System.Windows.Forms.ComboBox _ComboBox5;
		private System.Windows.Forms.ComboBox ComboBox5
		{
			get
			{
				return this._ComboBox5;
			}
			set
			{
				if (this._ComboBox5 != null)
				{
					this._ComboBox5.SelectedIndexChanged -= this.ComboBox5_SelectedIndexChanged;
				}
				this._ComboBox5 = value;
				if (this._ComboBox5 != null)
				{
					this._ComboBox5.SelectedIndexChanged += this.ComboBox5_SelectedIndexChanged;
				}
			}
		}

		/// <summary>
		/// ComboBox6_SelectedIndexChanged fires for each distinct index change; reselecting the
		/// item already selected raises nothing.
		/// </summary>
		private System.Windows.Forms.ComboBox _ComboBox6;
		private System.Windows.Forms.ComboBox ComboBox6
		{
			get
			{
				return this._ComboBox6;
			}
			set
			{
				if (this._ComboBox6 != null)
				{
					this._ComboBox6.SelectedIndexChanged -= this.ComboBox6_SelectedIndexChanged;
				}
				this._ComboBox6 = value;
				if (this._ComboBox6 != null)
				{
					this._ComboBox6.SelectedIndexChanged += this.ComboBox6_SelectedIndexChanged;
				}
			}
		}

		/// <summary>
		/// DataGrid5 is the last grid reference; like the others, it wires no events.
		/// </summary>
		private System.Windows.Forms.DataGrid _DataGrid5;
		private System.Windows.Forms.DataGrid DataGrid5
		{
			get
			{
				return this._DataGrid5;
			}
			set
			{
				this._DataGrid5 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel16;
		private System.Windows.Forms.Panel Panel16
		{
			get
			{
				return this._Panel16;
			}
			set
			{
				this._Panel16 = value;
			}
		}

		/// <summary>
		/// ToolBar16_ButtonClick through ToolBar19_ButtonClick each handle one toolbar, so a press
		/// is routed by toolbar first and by e.Button second.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar16;
		private System.Windows.Forms.ToolBar ToolBar16
		{
			get
			{
				return this._ToolBar16;
			}
			set
			{
				if (this._ToolBar16 != null)
				{
					this._ToolBar16.ButtonClick -= this.ToolBar16_ButtonClick;
				}
				this._ToolBar16 = value;
				if (this._ToolBar16 != null)
				{
					this._ToolBar16.ButtonClick += this.ToolBar16_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton19;
		private System.Windows.Forms.ToolBarButton ToolBarButton19
		{
			get
			{
				return this._ToolBarButton19;
			}
			set
			{
				this._ToolBarButton19 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel17;
		private System.Windows.Forms.Panel Panel17
		{
			get
			{
				return this._Panel17;
			}
			set
			{
				this._Panel17 = value;
			}
		}

		/// <summary>
		/// ToolBar17_ButtonClick is detached from the previous ToolBar17 before the store, so a
		/// replaced toolbar does not keep sending presses.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar17;
		private System.Windows.Forms.ToolBar ToolBar17
		{
			get
			{
				return this._ToolBar17;
			}
			set
			{
				if (this._ToolBar17 != null)
				{
					this._ToolBar17.ButtonClick -= this.ToolBar17_ButtonClick;
				}
				this._ToolBar17 = value;
				if (this._ToolBar17 != null)
				{
					this._ToolBar17.ButtonClick += this.ToolBar17_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton20;
		private System.Windows.Forms.ToolBarButton ToolBarButton20
		{
			get
			{
				return this._ToolBarButton20;
			}
			set
			{
				this._ToolBarButton20 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel18;
		private System.Windows.Forms.Panel Panel18
		{
			get
			{
				return this._Panel18;
			}
			set
			{
				this._Panel18 = value;
			}
		}

		/// <summary>
		/// ToolBar18_ButtonClick follows the stored instance; setting the property to null leaves
		/// the toolbar's buttons unhandled through this property.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar18;
		private System.Windows.Forms.ToolBar ToolBar18
		{
			get
			{
				return this._ToolBar18;
			}
			set
			{
				if (this._ToolBar18 != null)
				{
					this._ToolBar18.ButtonClick -= this.ToolBar18_ButtonClick;
				}
				this._ToolBar18 = value;
				if (this._ToolBar18 != null)
				{
					this._ToolBar18.ButtonClick += this.ToolBar18_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton21;
		private System.Windows.Forms.ToolBarButton ToolBarButton21
		{
			get
			{
				return this._ToolBarButton21;
			}
			set
			{
				this._ToolBarButton21 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel19;
		private System.Windows.Forms.Panel Panel19
		{
			get
			{
				return this._Panel19;
			}
			set
			{
				this._Panel19 = value;
			}
		}

		/// <summary>
		/// ToolBar19_ButtonClick receives presses from every button on ToolBar19, including
		/// ToolBarButton22 once it is added there.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar19;
		private System.Windows.Forms.ToolBar ToolBar19
		{
			get
			{
				return this._ToolBar19;
			}
			set
			{
				if (this._ToolBar19 != null)
				{
					this._ToolBar19.ButtonClick -= this.ToolBar19_ButtonClick;
				}
				this._ToolBar19 = value;
				if (this._ToolBar19 != null)
				{
					this._ToolBar19.ButtonClick += this.ToolBar19_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton22;
		private System.Windows.Forms.ToolBarButton ToolBarButton22
		{
			get
			{
				return this._ToolBarButton22;
			}
			set
			{
				this._ToolBarButton22 = value;
			}
		}

		/// <summary>
		/// CheckBox10_CheckedChanged runs for both checking and unchecking; with ThreeState on,
		/// moving between Checked and Indeterminate does not raise it.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox10;
		private System.Windows.Forms.CheckBox CheckBox10
		{
			get
			{
				return this._CheckBox10;
			}
			set
			{
				if (this._CheckBox10 != null)
				{
					this._CheckBox10.CheckedChanged -= this.CheckBox10_CheckedChanged;
				}
				this._CheckBox10 = value;
				if (this._CheckBox10 != null)
				{
					this._CheckBox10.CheckedChanged += this.CheckBox10_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// ComboBox7_SelectedIndexChanged fires on code and user changes alike; with DropDownList
		/// style the user can only pick listed items, so the index is never the -1 that typed text
		/// would leave.
		/// </summary>
		private System.Windows.Forms.ComboBox _ComboBox7;
		private System.Windows.Forms.ComboBox ComboBox7
		{
			get
			{
				return this._ComboBox7;
			}
			set
			{
				if (this._ComboBox7 != null)
				{
					this._ComboBox7.SelectedIndexChanged -= this.ComboBox7_SelectedIndexChanged;
				}
				this._ComboBox7 = value;
				if (this._ComboBox7 != null)
				{
					this._ComboBox7.SelectedIndexChanged += this.ComboBox7_SelectedIndexChanged;
				}
			}
		}

		private System.Windows.Forms.Panel _Panel20;
		private System.Windows.Forms.Panel Panel20
		{
			get
			{
				return this._Panel20;
			}
			set
			{
				this._Panel20 = value;
			}
		}

		/// <summary>
		/// ToolBar20_ButtonClick is moved on assignment like the other toolbar handlers; one
		/// handler serves all of ToolBar20's buttons.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar20;
		private System.Windows.Forms.ToolBar ToolBar20
		{
			get
			{
				return this._ToolBar20;
			}
			set
			{
				if (this._ToolBar20 != null)
				{
					this._ToolBar20.ButtonClick -= this.ToolBar20_ButtonClick;
				}
				this._ToolBar20 = value;
				if (this._ToolBar20 != null)
				{
					this._ToolBar20.ButtonClick += this.ToolBar20_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton23;
		private System.Windows.Forms.ToolBarButton ToolBarButton23
		{
			get
			{
				return this._ToolBarButton23;
			}
			set
			{
				this._ToolBarButton23 = value;
			}
		}

		/// <summary>
		/// CheckBox11_CheckedChanged is attached per instance; a replaced check box keeps its state
		/// but stops reporting changes.
		/// </summary>
		private System.Windows.Forms.CheckBox _CheckBox11;
		private System.Windows.Forms.CheckBox CheckBox11
		{
			get
			{
				return this._CheckBox11;
			}
			set
			{
				if (this._CheckBox11 != null)
				{
					this._CheckBox11.CheckedChanged -= this.CheckBox11_CheckedChanged;
				}
				this._CheckBox11 = value;
				if (this._CheckBox11 != null)
				{
					this._CheckBox11.CheckedChanged += this.CheckBox11_CheckedChanged;
				}
			}
		}

		/// <summary>
		/// TextBox2 is a plain holder; nothing is wired to its text or focus through this setter.
		/// </summary>
		private System.Windows.Forms.TextBox _TextBox2;
		private System.Windows.Forms.TextBox TextBox2
		{
			get
			{
				return this._TextBox2;
			}
			set
			{
				this._TextBox2 = value;
			}
		}

		/// <summary>
		/// MenuItem3_Click follows the stored item; an item with child items opens its submenu, so
		/// a handler on such an item may not run as a command.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem3;
		private System.Windows.Forms.MenuItem MenuItem3
		{
			get
			{
				return this._MenuItem3;
			}
			set
			{
				if (this._MenuItem3 != null)
				{
					this._MenuItem3.Click -= this.MenuItem3_Click;
				}
				this._MenuItem3 = value;
				if (this._MenuItem3 != null)
				{
					this._MenuItem3.Click += this.MenuItem3_Click;
				}
			}
		}

		/// <summary>
		/// MenuItem25_Click is detached from the old item first, so a shortcut key kept on a
		/// discarded item does not reach the handler.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem25;
		private System.Windows.Forms.MenuItem MenuItem25
		{
			get
			{
				return this._MenuItem25;
			}
			set
			{
				if (this._MenuItem25 != null)
				{
					this._MenuItem25.Click -= this.MenuItem25_Click;
				}
				this._MenuItem25 = value;
				if (this._MenuItem25 != null)
				{
					this._MenuItem25.Click += this.MenuItem25_Click;
				}
			}
		}

		/// <summary>
		/// MenuItem31 and MenuItem33 to MenuItem37 have no Click wiring; selecting them runs no
		/// handler connected by their setters.
		/// </summary>
		private System.Windows.Forms.MenuItem _MenuItem31;
		private System.Windows.Forms.MenuItem MenuItem31
		{
			get
			{
				return this._MenuItem31;
			}
			set
			{
				this._MenuItem31 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem33;
		private System.Windows.Forms.MenuItem MenuItem33
		{
			get
			{
				return this._MenuItem33;
			}
			set
			{
				this._MenuItem33 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem34;
		private System.Windows.Forms.MenuItem MenuItem34
		{
			get
			{
				return this._MenuItem34;
			}
			set
			{
				this._MenuItem34 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem35;
		private System.Windows.Forms.MenuItem MenuItem35
		{
			get
			{
				return this._MenuItem35;
			}
			set
			{
				this._MenuItem35 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem36;
		private System.Windows.Forms.MenuItem MenuItem36
		{
			get
			{
				return this._MenuItem36;
			}
			set
			{
				this._MenuItem36 = value;
			}
		}

		private System.Windows.Forms.MenuItem _MenuItem37;
		private System.Windows.Forms.MenuItem MenuItem37
		{
			get
			{
				return this._MenuItem37;
			}
			set
			{
				this._MenuItem37 = value;
			}
		}

		/// <summary>
		/// ImageList14 to ImageList18 and ImageList2 are stored only; any control showing their
		/// images reads them through its own ImageList reference.
		/// </summary>
		private System.Windows.Forms.ImageList _ImageList14;
		private System.Windows.Forms.ImageList ImageList14
		{
			get
			{
				return this._ImageList14;
			}
			set
			{
				this._ImageList14 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList15;
		private System.Windows.Forms.ImageList ImageList15
		{
			get
			{
				return this._ImageList15;
			}
			set
			{
				this._ImageList15 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList16;
		private System.Windows.Forms.ImageList ImageList16
		{
			get
			{
				return this._ImageList16;
			}
			set
			{
				this._ImageList16 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList2;
		private System.Windows.Forms.ImageList ImageList2
		{
			get
			{
				return this._ImageList2;
			}
			set
			{
				this._ImageList2 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList17;
		private System.Windows.Forms.ImageList ImageList17
		{
			get
			{
				return this._ImageList17;
			}
			set
			{
				this._ImageList17 = value;
			}
		}

		private System.Windows.Forms.Panel _Panel21;
		private System.Windows.Forms.Panel Panel21
		{
			get
			{
				return this._Panel21;
			}
			set
			{
				this._Panel21 = value;
			}
		}

		/// <summary>
		/// ToolBar21_ButtonClick through ToolBar24_ButtonClick each serve a single toolbar;
		/// ToolBarButton24 to ToolBarButton27 raise nothing themselves and report through their
		/// owning toolbar.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar21;
		private System.Windows.Forms.ToolBar ToolBar21
		{
			get
			{
				return this._ToolBar21;
			}
			set
			{
				if (this._ToolBar21 != null)
				{
					this._ToolBar21.ButtonClick -= this.ToolBar21_ButtonClick;
				}
				this._ToolBar21 = value;
				if (this._ToolBar21 != null)
				{
					this._ToolBar21.ButtonClick += this.ToolBar21_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton24;
		private System.Windows.Forms.ToolBarButton ToolBarButton24
		{
			get
			{
				return this._ToolBarButton24;
			}
			set
			{
				this._ToolBarButton24 = value;
			}
		}

		/// <summary>
		/// ToolBar22_ButtonClick is moved on assignment with the same null guards, so a first
		/// assignment skips the removal.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar22;
		private System.Windows.Forms.ToolBar ToolBar22
		{
			get
			{
				return this._ToolBar22;
			}
			set
			{
				if (this._ToolBar22 != null)
				{
					this._ToolBar22.ButtonClick -= this.ToolBar22_ButtonClick;
				}
				this._ToolBar22 = value;
				if (this._ToolBar22 != null)
				{
					this._ToolBar22.ButtonClick += this.ToolBar22_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton25;
		private System.Windows.Forms.ToolBarButton ToolBarButton25
		{
			get
			{
				return this._ToolBarButton25;
			}
			set
			{
				this._ToolBarButton25 = value;
			}
		}

		/// <summary>
		/// ToolBar23_ButtonClick sees the pressed button as e.Button; a handler that compares
		/// against ToolBarButton26 depends on that field holding the instance actually on
		/// ToolBar23.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar23;
		private System.Windows.Forms.ToolBar ToolBar23
		{
			get
			{
				return this._ToolBar23;
			}
			set
			{
				if (this._ToolBar23 != null)
				{
					this._ToolBar23.ButtonClick -= this.ToolBar23_ButtonClick;
				}
				this._ToolBar23 = value;
				if (this._ToolBar23 != null)
				{
					this._ToolBar23.ButtonClick += this.ToolBar23_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton26;
		private System.Windows.Forms.ToolBarButton ToolBarButton26
		{
			get
			{
				return this._ToolBarButton26;
			}
			set
			{
				this._ToolBarButton26 = value;
			}
		}

		/// <summary>
		/// ToolBar24_ButtonClick is the last toolbar handler; like the rest, it is detached from
		/// the outgoing toolbar before the new one is stored.
		/// </summary>
		private System.Windows.Forms.ToolBar _ToolBar24;
		private System.Windows.Forms.ToolBar ToolBar24
		{
			get
			{
				return this._ToolBar24;
			}
			set
			{
				if (this._ToolBar24 != null)
				{
					this._ToolBar24.ButtonClick -= this.ToolBar24_ButtonClick;
				}
				this._ToolBar24 = value;
				if (this._ToolBar24 != null)
				{
					this._ToolBar24.ButtonClick += this.ToolBar24_ButtonClick;
				}
			}
		}

		private System.Windows.Forms.ToolBarButton _ToolBarButton27;
		private System.Windows.Forms.ToolBarButton ToolBarButton27
		{
			get
			{
				return this._ToolBarButton27;
			}
			set
			{
				this._ToolBarButton27 = value;
			}
		}

		private System.Windows.Forms.Label _Label120;
		private System.Windows.Forms.Label Label120
		{
			get
			{
				return this._Label120;
			}
			set
			{
				this._Label120 = value;
			}
		}

		private System.Windows.Forms.ImageList _ImageList18;
		private System.Windows.Forms.ImageList ImageList18
		{
			get
			{
				return this._ImageList18;
			}
			set
			{
				this._ImageList18 = value;
			}
		}

		/// <summary>
		/// An IContainer lets the components added to it be disposed together through one Dispose
		/// call.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private int i;
		/// <summary>
		/// filePath and fileName start as null, like every string field here without an
		/// initializer, so code reading them before assignment must allow for null.
		/// </summary>
		private string filePath;
		private string fileName;
		/// <summary>
		/// A Process object holds an operating-system handle to a started process until it is
		/// disposed; proc is null until assigned.
		/// </summary>
		private Process proc;
		private Form frmNotification;
		/// <summary>
		/// An Image holds unmanaged GDI+ resources until Dispose is called; replacing img does not
		/// release the previous image.
		/// </summary>
		private Image img;
		private string file_movie;
		/// <summary>
		/// Num_Recs and Num_Page are long while cur_pagenum is int; assigning a long to an int
		/// needs an explicit cast, which truncates values beyond the int range.
		/// </summary>
		private long Num_Recs;
		private long Num_Page;
		/// <summary>
		/// cur_numpageTB is long but cur_pagenum is int, so moving a value from the first to the
		/// second needs a cast.
		/// </summary>
		private long cur_numpageTB;
		private long selpicnum;
		private int cur_pagenum;
		/// <summary>
		/// tab_Index_pic and tab_Index_max start at zero, a valid TabControl index, so code cannot
		/// tell an unset value from the first tab by these fields alone.
		/// </summary>
		private int tab_Index_pic;
		private int tab_Index_max;
		/// <summary>
		/// grid_select and gridsel both start false; they are separate fields, so setting one does
		/// not change the other.
		/// </summary>
		private bool grid_select;
		private int grid_selpicnum;
		/// <summary>
		/// str_SelectFile starts null until assigned.
		/// </summary>
		private string str_SelectFile;
		private int insert_pic;
		/// <summary>
		/// selindex, start_row, end_row and maxrec are long; code that uses them as collection
		/// indexes has to cast to int.
		/// </summary>
		private long selindex;
		private long start_row;
		private long end_row;
		private bool gridsel;
		private long maxrec;
		/// <summary>
		/// start_pic and end_pic start at zero; a range built from them covers a single element
		/// until one is changed.
		/// </summary>
		private long start_pic;
		private long end_pic;
		/// <summary>
		/// The bufferindex fields are long except bufferindex_txt2, which is object.
		/// </summary>
		private long bufferindex_pic1;
		private long bufferindex_pag1;
		/// <summary>
		/// bufferindex_txt2 is typed object, so storing a long boxes it, and reading it back needs
		/// an unboxing cast to exactly long: unboxing a boxed long with an int cast throws
		/// InvalidCastException.
		/// </summary>
		private object bufferindex_txt2;
		private long bufferindex_pic2;
		private long bufferindex_pag2;
		/// <summary>
		/// movie_max_files and mysize are long and start at zero.
		/// </summary>
		private long movie_max_files;
		private long mysize;
		/// <summary>
		/// ESC_gbl_search_stop, ESC_Update_pictures and ESC_gbl_verify_stop start false when the
		/// form is constructed.
		/// </summary>
		private bool ESC_gbl_search_stop;
		private bool ESC_Update_pictures;
		private bool ESC_gbl_verify_stop;
		/// <summary>
		/// fSplash is null until a Form5 instance is assigned.
		/// </summary>
		private Form5 fSplash;
		/// <summary>
		/// This group of nine fields is repeated for indexes 1 to 6 with the same types in the same
		/// order: three ints, a string, a byte array, then four strings.
		/// </summary>
		private int thr1inoutpic;
		private int thr1numpage;
		private int thr1numpic;
		private string thr1picfile;
		/// <summary>
		/// thr1dbpic starts null; a null array and a zero-length array are different states, and
		/// reading Length on a null one throws.
		/// </summary>
		private byte[] thr1dbpic;
		private string thr1movfile;
		private string thr1notes17;
		private string thr1addnote;
		private string thr1refer17;
		/// <summary>
		/// The thr2 group mirrors thr1. Because each index has its own fields, values written under
		/// one index do not overwrite another's.
		/// </summary>
		private int thr2inoutpic;
		private int thr2numpage;
		private int thr2numpic;
		private string thr2picfile;
		/// <summary>
		/// thr2dbpic, like every thrNdbpic, holds a reference; assigning the same array to two of
		/// these fields shares it rather than copying it.
		/// </summary>
		private byte[] thr2dbpic;
		private string thr2movfile;
		private string thr2notes17;
		private string thr2addnote;
		private string thr2refer17;
		/// <summary>
		/// The thr3 group follows the same layout; its names pair with thr3 among the Thread fields
		/// below.
		/// </summary>
		private int thr3inoutpic;
		private int thr3numpage;
		private int thr3numpic;
		private string thr3picfile;
		private byte[] thr3dbpic;
		private string thr3movfile;
		private string thr3notes17;
		private string thr3addnote;
		private string thr3refer17;
		/// <summary>
		/// The thr4 group has the same nine fields; the int fields start at zero and the string and
		/// array fields at null.
		/// </summary>
		private int thr4inoutpic;
		private int thr4numpage;
		private int thr4numpic;
		private string thr4picfile;
		private byte[] thr4dbpic;
		private string thr4movfile;
		private string thr4notes17;
		private string thr4addnote;
		private string thr4refer17;
		/// <summary>
		/// The thr5 group follows the same layout.
		/// </summary>
		private int thr5inoutpic;
		private int thr5numpage;
		private int thr5numpic;
		private string thr5picfile;
		private byte[] thr5dbpic;
		private string thr5movfile;
		private string thr5notes17;
		private string thr5addnote;
		private string thr5refer17;
		/// <summary>
		/// The thr6 group is the last; the Thread fields that follow run from thr0 to thr6, and
		/// thr0 has no matching group of values.
		/// </summary>
		private int thr6inoutpic;
		private int thr6numpage;
		private int thr6numpic;
		private string thr6picfile;
		private byte[] thr6dbpic;
		private string thr6movfile;
		private string thr6notes17;
		private string thr6addnote;
		private string thr6refer17;
		/// <summary>
		/// A Thread can be started once; calling Start again on the same object throws
		/// ThreadStateException, so running the work again needs a new Thread.
		/// </summary>
		private System.Threading.Thread thr0;
		/// <summary>
		/// thr1 to thr6 share their numbers with the six value groups above.
		/// </summary>
		private System.Threading.Thread thr1;
		private System.Threading.Thread thr2;
		private System.Threading.Thread thr3;
		private System.Threading.Thread thr4;
		private System.Threading.Thread thr5;
		private System.Threading.Thread thr6;
		/// <summary>
		/// trackbar1_kup and trackbar1_kdown start false.
		/// </summary>
		private bool trackbar1_kup;
		private bool trackbar1_kdown;
		/// <summary>
		/// mstrCFGFile is a string that starts null.
		/// </summary>
		private string mstrCFGFile;
		/// <summary>
		/// A NameValueCollection can hold several values under one key, compares keys
		/// case-insensitively by default, and its indexer returns null for a missing key.
		/// </summary>
		private NameValueCollection mAppSet;
		/// <summary>
		/// mcustAppSettings and mcustAppSet are null until assigned.
		/// </summary>
		private AppSettings mcustAppSettings;
		private AppSetting mcustAppSet;
		/// <summary>
		/// DUMMY is a compile-time constant, so its value is copied into every place in the
		/// assembly that uses it.
		/// </summary>
		private const string DUMMY = "DUMMY";
		/// <summary>
		/// order_by is the one string field here given an initializer, so it is non-null from
		/// construction and string methods can be called on it before any other assignment.
		/// </summary>
		private string order_by = "";
		/// <summary>
		/// seq_ord starts at zero when the form is constructed.
		/// </summary>
		private int seq_ord;
	}
}

using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form5 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.ProgressBar ProgressBar1;

		public Form5()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
		}
	}
}

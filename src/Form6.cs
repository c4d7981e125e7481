using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form6 : System.Windows.Forms.Form
	{
		public Form6()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}
	}
}

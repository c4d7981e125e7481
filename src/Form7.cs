using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form7 : System.Windows.Forms.Form
	{
		public Form7()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}
	}
}

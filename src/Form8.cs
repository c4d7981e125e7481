using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form8 : System.Windows.Forms.Form
	{
		public Form8()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}
	}
}

using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form4 : System.Windows.Forms.Form
	{
		public Form4()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}
	}
}

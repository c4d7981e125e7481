using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form2 : System.Windows.Forms.Form
	{
		public Form2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}
	}
}

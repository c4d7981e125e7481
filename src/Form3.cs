using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public class Form3 : System.Windows.Forms.Form
	{
		public Form3()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}
	}
}

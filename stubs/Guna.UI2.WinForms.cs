// Stand-in for the Guna.UI2.WinForms package: only what LoginForm uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
	public class Guna2TextBox : TextBox { }

	public class Guna2Button : Button { }

	public class Guna2ControlBox : Button
	{
		public Guna2ControlBox()
		{
			Text = "X";
			Click += (sender, e) => FindForm().Close();
		}
	}

	public class Guna2BorderlessForm : Component
	{
		public Guna2BorderlessForm(IContainer container) { container.Add(this); }

		/// <summary>
		/// Only drops the border; Guna's version also enables dragging.
		/// </summary>
		public Form ContainerControl { set { value.FormBorderStyle = FormBorderStyle.None; } }
	}
}

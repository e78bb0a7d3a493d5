using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using pc_dorsafen.Forms;
using Xunit;

public class LoginFormTests
{
	[Fact]
	public void OpensBorderlessWithVersionAndClosesOnItsCloseBox()
	{
		var form = new LoginForm();
		form.Show();
		Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
		Assert.Contains(form.Controls.Cast<Control>(), c => c.Text == "5.7.0");
		form.Controls.OfType<Guna2ControlBox>().Single().PerformClick();
		Assert.True(form.IsDisposed);
	}
}

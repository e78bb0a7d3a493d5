/*
 * Tests the login form's window setup and closing, and drives its private particle animation
 * directly through reflection.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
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
		// A form opened with Show is disposed when closed, so the close box click leaves it
		// disposed.
		form.Controls.OfType<Guna2ControlBox>().Single().PerformClick();
		Assert.True(form.IsDisposed);
	}

	[Fact]
	public void OneTickMovesTheParticles()
	{
		var form = new LoginForm();
		var hidden = BindingFlags.NonPublic | BindingFlags.Instance;
		var positions = (PointF[])typeof(LoginForm).GetField("_particlePositions", hidden).GetValue(form);
		// Copies the array, since the tick is expected to update the original in place.
		var before = (PointF[])positions.Clone();
		typeof(LoginForm).GetMethod("AnimationTimer_Tick", hidden).Invoke(form, new object[2]);
		Assert.All(positions.Zip(before, (now, then) => now != then), Assert.True);
	}
}

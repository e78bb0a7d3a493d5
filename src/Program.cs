/*
 * Runs the login window as the main form until it closes.
 */
using System;
using System.Windows.Forms;
using pc_dorsafen.Forms;

namespace pc_dorsafen
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new LoginForm());
		}
	}
}

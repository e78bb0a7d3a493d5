using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using pc_dorsafen.Native;

namespace pc_dorsafen.Forms
{
	/// <summary>
	/// Login window drawn over an animated particle background; it is borderless and uses its own
	/// close box.
	/// </summary>
	public class LoginForm : Form
	{
		/// <summary>
		/// Static, so the value is shared by every instance of the form and outlives it.
		/// </summary>
		public static PlRdJaAeAbTbplmvqaHrfBJqsMgtTnCexmLhgrbqbsQuHWZNrIZpdiInBBLWTgkmyODdzeoYZqpNLpIwMtclnmbpDyFEGewUhDWTsWnmtbqMSUBmTojAeYZlNnAayKsUUvFisPdQfPSmWoxIXtKrUVQiDLffwnOIJwRxosUektvogNpyPRdfZaZZExEHJYuSbjCzxauEyGgBzBbQvHpEjIJIwSSROmumYDmXkPbPxzGtTyzcvOlcIPIsAUcEiCQlmUDWoeGGFAhJcqPYtPwZbsEiUUxqMwGUJugZUCNqhFwiHZqkeelsfQkTqubuHpTiTnaHjQdQbfRwVvAVDmlIlo.OTkmJAAtJSLnouZJaoauqZYOYUTgRuelXFygwWhDpIwZKIhgWTlXHQXOVwoPHuBoNAqIWSmegxfIDYdpMNkYigDgIJlaHsVVhhmksyjdGhQkLolXtZcTjDgHWjanGmxOBkAvMTXnDgrbptvtxoHHpbLEbEnjyWxtJcIBOQkAcPqdlerCNGPsFPyzyWthFOOGJXrnLUFHdhFALIsWmLvSheOUDicRwdUnaJtnNeRTbioyjYOPEwUUtWzEjxJDRNkamrAboejiTBQZQqKFtnnZiaUdkPequncnXolRxMAznLaRfAOTMejEAkRlxwRzaTOFyDbBeThHMNMxadXJalDqeyNMxaubUbztXutCymOTWCRMxuluyizOpxBaQpeeygMLotzFKvlN Account;
		private const int MaxParticles = 100;
		private const int LinkDistance = 90;
		private readonly System.Random _random;
		/// <summary>
		/// Per-particle state is split across these parallel arrays; one index must mean the same
		/// particle in each.
		/// </summary>
		private readonly PointF[] _particlePositions;
		private readonly PointF[] _particleVelocities;
		private readonly float[] _particleSizes;
		private readonly float[] _particleAlphas;
		private readonly float[] _particleSpeeds;
		private readonly float[] _particlePhases;
		private readonly PointF[] _trailPoints;
		private SoundPlayer _soundPlayer;
		private System.Drawing.Color _accentColor;
		private IContainer components;
		private Guna2BorderlessForm borderlessForm;
		private Guna2TextBox usernameTextBox;
		private Guna2Button loginButton;
		private Guna2TextBox passwordTextBox;
		private Guna2ControlBox closeControlBox;
		private Label titleLabel;
		private Label statusLabel;
		private Label versionLabel;
		private Timer animationTimer;

		public LoginForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			components = new Container();
			borderlessForm = new Guna2BorderlessForm(components) { ContainerControl = this };
			titleLabel = new Label { Location = new Point(20, 20), Text = "Login" };
			usernameTextBox = new Guna2TextBox { Location = new Point(20, 60), Width = 260 };
			passwordTextBox = new Guna2TextBox { Location = new Point(20, 100), Width = 260, PasswordChar = '*' };
			loginButton = new Guna2Button { Location = new Point(20, 140), Width = 260, Text = "Login" };
			statusLabel = new Label { Location = new Point(20, 180) };
			versionLabel = new Label { Location = new Point(20, 270), Text = Versioning.VersionInfo.ProductVersion };
			closeControlBox = new Guna2ControlBox { Location = new Point(270, 0), Width = 30 };
			animationTimer = new Timer(components);
			ClientSize = new Size(300, 300);
			Controls.AddRange(new Control[] { titleLabel, usernameTextBox, passwordTextBox, loginButton, statusLabel, versionLabel, closeControlBox });
		}
	}
}

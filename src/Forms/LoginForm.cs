/*
 * Draws a 300 by 300 login window with username and password boxes, a login button and labels over
 * an animated particle field. The constructor builds the controls first, then gives each particle
 * a random position, direction, size, speed and phase. A 20 ms timer moves every particle, bounces
 * it off the window edges, pulses its alpha and invalidates the form, so OnPaint redraws faint
 * links between nearby particles and a short trail for each one. All particle state lives in
 * parallel arrays indexed by particle number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using pc_dorsafen.Native;

namespace pc_dorsafen.Forms
{
	public class LoginForm : Form
	{
		public static PlRdJaAeAbTbplmvqaHrfBJqsMgtTnCexmLhgrbqbsQuHWZNrIZpdiInBBLWTgkmyODdzeoYZqpNLpIwMtclnmbpDyFEGewUhDWTsWnmtbqMSUBmTojAeYZlNnAayKsUUvFisPdQfPSmWoxIXtKrUVQiDLffwnOIJwRxosUektvogNpyPRdfZaZZExEHJYuSbjCzxauEyGgBzBbQvHpEjIJIwSSROmumYDmXkPbPxzGtTyzcvOlcIPIsAUcEiCQlmUDWoeGGFAhJcqPYtPwZbsEiUUxqMwGUJugZUCNqhFwiHZqkeelsfQkTqubuHpTiTnaHjQdQbfRwVvAVDmlIlo.OTkmJAAtJSLnouZJaoauqZYOYUTgRuelXFygwWhDpIwZKIhgWTlXHQXOVwoPHuBoNAqIWSmegxfIDYdpMNkYigDgIJlaHsVVhhmksyjdGhQkLolXtZcTjDgHWjanGmxOBkAvMTXnDgrbptvtxoHHpbLEbEnjyWxtJcIBOQkAcPqdlerCNGPsFPyzyWthFOOGJXrnLUFHdhFALIsWmLvSheOUDicRwdUnaJtnNeRTbioyjYOPEwUUtWzEjxJDRNkamrAboejiTBQZQqKFtnnZiaUdkPequncnXolRxMAznLaRfAOTMejEAkRlxwRzaTOFyDbBeThHMNMxadXJalDqeyNMxaubUbztXutCymOTWCRMxuluyizOpxBaQpeeygMLotzFKvlN Account;
		/// <summary>
		/// Length of all seven parallel particle arrays; OnPaint's pair loop makes n*(n-1)/2
		/// distance checks, 4950 at 100.
		/// </summary>
		private const int MaxParticles = 100;
		/// <summary>
		/// Measured in pixels and compared squared (8100), so no square root is needed.
		/// </summary>
		private const int LinkDistance = 90;
		private readonly Random _random;
		private readonly PointF[] _particlePositions;
		private readonly PointF[] _particleVelocities;
		private readonly float[] _particleSizes;
		private readonly float[] _particleAlphas;
		private readonly float[] _particleSpeeds;
		private readonly float[] _particlePhases;
		/// <summary>
		/// Each particle's position from the previous tick; OnPaint draws a line from here to the
		/// current position as its trail.
		/// </summary>
		private readonly PointF[] _trailPoints;
		private SoundPlayer _soundPlayer;
		private Color _accentColor;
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
			// Must run first, because it sets ClientSize to 300x300 and the random positions below
			// are drawn inside that size.
			InitializeComponent();
			_random = new Random();
			_particlePositions = new PointF[MaxParticles];
			_particleVelocities = new PointF[MaxParticles];
			_particleSizes = new float[MaxParticles];
			_particleAlphas = new float[MaxParticles];
			_particleSpeeds = new float[MaxParticles];
			_particlePhases = new float[MaxParticles];
			_trailPoints = new PointF[MaxParticles];
			_accentColor = Color.DeepSkyBlue;
			for (int i = 0; i < MaxParticles; i++)
			{
				double angle = _random.NextDouble() * Math.PI * 2;
				// Trail and position start equal, so the first frame draws a zero-length line.
				_particlePositions[i] = _trailPoints[i] = new PointF(_random.Next(ClientSize.Width), _random.Next(ClientSize.Height));
				// Unit direction vector from the random angle; speed is kept separately in
				// _particleSpeeds and multiplied in on each tick.
				_particleVelocities[i] = new PointF((float)Math.Cos(angle), (float)Math.Sin(angle));
				// Value in [1, 3), used as the pen width for the trail.
				_particleSizes[i] = 1 + (float)_random.NextDouble() * 2;
				_particleSpeeds[i] = 0.5f + (float)_random.NextDouble();
				// Starting the phase at the direction angle offsets each particle's alpha pulse.
				_particlePhases[i] = (float)angle;
			}
		}

		private void AnimationTimer_Tick(object sender, EventArgs e)
		{
			for (int i = 0; i < MaxParticles; i++)
			{
				// Saves the old position into the trail before moving; p and v are struct copies,
				// so they are written back below.
				PointF p = _trailPoints[i] = _particlePositions[i], v = _particleVelocities[i];
				p.X += v.X * _particleSpeeds[i];
				p.Y += v.Y * _particleSpeeds[i];
				// Only the velocity flips, so a particle can sit just past an edge for one tick;
				// for example, X at 300.4 reverses and moves back on the next tick.
				if (p.X < 0 || p.X > ClientSize.Width) v.X = -v.X;
				if (p.Y < 0 || p.Y > ClientSize.Height) v.Y = -v.Y;
				_particlePositions[i] = p;
				_particleVelocities[i] = v;
				_particlePhases[i] += 0.05f;
				// Maps sine from [-1, 1] to [0, 1], which OnPaint scales to 0-255; a 0.05 step per
				// 20 ms tick gives a pulse of about 126 ticks, roughly 2.5 s.
				_particleAlphas[i] = (float)(1 + Math.Sin(_particlePhases[i])) / 2;
			}
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Alpha 40 of 255 keeps the link lines faint.
			using (Pen linkPen = new Pen(Color.FromArgb(40, _accentColor)))
				for (int i = 0; i < MaxParticles; i++)
					for (int j = i + 1; j < MaxParticles; j++)
					{
						PointF a = _particlePositions[i], b = _particlePositions[j];
						// For example, offsets of 60 and 80 pixels give 3600 + 6400 = 10000, which
						// is not below 8100, so no link is drawn.
						if ((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) < LinkDistance * LinkDistance)
							e.Graphics.DrawLine(linkPen, a, b);
					}
			// A new pen is made for each particle because width and alpha differ between
			// particles.
			for (int i = 0; i < MaxParticles; i++)
				using (Pen pen = new Pen(Color.FromArgb((int)(_particleAlphas[i] * 255), _accentColor), _particleSizes[i]))
					e.Graphics.DrawLine(pen, _trailPoints[i], _particlePositions[i]);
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
			animationTimer = new Timer(components) { Interval = 20, Enabled = true };
			animationTimer.Tick += AnimationTimer_Tick;
			DoubleBuffered = true;
			ClientSize = new Size(300, 300);
			Controls.AddRange(new Control[] { titleLabel, usernameTextBox, passwordTextBox, loginButton, statusLabel, versionLabel, closeControlBox });
		}
	}
}

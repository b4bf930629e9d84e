/*
 * The main window, filled entirely by a Windows Media Player control that plays whatever URL it is
 * given.
 */
using AxWMPLib;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MyTV
{
	[DesignerGenerated()]
	public class main : System.Windows.Forms.Form
	{
		private AxWindowsMediaPlayer _AxWindowsMediaPlayer1;

		internal virtual AxWindowsMediaPlayer AxWindowsMediaPlayer1 {
			get { return _AxWindowsMediaPlayer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxWindowsMediaPlayer1 = value; }
		}

		public main() : base()
		{
			Shown += main_Shown;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			AxWindowsMediaPlayer1 = new AxWindowsMediaPlayer();
			this.SuspendLayout();
			//
			//AxWindowsMediaPlayer1
			//
			this.AxWindowsMediaPlayer1.Dock = DockStyle.Fill;
			this.AxWindowsMediaPlayer1.Name = "AxWindowsMediaPlayer1";
			//
			//main
			//
			this.ClientSize = new Size(640, 444);
			this.Controls.Add(this.AxWindowsMediaPlayer1);
			this.Name = "main";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "MyTV";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Shown fires when the window is first displayed, so the channel list opens alongside the
		/// player at startup.
		/// </summary>
		private void main_Shown(object sender, EventArgs e)
		{
			MyTV.My.MyProject.Forms.TVList.Show();
		}
	}
}

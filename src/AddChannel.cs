/*
 * A small dialog that takes a channel name and URL. Clicking Add, or pressing Enter because it is
 * the accept button, stores the channel through myFunctions.Add_Channel. It then empties both
 * boxes and hides the dialog, so the same instance can be shown again.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MyTV
{
	[DesignerGenerated()]
	public class AddChannel : System.Windows.Forms.Form
	{
		private Label _Label1;

		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		private TextBox _TextBox1;

		internal virtual TextBox TextBox1 {
			get { return _TextBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox1 = value; }
		}

		private Label _Label2;

		internal virtual Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}

		private TextBox _TextBox2;

		internal virtual TextBox TextBox2 {
			get { return _TextBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox2 = value; }
		}

		private Button _Button1;

		internal virtual Button Button1 {
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handlerformEvent = Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= handlerformEvent;
				}

				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += handlerformEvent;
				}
			}
		}

		public AddChannel() : base()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Label1 = new Label();
			TextBox1 = new TextBox();
			Label2 = new Label();
			TextBox2 = new TextBox();
			Button1 = new Button();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Text = "Name";
			//
			//TextBox1
			//
			this.TextBox1.Location = new Point(60, 12);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new Size(260, 20);
			this.TextBox1.TabIndex = 0;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(12, 41);
			this.Label2.Name = "Label2";
			this.Label2.Text = "URL";
			//
			//TextBox2
			//
			this.TextBox2.Location = new Point(60, 38);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new Size(260, 20);
			this.TextBox2.TabIndex = 1;
			//
			//Button1
			//
			this.Button1.Location = new Point(240, 64);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(80, 23);
			this.Button1.TabIndex = 2;
			this.Button1.Text = "Add";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//AddChannel
			//
			this.AcceptButton = this.Button1;
			this.ClientSize = new Size(332, 99);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.Button1);
			this.Name = "AddChannel";
			this.Text = "Add Channel";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Both fields are required. A blank one shows a message titled with the window's
			// caption and stores nothing.
			if (TextBox1.Text == "" || TextBox2.Text == "") {
				MessageBox.Show("Enter the channel's name and its URL.", this.Text);
				return;
			}
			myFunctions.Add_Channel(TextBox1.Text, TextBox2.Text);
			TextBox1.Clear();
			TextBox2.Clear();
			this.Hide();
		}
	}
}

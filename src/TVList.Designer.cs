using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MyTV
{
	[DesignerGenerated()]
	public class TVList : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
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

		private Button _Button2;

		internal virtual Button Button2 {
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handlerformEvent = Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= handlerformEvent;
				}

				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += handlerformEvent;
				}
			}
		}

		private TabControl _TabControl1;

		internal virtual TabControl TabControl1 {
			get { return _TabControl1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TabControl1 = value; }
		}

		private TabPage _TabPage2;

		internal virtual TabPage TabPage2 {
			get { return _TabPage2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TabPage2 = value; }
		}

		private TreeView _EnglishTV;

		internal virtual TreeView EnglishTV {
			get { return _EnglishTV; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				TreeViewEventHandler handlerformEvent = EnglishTV_AfterSelect;
				if (_EnglishTV != null) {
					_EnglishTV.AfterSelect -= handlerformEvent;
				}

				_EnglishTV = value;
				if (_EnglishTV != null) {
					_EnglishTV.AfterSelect += handlerformEvent;
				}
			}
		}

		private ImageList _ImageList1;

		internal virtual ImageList ImageList1 {
			get { return _ImageList1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ImageList1 = value; }
		}

		private BackgroundWorker _BackgroundWorker1;

		internal virtual BackgroundWorker BackgroundWorker1 {
			get { return _BackgroundWorker1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				ProgressChangedEventHandler handlerformEvent = BackgroundWorker1_ProgressChanged;
				DoWorkEventHandler handlerformEvent1 = BackgroundWorker1_DoWork;
				RunWorkerCompletedEventHandler handlerformEvent2 = BackgroundWorker1_RunWorkerCompleted;
				if (_BackgroundWorker1 != null) {
					_BackgroundWorker1.ProgressChanged -= handlerformEvent;
					_BackgroundWorker1.DoWork -= handlerformEvent1;
					_BackgroundWorker1.RunWorkerCompleted -= handlerformEvent2;
				}

				_BackgroundWorker1 = value;
				if (_BackgroundWorker1 != null) {
					_BackgroundWorker1.ProgressChanged += handlerformEvent;
					_BackgroundWorker1.DoWork += handlerformEvent1;
					_BackgroundWorker1.RunWorkerCompleted += handlerformEvent2;
				}
			}
		}

		private PictureBox _PictureBox1;

		internal virtual PictureBox PictureBox1 {
			get { return _PictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PictureBox1 = value; }
		}

		private Label _Label1;

		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		private Button _Button3;

		internal virtual Button Button3 {
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler handlerformEvent = Button3_Click;
				if (_Button3 != null) {
					_Button3.Click -= handlerformEvent;
				}

				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += handlerformEvent;
				}
			}
		}

		private string[] cURL;
		private string[] cName;
		private int i;

		public TVList() : base()
		{
			Load += TVList_Load;
			cURL = new string[101];
			cName = new string[101];
			// This call is required by the designer.
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVList));
			TreeNode TreeNode1 = new TreeNode("Channels");
			Button1 = new Button();
			Button2 = new Button();
			TabControl1 = new TabControl();
			TabPage2 = new TabPage();
			Label1 = new Label();
			PictureBox1 = new PictureBox();
			EnglishTV = new TreeView();
			ImageList1 = new ImageList(components);
			BackgroundWorker1 = new BackgroundWorker();
			Button3 = new Button();
			TabControl1.SuspendLayout();
			TabPage2.SuspendLayout();
			((ISupportInitialize)PictureBox1).BeginInit();
			this.SuspendLayout();
			//
			//Button1
			//
			this.Button1.Location = new Point(3, 409);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(80, 23);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "Hide";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new Point(89, 409);
			this.Button2.Name = "Button2";
			this.Button2.Size = new Size(80, 23);
			this.Button2.TabIndex = 1;
			this.Button2.Text = "Add Channel";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//TabControl1
			//
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Location = new Point(3, 4);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new Size(252, 399);
			this.TabControl1.TabIndex = 3;
			//
			//TabPage2
			//
			this.TabPage2.Controls.Add(this.Label1);
			this.TabPage2.Controls.Add(this.PictureBox1);
			this.TabPage2.Controls.Add(this.EnglishTV);
			this.TabPage2.Location = new Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new Padding(3);
			this.TabPage2.Size = new Size(244, 373);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Channels List";
			this.TabPage2.UseVisualStyleBackColor = true;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(68, 145);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(105, 13);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Loading From Server";
			this.Label1.Visible = false;
			//
			//PictureBox1
			//
			this.PictureBox1.Image = global::MyTV.My.Resources.Resources.roller;
			this.PictureBox1.InitialImage = null;
			this.PictureBox1.Location = new Point(106, 110);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(32, 32);
			this.PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.PictureBox1.TabIndex = 4;
			this.PictureBox1.TabStop = false;
			this.PictureBox1.Visible = false;
			//
			//EnglishTV
			//
			this.EnglishTV.Location = new Point(0, 8);
			this.EnglishTV.Name = "EnglishTV";
			TreeNode1.Name = "Node2";
			TreeNode1.Text = "Channels";
			this.EnglishTV.Nodes.AddRange(new TreeNode[] {
				TreeNode1
			});
			this.EnglishTV.Size = new Size(241, 359);
			this.EnglishTV.TabIndex = 1;
			//
			//ImageList1
			//
			this.ImageList1.ColorDepth = ColorDepth.Depth8Bit;
			this.ImageList1.ImageSize = new Size(16, 16);
			this.ImageList1.TransparentColor = Color.Transparent;
			//
			//Button3
			//
			this.Button3.Location = new Point(175, 409);
			this.Button3.Name = "Button3";
			this.Button3.Size = new Size(80, 23);
			this.Button3.TabIndex = 6;
			this.Button3.Text = "Refresh";
			this.Button3.UseVisualStyleBackColor = true;
			//
			//TVList
			//
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(257, 444);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "TVList";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "TV List";
			this.TabControl1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.TabPage2.PerformLayout();
			((ISupportInitialize)PictureBox1).EndInit();
			this.ResumeLayout(false);
		}

		private void TVList_Load(object sender, EventArgs e)
		{
			this.Left = MyTV.My.MyProject.Forms.main.Left - this.Width;
			this.Top = MyTV.My.MyProject.Forms.main.Top;
			PictureBox1.Visible = true;
			Label1.Visible = true;
			BackgroundWorker1.RunWorkerAsync();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			this.Hide();
		}

		private void EnglishTV_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (EnglishTV.SelectedNode.Parent == null) {
				return;
			}
			MyTV.My.MyProject.Forms.main.AxWindowsMediaPlayer1.URL = cURL[EnglishTV.SelectedNode.Index];
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			MyTV.My.MyProject.Forms.AddChannel.Show();
		}

		private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			i = -1;
			object rdr;
			object a;
			string query = "SELECT DISTINCT name, url, allowed FROM tvlist";
			rdr = myFunctions.Read_MySQL(query);
			try {
				while (Conversions.ToBoolean(NewLateBinding.LateGet(rdr, null, "Read", new object[0], null, null, null))) {
					a = NewLateBinding.LateGet(rdr, null, "GetString", new object[] { 2 }, null, null, null);
					if (Operators.ConditionalCompareObjectEqual(a, "1", false)) {
						i = i + 1;
						if (i == cName.Length) {
							Array.Resize(ref cName, i * 2);
							Array.Resize(ref cURL, i * 2);
						}
						cName[i] = Conversions.ToString(NewLateBinding.LateGet(rdr, null, "GetString", new object[] { 0 }, null, null, null));
						cURL[i] = Conversions.ToString(NewLateBinding.LateGet(rdr, null, "getstring", new object[] { 1 }, null, null, null));
					}
				}
			} finally {
				NewLateBinding.LateCall(rdr, null, "close", new object[0], null, null, null, true);
			}
		}

		private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}

		private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null) {
				MessageBox.Show(e.Error.Message, this.Text);
			}
			LoadChannelstoTreeView();
		}

		private void LoadChannelstoTreeView()
		{
			int q;
			for (q = 0; q <= i; q++) {
				EnglishTV.Nodes[0].Nodes.Add(cName[q]);
			}
			PictureBox1.Visible = false;
			Label1.Visible = false;
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			if (BackgroundWorker1.IsBusy) {
				return;
			}
			EnglishTV.Nodes[0].Nodes.Clear();
			PictureBox1.Visible = true;
			Label1.Visible = true;
			BackgroundWorker1.RunWorkerAsync();
		}
	}
}

/*
 * A Windows Forms window that logs timestamped debug lines in a rich text box kept the size of its
 * client area. CreateDebugText takes either a plain message or a command number, byte array and
 * type. Calls made off the UI thread are re-sent through Invoke, so the text box is only changed
 * on its own thread. Byte frames are written as two-digit hex. On load the window is placed
 * against the right side of the main window.
 */
namespace DrareVex
{ 
using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class frmDebug : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox rctDebug;
		private System.ComponentModel.Container components = null;

		public frmDebug()
		{
			InitializeComponent();

			// Runs after InitializeComponent because it sizes rctDebug, which must already exist.
			InitFormSetting();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.rctDebug = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// rctDebug
			// 
			this.rctDebug.Location = new System.Drawing.Point(0, 0);
			this.rctDebug.Name = "rctDebug";
			this.rctDebug.Size = new System.Drawing.Size(328, 440);
			this.rctDebug.TabIndex = 2;
			this.rctDebug.Text = "";
			this.rctDebug.WordWrap = false;
			// 
			// frmDebug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 555);
			this.ControlBox = false;
			this.Controls.Add(this.rctDebug);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDebug";
			this.Text = "Debug";
			this.Load += new System.EventHandler(this.ArrangementForm);
			this.Resize += new System.EventHandler(this.ResizeTextBox);
			this.ResumeLayout(false);

		}

		private void InitFormSetting()
		{
			CControls objControls=null;

			objControls=new CControls();
			objControls.SetFont(this);


			this.rctDebug.Width = this.ClientSize.Width;
			this.rctDebug.Height = this.ClientSize.Height;
		}

		private void ArrangementForm(object sender, System.EventArgs e)
		{
			// For example, a main window at Left 100 with client width 800 and this client width
			// 440 gives Left = 100+800-440-12 = 448.
			this.Left = CDrareVex.frmNMDIMain.Left + CDrareVex.frmNMDIMain.ClientSize.Width - this.ClientSize.Width - 12;
		}

		private void ResizeTextBox(object sender, System.EventArgs e)
		{
			this.rctDebug.Width = this.ClientSize.Width;
			this.rctDebug.Height = this.ClientSize.Height;
		}

		public void CreateDebugText(string strDebug)
		{
			dgtCreateDebugText2 dgtcreatedebugtext2=null;
			object[] temp1=null;

			if(this.InvokeRequired)
			{
				dgtcreatedebugtext2=new dgtCreateDebugText2(this.CreateDebugText);
				temp1 = new object[1];
				temp1[0]=strDebug;
				this.Invoke(dgtcreatedebugtext2,temp1);
				return;
			}

			strDebug=DateTime.Now.ToLongTimeString() + " " + strDebug;

			this.rctDebug.Text=this.rctDebug.Text + strDebug + "\r\n";
			this.rctDebug.SelectionStart=this.rctDebug.TextLength;
			this.rctDebug.ScrollToCaret();
		}


		public void CreateDebugText(byte ubytCmdNo, byte[] aubytDebug, byte ubytType)
		{
			ushort I;
			string strTemp=null;
			string strSingleData=null;
			dgtCreateDebugText1 dgtcreatedebugtext1=null;
			object[] temp1=null;

			if(this.InvokeRequired)
			{
				dgtcreatedebugtext1=new dgtCreateDebugText1(this.CreateDebugText);
				temp1 = new object[] {ubytCmdNo, aubytDebug, ubytType};
				this.Invoke(dgtcreatedebugtext1,temp1);
				return;
			}

			// Type 1 marks transmit and type 2 marks receive; any other value leaves strTemp null,
			// so the line holds only the hex bytes.
			switch(ubytType)
			{
				case 1:
					strTemp=DateTime.Now.ToLongTimeString() + string.Format(" [TX #{0:000}] ",ubytCmdNo);
					break;
				case 2:
					strTemp=DateTime.Now.ToLongTimeString() + string.Format(" [RX #{0:000}] ",ubytCmdNo);
					break;
			}
			for(I=0;I<aubytDebug.Length;I++)
			{
				strSingleData=aubytDebug[I].ToString("X")+" ";
				// For example, 0x0A formats as "A", so it is padded to "0A ".
				if(aubytDebug[I].ToString("X").Length==1)
					strSingleData="0"+strSingleData;
				strTemp=strTemp+strSingleData;
			}

			// The check runs before appending, so the new line is written into the emptied box.
			if(this.rctDebug.TextLength>12000)
				this.rctDebug.Text="";

			this.rctDebug.Text=this.rctDebug.Text+strTemp + "\r\n";
			this.rctDebug.SelectionStart=this.rctDebug.TextLength;
			this.rctDebug.ScrollToCaret();

			return;
		}
	}
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
namespace DrareVex
{
    public class frmHelpVersion : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblProductName1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblFileDescription;
        private System.Windows.Forms.Label lblComment1;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblComment3;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblComment2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblProductName2;
        private System.Windows.Forms.Label lblProductName3;
        private System.Windows.Forms.PictureBox pcbLogo;
        private System.Windows.Forms.Label lblComment1A;
        private System.Windows.Forms.Label lblMS;
        private System.Windows.Forms.Label lblHART2;
        private System.Windows.Forms.Label lblHART1;
        private System.Windows.Forms.Label lblHART3;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Form ID passed to EnableMenuBar, set to 104 in InitFormSetting.
        /// </summary>
        private ushort uintFormID;
        public frmHelpVersion()
        {
            try {
                InitializeComponent();
                InitFormSetting();
            }
            catch {
                // Releases whatever the failed setup created before the exception goes on to the
                // caller.
                Dispose ();
                throw;
            }
        }

        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool Disposing)
        {
            try {
                if (Disposing) {
                    if (components != null) {
                        components.Dispose();
                    }
                }
            }
            finally {
                // Running this in finally makes the base release happen even if disposing
                // components throws.
                base.Dispose(Disposing);
            }
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = null;
            resources = new ComponentResourceManager(typeof(frmHelpVersion));
            this.lblProductName1 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblFileDescription = new System.Windows.Forms.Label();
            this.lblComment1 = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblComment3 = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblComment2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblProductName2 = new System.Windows.Forms.Label();
            this.lblProductName3 = new System.Windows.Forms.Label();
            this.pcbLogo = new System.Windows.Forms.PictureBox();
            this.lblComment1A = new System.Windows.Forms.Label();
            this.lblMS = new System.Windows.Forms.Label();
            this.lblHART2 = new System.Windows.Forms.Label();
            this.lblHART1 = new System.Windows.Forms.Label();
            this.lblHART3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProductName1
            // 
            this.lblProductName1.AutoSize = true;
            this.lblProductName1.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName1.Location = new System.Drawing.Point(8, 16);
            this.lblProductName1.Name = "lblProductName1";
            this.lblProductName1.Size = new System.Drawing.Size(144, 40);
            this.lblProductName1.TabIndex = 1;
            this.lblProductName1.Text = "ValvoMex";
            this.lblProductName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(16, 64);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(119, 22);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Ver.99.99.99";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFileDescription
            // 
            this.lblFileDescription.AutoSize = true;
            this.lblFileDescription.Font = new System.Drawing.Font("Arial", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileDescription.Location = new System.Drawing.Point(16, 96);
            this.lblFileDescription.Name = "lblFileDescription";
            this.lblFileDescription.Size = new System.Drawing.Size(137, 22);
            this.lblFileDescription.TabIndex = 3;
            this.lblFileDescription.Text = "FileDescription";
            this.lblFileDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComment1
            // 
            this.lblComment1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComment1.Location = new System.Drawing.Point(8, 488);
            this.lblComment1.Name = "lblComment1";
            this.lblComment1.Size = new System.Drawing.Size(96, 32);
            this.lblComment1.TabIndex = 5;
            this.lblComment1.Text = "HART";
            this.lblComment1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.Location = new System.Drawing.Point(8, 456);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(496, 32);
            this.lblCompanyName.TabIndex = 4;
            this.lblCompanyName.Text = "CompanyName";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComment3
            // 
            this.lblComment3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComment3.Location = new System.Drawing.Point(144, 488);
            this.lblComment3.Name = "lblComment3";
            this.lblComment3.Size = new System.Drawing.Size(440, 32);
            this.lblComment3.TabIndex = 6;
            this.lblComment3.Text = "- Smart Communications Protocol";
            this.lblComment3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(8, 424);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(496, 24);
            this.lblCopyright.TabIndex = 7;
            this.lblCopyright.Text = "Copyright";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblComment2
            // 
            this.lblComment2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComment2.Location = new System.Drawing.Point(104, 488);
            this.lblComment2.Name = "lblComment2";
            this.lblComment2.Size = new System.Drawing.Size(40, 24);
            this.lblComment2.TabIndex = 8;
            this.lblComment2.Text = "TM";
            this.lblComment2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(536, 280);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "Close";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.CloseForm);
            // 
            // lblProductName2
            // 
            this.lblProductName2.AutoSize = true;
            this.lblProductName2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName2.Location = new System.Drawing.Point(152, 16);
            this.lblProductName2.Name = "lblProductName2";
            this.lblProductName2.Size = new System.Drawing.Size(28, 17);
            this.lblProductName2.TabIndex = 10;
            this.lblProductName2.Text = "TM";
            this.lblProductName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductName3
            // 
            this.lblProductName3.AutoSize = true;
            this.lblProductName3.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName3.Location = new System.Drawing.Point(184, 16);
            this.lblProductName3.Name = "lblProductName3";
            this.lblProductName3.Size = new System.Drawing.Size(136, 40);
            this.lblProductName3.TabIndex = 11;
            this.lblProductName3.Text = "EZ-Link";
            this.lblProductName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pcbLogo
            // 
            this.pcbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pcbLogo.Image")));
            this.pcbLogo.Location = new System.Drawing.Point(8, 208);
            this.pcbLogo.Name = "pcbLogo";
            this.pcbLogo.Size = new System.Drawing.Size(270, 70);
            this.pcbLogo.TabIndex = 12;
            this.pcbLogo.TabStop = false;
            // 
            // lblComment1A
            // 
            this.lblComment1A.AutoSize = true;
            this.lblComment1A.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComment1A.Location = new System.Drawing.Point(200, 72);
            this.lblComment1A.Name = "lblComment1A";
            this.lblComment1A.Size = new System.Drawing.Size(294, 12);
            this.lblComment1A.TabIndex = 14;
            this.lblComment1A.Text = "ValvoMex is a trademark of Talvalor International Corporation (Talvalor)";
            // 
            // lblMS
            // 
            this.lblMS.AutoSize = true;
            this.lblMS.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMS.Location = new System.Drawing.Point(344, 232);
            this.lblMS.Name = "lblMS";
            this.lblMS.Size = new System.Drawing.Size(204, 22);
            this.lblMS.TabIndex = 15;
            this.lblMS.Text = "Measurement Systems";
            // 
            // lblHART2
            // 
            this.lblHART2.AutoSize = true;
            this.lblHART2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHART2.Location = new System.Drawing.Point(152, 168);
            this.lblHART2.Name = "lblHART2";
            this.lblHART2.Size = new System.Drawing.Size(15, 14);
            this.lblHART2.TabIndex = 16;
            this.lblHART2.Text = "®";
            // 
            // lblHART1
            // 
            this.lblHART1.AutoSize = true;
            this.lblHART1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHART1.Location = new System.Drawing.Point(16, 168);
            this.lblHART1.Name = "lblHART1";
            this.lblHART1.Size = new System.Drawing.Size(136, 19);
            this.lblHART1.TabIndex = 17;
            this.lblHART1.Text = "for use with HART";
            // 
            // lblHART3
            // 
            this.lblHART3.AutoSize = true;
            this.lblHART3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHART3.Location = new System.Drawing.Point(176, 168);
            this.lblHART3.Name = "lblHART3";
            this.lblHART3.Size = new System.Drawing.Size(241, 19);
            this.lblHART3.TabIndex = 18;
            this.lblHART3.Text = "Smart Communications Protocol";
            // 
            // frmHelpVersion
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(617, 312);
            this.ControlBox = false;
            this.Controls.Add(this.lblHART3);
            this.Controls.Add(this.lblHART1);
            this.Controls.Add(this.lblHART2);
            this.Controls.Add(this.lblMS);
            this.Controls.Add(this.lblComment1A);
            this.Controls.Add(this.lblProductName2);
            this.Controls.Add(this.pcbLogo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblComment2);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblComment3);
            this.Controls.Add(this.lblComment1);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.lblFileDescription);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProductName3);
            this.Controls.Add(this.lblProductName1);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHelpVersion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About ValvoMex EZ-Link";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void InitFormSetting()
        {
            Bitmap newBitmap = null;
            Object[] o = { };
            AssemblyCopyrightAttribute copyrightAttribute = null;
            o = null;
            newBitmap = null;
            uintFormID = 104;
            // Auto-sized labels already hold their measured widths here. With the designer widths
            // 144 and 28, the TM mark sits at x=144 and the second product name at 144+28+4=176.
            lblProductName2.Location = new System.Drawing.Point(Convert.ToInt16(lblProductName1.Size.Width), 16);
            lblProductName3.Location = new System.Drawing.Point((System.Convert.ToInt16(lblProductName1.Size.Width) + Convert.ToInt16(lblProductName2.Size.Width)) + 4, 16);
            lblVersion.Text = "Version " + Application.ProductVersion;
            // A locale value of 0 appends "J" and any other appends "E", giving for example
            // "Version " plus ProductVersion plus "E".
            if (CDrareVex.gubytLocale == 0) {
                lblVersion.Text = lblVersion.Text + "J";
            }
            else {
                lblVersion.Text = lblVersion.Text + "E";
            }
            // Right-aligns against the form's outer width, including its border, with a 16-pixel
            // margin.
            lblComment1A.Location = new Point(Convert.ToInt16(Size.Width) - Convert.ToInt16(lblComment1A.Size.Width) - 16, 72);
            lblMS.Location = new System.Drawing.Point(Convert.ToInt16(Size.Width) - Convert.ToInt16(lblMS.Size.Width) - 16, 232);
            // The non-short-circuit & evaluates both comparisons, which is harmless because
            // neither has side effects.
            if ((CDrareVex.gubytEdition == 1) & (CDrareVex.gbytAdminReport != 0)) {
                lblFileDescription.Text = CDrareVex.gstrEdition + " Edition" + " (Calibration Room Only)";
            }
            else {
                lblFileDescription.Text = CDrareVex.gstrEdition + " Edition";
            }
            // This instance only supplies the attribute type for the lookup below.
            copyrightAttribute = new AssemblyCopyrightAttribute("");
            o = new Object[2];
            o = Assembly.GetExecutingAssembly().GetCustomAttributes(copyrightAttribute.GetType(), false);
            lblCopyright.Text = ((AssemblyCopyrightAttribute)o[0]).Copyright;
            lblCompanyName.Text = Application.CompanyName;
            // Overlaps the ® label 2 pixels onto the end of the HART text: 16+136-2=150, and the
            // following text starts at 16+136+15-2=165.
            lblHART2.Location = new Point(Convert.ToInt16(lblHART1.Location.X) + Convert.ToInt16(lblHART1.Size.Width) - 2, 168);
            lblHART3.Location = new System.Drawing.Point(Convert.ToInt16(lblHART1.Location.X) + Convert.ToInt16(lblHART1.Size.Width) + Convert.ToInt16(lblHART2.Size.Width) - 2, 168);
            newBitmap = new Bitmap(pcbLogo.Image);
            // Works on a Bitmap copy because MakeTransparent needs a Bitmap, then swaps the copy
            // into the picture box.
            newBitmap.MakeTransparent();
            pcbLogo.Image = newBitmap;
        }
        /// <summary>
        /// KeyPreview, set in the designer, sends Escape here even when a child control has focus.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) {
                CloseForm(sender, e);
            }
        }
        public void StartProcess()
        {
            Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);
        }
        public void CloseForm(object sender, System.EventArgs e)
        {
            Visible = false;
            CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
        }
    }
}

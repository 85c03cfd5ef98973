/*
 * Runs the in-water step of an automatic calibration. StartProcess shows the form and requests the
 * current readings and the stored water density; replies come back through ReceiveData.
 * ReceiveData keeps requesting live readings until OK is pressed. After that it collects ten
 * samples of Fw, twin and twout, averages them and passes the means to the main calibration form.
 * Every repeat request checks Visible, so hiding the form in CloseForm or after averaging ends the
 * request chain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
  public class frmServiceAutoCalInWater : Form
  {
    private Label lblComment1A;
    private Label lblComment2A;
    private Label lblFwUnit;
    private Label lblFw;
    private Label lblFwA;
    private Label lblTwinUnit;
    private Label lblTwin;
    private Label lblTwinA;
    private Label lblTwoutUnit;
    private Label lblTwout;
    private Label lblTwoutA;
    private Label lblDensHighUnit;
    private TextBox txtDensHigh;
    private Label lblDensHighA;
    private ProgressBar pgbMeasure;
    private Button btnOK;
    private Button btnCancel;
    private Container components;
    /// <summary>
    /// Set to 75 in InitFormSetting; it tags every command sent from this form and is used to clear
    /// that form's command queue.
    /// </summary>
    private ushort uintFormID;
    /// <summary>
    /// True from StartProcess until the first density reply. That reply restores the cursor and
    /// re-enables the controls.
    /// </summary>
    private bool blnFirstDisp;
    /// <summary>
    /// During measurement this holds a running sum of samples; once ten are collected it is divided
    /// down to their mean.
    /// </summary>
    private double dblFw;
    private double dblTwin;
    private double dblTwout;

    public frmServiceAutoCalInWater()
    {
      // If either initialisation step throws, the flag stays false and the finally block disposes
      // the partly built form.
      bool flag = false;
      try
      {
        this.InitializeComponent();
        this.InitFormSetting();
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (!disposing)
      {
        base.Dispose(false);
      }
      else
      {
        try
        {
          if (this.components == null)
            return;
          this.components.Dispose();
        }
        finally
        {
          base.Dispose(true);
        }
      }
    }

    private void InitializeComponent()
    {
      this.lblComment1A = new Label();
      this.lblComment2A = new Label();
      this.lblFwUnit = new Label();
      this.lblFw = new Label();
      this.lblFwA = new Label();
      this.lblTwinUnit = new Label();
      this.lblTwin = new Label();
      this.lblTwinA = new Label();
      this.lblTwoutUnit = new Label();
      this.lblTwout = new Label();
      this.lblTwoutA = new Label();
      this.lblDensHighUnit = new Label();
      this.txtDensHigh = new TextBox();
      this.lblDensHighA = new Label();
      this.pgbMeasure = new ProgressBar();
      this.btnOK = new Button();
      this.btnCancel = new Button();
      this.SuspendLayout();
      this.lblComment1A.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 128);
      this.lblComment1A.Location = new Point(16, 16);
      this.lblComment1A.Name = "lblComment1A";
      this.lblComment1A.Size = new Size(416, 32);
      this.lblComment1A.TabIndex = 5;
      this.lblComment1A.Text = "Put in water.";
      this.lblComment2A.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 128);
      this.lblComment2A.Location = new Point(16, 48);
      this.lblComment2A.Name = "lblComment2A";
      this.lblComment2A.Size = new Size(416, 32);
      this.lblComment2A.TabIndex = 6;
      this.lblComment2A.Text = "If ready for measuring frequency, input density and push [OK] button.";
      this.lblFwUnit.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblFwUnit.ForeColor = Color.Blue;
      this.lblFwUnit.ImeMode = ImeMode.NoControl;
      this.lblFwUnit.Location = new Point(296, 88);
      this.lblFwUnit.Name = "lblFwUnit";
      this.lblFwUnit.Size = new Size(128, 16);
      this.lblFwUnit.TabIndex = 12;
      this.lblFwUnit.Text = "lblFwUnit";
      this.lblFwUnit.TextAlign = ContentAlignment.MiddleLeft;
      this.lblFw.BorderStyle = BorderStyle.Fixed3D;
      this.lblFw.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblFw.ForeColor = Color.Blue;
      this.lblFw.ImeMode = ImeMode.NoControl;
      this.lblFw.Location = new Point(168, 88);
      this.lblFw.Name = "lblFw";
      this.lblFw.Size = new Size(120, 16);
      this.lblFw.TabIndex = 11;
      this.lblFw.TextAlign = ContentAlignment.MiddleRight;
      this.lblFwA.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblFwA.ImeMode = ImeMode.NoControl;
      this.lblFwA.Location = new Point(16, 88);
      this.lblFwA.Name = "lblFwA";
      this.lblFwA.Size = new Size(144, 16);
      this.lblFwA.TabIndex = 10;
      this.lblFwA.Text = "Fw";
      this.lblFwA.TextAlign = ContentAlignment.MiddleLeft;
      this.lblTwinUnit.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblTwinUnit.ForeColor = Color.Blue;
      this.lblTwinUnit.ImeMode = ImeMode.NoControl;
      this.lblTwinUnit.Location = new Point(296, 112);
      this.lblTwinUnit.Name = "lblTwinUnit";
      this.lblTwinUnit.Size = new Size(128, 16);
      this.lblTwinUnit.TabIndex = 15;
      this.lblTwinUnit.Text = "lblTwinUnit";
      this.lblTwinUnit.TextAlign = ContentAlignment.MiddleLeft;
      this.lblTwin.BorderStyle = BorderStyle.Fixed3D;
      this.lblTwin.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblTwin.ForeColor = Color.Blue;
      this.lblTwin.ImeMode = ImeMode.NoControl;
      this.lblTwin.Location = new Point(168, 112);
      this.lblTwin.Name = "lblTwin";
      this.lblTwin.Size = new Size(120, 16);
      this.lblTwin.TabIndex = 14;
      this.lblTwin.TextAlign = ContentAlignment.MiddleRight;
      this.lblTwinA.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblTwinA.ImeMode = ImeMode.NoControl;
      this.lblTwinA.Location = new Point(16, 112);
      this.lblTwinA.Name = "lblTwinA";
      this.lblTwinA.Size = new Size(144, 16);
      this.lblTwinA.TabIndex = 13;
      this.lblTwinA.Text = "twin";
      this.lblTwinA.TextAlign = ContentAlignment.MiddleLeft;
      this.lblTwoutUnit.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblTwoutUnit.ForeColor = Color.Blue;
      this.lblTwoutUnit.ImeMode = ImeMode.NoControl;
      this.lblTwoutUnit.Location = new Point(296, 136);
      this.lblTwoutUnit.Name = "lblTwoutUnit";
      this.lblTwoutUnit.Size = new Size(128, 16);
      this.lblTwoutUnit.TabIndex = 18;
      this.lblTwoutUnit.Text = "lblTwoutUnit";
      this.lblTwoutUnit.TextAlign = ContentAlignment.MiddleLeft;
      this.lblTwout.BorderStyle = BorderStyle.Fixed3D;
      this.lblTwout.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblTwout.ForeColor = Color.Blue;
      this.lblTwout.ImeMode = ImeMode.NoControl;
      this.lblTwout.Location = new Point(168, 136);
      this.lblTwout.Name = "lblTwout";
      this.lblTwout.Size = new Size(120, 16);
      this.lblTwout.TabIndex = 17;
      this.lblTwout.TextAlign = ContentAlignment.MiddleRight;
      this.lblTwoutA.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblTwoutA.ImeMode = ImeMode.NoControl;
      this.lblTwoutA.Location = new Point(16, 136);
      this.lblTwoutA.Name = "lblTwoutA";
      this.lblTwoutA.Size = new Size(144, 16);
      this.lblTwoutA.TabIndex = 16;
      this.lblTwoutA.Text = "twout";
      this.lblTwoutA.TextAlign = ContentAlignment.MiddleLeft;
      this.lblDensHighUnit.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblDensHighUnit.ForeColor = SystemColors.ControlText;
      this.lblDensHighUnit.ImeMode = ImeMode.NoControl;
      this.lblDensHighUnit.Location = new Point(296, 160);
      this.lblDensHighUnit.Name = "lblDensHighUnit";
      this.lblDensHighUnit.Size = new Size(128, 16);
      this.lblDensHighUnit.TabIndex = 60;
      this.lblDensHighUnit.Text = "g/ml";
      this.lblDensHighUnit.TextAlign = ContentAlignment.MiddleLeft;
      this.txtDensHigh.Location = new Point(168, 160);
      this.txtDensHigh.MaxLength = 16;
      this.txtDensHigh.Name = "txtDensHigh";
      this.txtDensHigh.Size = new Size(120, 19);
      this.txtDensHigh.TabIndex = 0;
      this.txtDensHigh.KeyPress += new KeyPressEventHandler(this.LimitKeyInput);
      this.txtDensHigh.Enter += new EventHandler(this.SelectAllText);
      this.lblDensHighA.Font = new Font("ＭＳ ゴシック", 9f);
      this.lblDensHighA.ImeMode = ImeMode.NoControl;
      this.lblDensHighA.Location = new Point(16, 160);
      this.lblDensHighA.Name = "lblDensHighA";
      this.lblDensHighA.Size = new Size(144, 16);
      this.lblDensHighA.TabIndex = 59;
      this.lblDensHighA.Text = "Dens (Wat)";
      this.lblDensHighA.TextAlign = ContentAlignment.MiddleLeft;
      this.pgbMeasure.Location = new Point(16, 192);
      this.pgbMeasure.Name = "pgbMeasure";
      this.pgbMeasure.Size = new Size(248, 15);
      this.pgbMeasure.Style = ProgressBarStyle.Continuous;
      this.pgbMeasure.TabIndex = 64;
      this.btnOK.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.btnOK.Location = new Point(280, 208);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new Size(72, 24);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new EventHandler(this.StartCalInWater);
      this.btnCancel.ImeMode = ImeMode.NoControl;
      this.btnCancel.Location = new Point(360, 208);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(72, 24);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.CloseForm);
      this.AcceptButton = (IButtonControl) this.btnOK;
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(440, 240);
      this.ControlBox = false;
      this.Controls.Add((Control) this.pgbMeasure);
      this.Controls.Add((Control) this.btnOK);
      this.Controls.Add((Control) this.btnCancel);
      this.Controls.Add((Control) this.lblDensHighUnit);
      this.Controls.Add((Control) this.txtDensHigh);
      this.Controls.Add((Control) this.lblDensHighA);
      this.Controls.Add((Control) this.lblTwoutUnit);
      this.Controls.Add((Control) this.lblTwout);
      this.Controls.Add((Control) this.lblTwoutA);
      this.Controls.Add((Control) this.lblTwinUnit);
      this.Controls.Add((Control) this.lblTwin);
      this.Controls.Add((Control) this.lblTwinA);
      this.Controls.Add((Control) this.lblFwUnit);
      this.Controls.Add((Control) this.lblFw);
      this.Controls.Add((Control) this.lblFwA);
      this.Controls.Add((Control) this.lblComment2A);
      this.Controls.Add((Control) this.lblComment1A);
      this.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmServiceAutoCalInWater";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "Auto cal";
      this.KeyDown += new KeyEventHandler(this.FormKeyDown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void InitFormSetting()
    {
      CControls ccontrol = new CControls();
      this.uintFormID = (ushort) 75;
      // A locale value of 0 selects the Japanese prompts; any other value uses English.
      if ((int) CDrareVex.gubytLocale == 0)
      {
        this.lblComment1A.Text = "水を入れて下さい。";
        this.lblComment2A.Text = "周波数を計測する準備ができたら、[OK]ボタンを押して下さい。";
      }
      else
      {
        this.lblComment1A.Text = "Put in water.";
        this.lblComment2A.Text = "If ready for measuring frequency,input density and push [OK] button.";
      }
      ccontrol.SetFont((Form) this);
      this.dblFw = 0.0;
      this.dblTwin = 0.0;
      this.dblTwout = 0.0;
    }

    private void StartCalInWater(object sender, EventArgs e)
    {
      CControls ccontrol = new CControls();
      CHart cchart = new CHart();
      // Non-numeric input is rejected by ExistsInvalidText first. A density below 0 or above 10
      // shows message 2100 and sends nothing.
      if (ccontrol.ExistsInvalidText((Form) this) || (double) Convert.ToSingle(this.txtDensHigh.Text) < 0.0 || 10.0 < (double) Convert.ToSingle(this.txtDensHigh.Text))
      {
        ccontrol.ShowMsgBoxConfirmOK((ushort) 2100, this.Text);
      }
      else
      {
        // The user can decline confirmation 1015, and then nothing changes.
        if (!ccontrol.ShowMsgBoxConfirmOK((ushort) 1015, this.Text))
          return;
        // The entered density is stored in shared parameter 2111 before measuring starts.
        CDrareVex.gobjParam[2111] = (object) this.txtDensHigh.Text;
        ccontrol.EnableControls((Form) this, false);
        // Making the progress bar visible also stops the live-reading loop, because sort 3 replies
        // only re-send while the bar is hidden.
        this.pgbMeasure.Visible = true;
        this.btnCancel.Enabled = true;
        this.btnCancel.Focus();
        // Sort number 4 starts the sampling loop in ReceiveData.
        this.SetSendCommand((byte) 4, (byte) 1);
      }
    }

    private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
    {
      byte cmdNo = 0;
      byte[] dataPack = (byte[]) null;
      CHart.dgtSendToRecv dgtSendToRecv = (CHart.dgtSendToRecv) null;
      CHart cchart = new CHart();
      dgtSendToRecv = new CHart.dgtSendToRecv(this.ReceiveData);
      dataPack = new byte[8];
      byte sortNo = ubyt1stSortNo;
      // Sends ubytSendNum commands with consecutive sort numbers starting at ubyt1stSortNo. For
      // example, (1, 2) sends sort 1 and then sort 2. Each reply returns its sort number to
      // ReceiveData.
      for (byte sendCount = 0; sendCount < ubytSendNum; sendCount++, sortNo++)
      {
        // Sort numbers 1, 3 and 4 send command 130 with the four data bytes set here, and sort 2
        // sends command 211.
        switch ((int) sortNo - 1)
        {
          case 0:
          case 2:
          case 3:
            dataPack[0] = (byte) 4;
            dataPack[1] = (byte) 3;
            dataPack[2] = (byte) 5;
            dataPack[3] = (byte) 4;
            cmdNo = (byte) 130;
            break;
          case 1:
            cmdNo = (byte) 211;
            break;
        }
        cchart.SendCommand(this.uintFormID, cmdNo, dataPack, dgtSendToRecv, sortNo);
      }
    }

    private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
    {
      CHart cchart = new CHart();
      CControls ccontrol = new CControls();
      CGeneral cgeneral1 = new CGeneral();
      // Replies may arrive off the UI thread, so the call is re-dispatched with Invoke. If the
      // form is already disposed, the reply is dropped.
      if (this.InvokeRequired)
      {
        try
        {
          this.Invoke((Delegate) new CHart.dgtSendToRecv(this.ReceiveData), new object[3]
          {
            (object) ubytSortNo,
            (object) ubytCmdNo,
            (object) ubytResCode
          });
          return;
        }
        catch (ObjectDisposedException)
        {
          return;
        }
      }
      switch (ubytSortNo)
      {
        // Sort number 0 skips every case and reaches the block after the switch. That block clears
        // the queue, re-enables the controls and shows the response code.
        case 0:
          break;
        case 1:
        case 3:
          this.lblFw.Text = string.Format(cgeneral1.GetDispFormat(3358U), CDrareVex.gobjParam[3013]);
          this.lblFwUnit.Text = ccontrol.CommonCodeToString("1099", CDrareVex.gobjParam[3012]);
          this.lblTwin.Text = string.Format(cgeneral1.GetDispFormat(3354U), CDrareVex.gobjParam[3023]);
          this.lblTwinUnit.Text = ccontrol.CommonCodeToString("1002", CDrareVex.gobjParam[3022]);
          this.lblTwout.Text = string.Format(cgeneral1.GetDispFormat(3355U), CDrareVex.gobjParam[3033]);
          this.lblTwoutUnit.Text = ccontrol.CommonCodeToString("1007", CDrareVex.gobjParam[3032]);
          // Sort 3 re-sends itself while the form is shown and not measuring, so the displayed
          // readings keep refreshing.
          if ((int) ubytSortNo == 3 && this.Visible && !this.pgbMeasure.Visible)
            this.SetSendCommand((byte) 3, (byte) 1);
          return;
        case 2:
          this.txtDensHigh.Text = string.Format(cgeneral1.GetDispFormat(2111U), CDrareVex.gobjParam[2111]);
          // After the density is shown, the sort 3 polling loop starts.
          if (this.Visible)
            this.SetSendCommand((byte) 3, (byte) 1);
          if (this.blnFirstDisp)
          {
            this.Cursor = Cursors.Default;
            ccontrol.EnableControls((Form) this, true);
            this.btnOK.Focus();
            this.blnFirstDisp = false;
          }
          return;
        case 4:
          // Value starts at 0 and rises by one per reply, so ten samples are summed. The next
          // reply finds Value equal to Maximum (10) and divides by 10 without adding its own
          // sample. For example, a summed Fw of 1000 gives a mean of 100.
          if (this.pgbMeasure.Value == this.pgbMeasure.Maximum)
          {
            this.dblFw = this.dblFw / 10.0;
            this.dblTwin = this.dblTwin / 10.0;
            this.dblTwout = this.dblTwout / 10.0;
            this.lblFw.Text = this.dblFw.ToString();
            this.lblTwin.Text = this.dblTwin.ToString();
            this.lblTwout.Text = this.dblTwout.ToString();
            CForms.frmNServiceAutoCalMain.SaveMeanValInWater(this.dblFw, this.dblTwin, this.dblTwout);
            // Hiding the form first keeps later replies from re-sending before the main form
            // computes the density parameters.
            this.Visible = false;
            CForms.frmNServiceAutoCalMain.CalDensParam();
            return;
          }
          this.dblFw = this.dblFw + Convert.ToDouble(CDrareVex.gobjParam[3013]);
          this.dblTwin = this.dblTwin + Convert.ToDouble(CDrareVex.gobjParam[3023]);
          this.dblTwout = this.dblTwout + Convert.ToDouble(CDrareVex.gobjParam[3033]);
          this.pgbMeasure.Value = this.pgbMeasure.Value + 1;
          if (this.Visible)
            this.SetSendCommand((byte) 4, (byte) 1);
          return;
        default:
          return;
      }
      cchart.RemoveCmdQue(this.uintFormID);
      this.Cursor = Cursors.Default;
      ccontrol.EnableControls((Form) this, true);
      this.btnCancel.Focus();
      ccontrol.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
    }

    private void FormKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Escape)
        return;
      this.CloseForm(sender, (EventArgs) e);
    }

    private void SelectAllText(object sender, EventArgs e)
    {
      TextBox textBox = (TextBox) sender;
      textBox.SelectAll();
    }

    private void LimitKeyInput(object sender, KeyPressEventArgs e)
    {
      CControls ccontrol = new CControls();
      // The key is upper-cased before validation, and IsInvalidKey decides whether it is
      // suppressed.
      e.KeyChar = char.ToUpper(e.KeyChar);
      e.Handled = ccontrol.IsInvalidKey((TextBox) sender, e);
    }

    public void StartProcess()
    {
      CControls ccontrol = new CControls();
      this.Visible = true;
      this.blnFirstDisp = true;
      this.dblFw = 0.0;
      this.dblTwin = 0.0;
      this.dblTwout = 0.0;
      this.lblFw.Text = "";
      this.lblTwin.Text = "";
      this.lblTwout.Text = "";
      this.pgbMeasure.Minimum = 0;
      // Maximum 10 sets the number of samples averaged in ReceiveData.
      this.pgbMeasure.Maximum = 10;
      this.pgbMeasure.Value = this.pgbMeasure.Minimum;
      this.pgbMeasure.Visible = false;
      this.btnOK.Enabled = true;
      this.btnCancel.Enabled = true;
      this.Cursor = Cursors.WaitCursor;
      ccontrol.EnableControls((Form) this, false);
      // Sends sort 1, which reads the live values, and sort 2, which reads the stored density.
      this.SetSendCommand((byte) 1, (byte) 2);
    }

    public void CloseForm(object sender, EventArgs e)
    {
      CHart cchart = new CHart();
      // Hiding the form stops any pending re-sends, since each re-send requires Visible. Clearing
      // the queue drops commands still waiting.
      this.Visible = false;
      CForms.frmNServiceAutoCalMain.EnableForm(true);
      cchart.RemoveCmdQue(this.uintFormID);
    }
  }
}

/*
 * Reads calibration values from a device through CHart commands, shows them in a dialog, and hands
 * off to other forms for the in-air step and for printing. StartProcess clears the value cells and
 * sends sort numbers 1 to 3. ReceiveData gets each reply back on the UI thread and fills labels
 * according to the sort number. CalDensFinish later sends sort 4 to fill the after-change column
 * and enable Print. A reply with sort number 0 clears this form's command queue and shows the
 * response code, and closing only hides the form so it can be reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    public class frmServiceAutoCalMainValvoMex : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox grbConstructionMatlsA;
        private System.Windows.Forms.Label lblDensFa20kdAfter;
        private System.Windows.Forms.Label lblDensFa20kdBefore;
        private System.Windows.Forms.Label lblDensFa20kdA;
        private System.Windows.Forms.Label lblDensFw20kdAfter;
        private System.Windows.Forms.Label lblAfterChange;
        private System.Windows.Forms.Label lblBeforeChange;
        private System.Windows.Forms.Label lblDensFw20kdBefore;
        private System.Windows.Forms.Label lblDensFw20kdA;
        private System.Windows.Forms.Label lblFreqCoefBeta;
        private System.Windows.Forms.Label lblFreqCoefBetaA;
        private System.Windows.Forms.Label lblFKdt;
        private System.Windows.Forms.Label lblFKt;
        private System.Windows.Forms.Label lblFKdtA;
        private System.Windows.Forms.Label lblFKtA;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Set to 76 in InitFormSetting and passed with every command. It also keys the menu-bar
        /// toggling and the clearing of this form's command queue.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Before-change values captured from the sort 3 reply. They are reset to 0 in StartProcess
        /// and passed to the print form.
        /// </summary>
        private float sngFa20kdBefore;
        private float sngFw20kdBefore;

        /// <summary>
        /// If either initialisation step throws, the form disposes itself before the exception
        /// propagates.
        /// </summary>
        public frmServiceAutoCalMainValvoMex()
        {
            try
            {
                this.InitializeComponent();
                this.InitFormSetting();
            }
            catch (System.Exception exception1)
            {
                base.Dispose(true);
                throw exception1;
            }
        }

        /// <summary>
        /// Only the designer container is released here, and only when it was created.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                System.IDisposable disposable1 = this.components;
                if (disposable1 != null)
                {
                    disposable1.Dispose();
                }
            }
        }

        /// <summary>
        /// The group box has one value column for FKt, FKdt and β, and before/after columns for
        /// fw20kd and fa20kd. The blue bordered labels are the value cells that ReceiveData fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbConstructionMatlsA = new System.Windows.Forms.GroupBox();
            this.lblDensFa20kdAfter = new System.Windows.Forms.Label();
            this.lblDensFa20kdBefore = new System.Windows.Forms.Label();
            this.lblDensFa20kdA = new System.Windows.Forms.Label();
            this.lblDensFw20kdAfter = new System.Windows.Forms.Label();
            this.lblAfterChange = new System.Windows.Forms.Label();
            this.lblBeforeChange = new System.Windows.Forms.Label();
            this.lblDensFw20kdBefore = new System.Windows.Forms.Label();
            this.lblDensFw20kdA = new System.Windows.Forms.Label();
            this.lblFreqCoefBeta = new System.Windows.Forms.Label();
            this.lblFreqCoefBetaA = new System.Windows.Forms.Label();
            this.lblFKdt = new System.Windows.Forms.Label();
            this.lblFKt = new System.Windows.Forms.Label();
            this.lblFKdtA = new System.Windows.Forms.Label();
            this.lblFKtA = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbConstructionMatlsA.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbConstructionMatlsA
            // 
            this.grbConstructionMatlsA.Controls.Add(this.lblDensFa20kdAfter);
            this.grbConstructionMatlsA.Controls.Add(this.lblDensFa20kdBefore);
            this.grbConstructionMatlsA.Controls.Add(this.lblDensFa20kdA);
            this.grbConstructionMatlsA.Controls.Add(this.lblDensFw20kdAfter);
            this.grbConstructionMatlsA.Controls.Add(this.lblAfterChange);
            this.grbConstructionMatlsA.Controls.Add(this.lblBeforeChange);
            this.grbConstructionMatlsA.Controls.Add(this.lblDensFw20kdBefore);
            this.grbConstructionMatlsA.Controls.Add(this.lblDensFw20kdA);
            this.grbConstructionMatlsA.Controls.Add(this.lblFreqCoefBeta);
            this.grbConstructionMatlsA.Controls.Add(this.lblFreqCoefBetaA);
            this.grbConstructionMatlsA.Controls.Add(this.lblFKdt);
            this.grbConstructionMatlsA.Controls.Add(this.lblFKt);
            this.grbConstructionMatlsA.Controls.Add(this.lblFKdtA);
            this.grbConstructionMatlsA.Controls.Add(this.lblFKtA);
            this.grbConstructionMatlsA.Location = new System.Drawing.Point(8, 24);
            this.grbConstructionMatlsA.Name = "grbConstructionMatlsA";
            this.grbConstructionMatlsA.Size = new System.Drawing.Size(424, 160);
            this.grbConstructionMatlsA.TabIndex = 57;
            this.grbConstructionMatlsA.TabStop = false;
            this.grbConstructionMatlsA.Text = "Construction matls";
            // 
            // lblDensFa20kdAfter
            // 
            this.lblDensFa20kdAfter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDensFa20kdAfter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDensFa20kdAfter.ForeColor = System.Drawing.Color.Blue;
            this.lblDensFa20kdAfter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFa20kdAfter.Location = new System.Drawing.Point(288, 136);
            this.lblDensFa20kdAfter.Name = "lblDensFa20kdAfter";
            this.lblDensFa20kdAfter.Size = new System.Drawing.Size(120, 16);
            this.lblDensFa20kdAfter.TabIndex = 62;
            this.lblDensFa20kdAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDensFa20kdBefore
            // 
            this.lblDensFa20kdBefore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDensFa20kdBefore.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDensFa20kdBefore.ForeColor = System.Drawing.Color.Blue;
            this.lblDensFa20kdBefore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFa20kdBefore.Location = new System.Drawing.Point(160, 136);
            this.lblDensFa20kdBefore.Name = "lblDensFa20kdBefore";
            this.lblDensFa20kdBefore.Size = new System.Drawing.Size(120, 16);
            this.lblDensFa20kdBefore.TabIndex = 61;
            this.lblDensFa20kdBefore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDensFa20kdA
            // 
            this.lblDensFa20kdA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDensFa20kdA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFa20kdA.Location = new System.Drawing.Point(8, 136);
            this.lblDensFa20kdA.Name = "lblDensFa20kdA";
            this.lblDensFa20kdA.Size = new System.Drawing.Size(144, 16);
            this.lblDensFa20kdA.TabIndex = 60;
            this.lblDensFa20kdA.Text = "fa20kd [Hz]";
            this.lblDensFa20kdA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDensFw20kdAfter
            // 
            this.lblDensFw20kdAfter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDensFw20kdAfter.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDensFw20kdAfter.ForeColor = System.Drawing.Color.Blue;
            this.lblDensFw20kdAfter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFw20kdAfter.Location = new System.Drawing.Point(288, 112);
            this.lblDensFw20kdAfter.Name = "lblDensFw20kdAfter";
            this.lblDensFw20kdAfter.Size = new System.Drawing.Size(120, 16);
            this.lblDensFw20kdAfter.TabIndex = 59;
            this.lblDensFw20kdAfter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAfterChange
            // 
            this.lblAfterChange.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblAfterChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAfterChange.Location = new System.Drawing.Point(288, 88);
            this.lblAfterChange.Name = "lblAfterChange";
            this.lblAfterChange.Size = new System.Drawing.Size(120, 16);
            this.lblAfterChange.TabIndex = 58;
            this.lblAfterChange.Text = "After change";
            this.lblAfterChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBeforeChange
            // 
            this.lblBeforeChange.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblBeforeChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBeforeChange.Location = new System.Drawing.Point(160, 88);
            this.lblBeforeChange.Name = "lblBeforeChange";
            this.lblBeforeChange.Size = new System.Drawing.Size(120, 16);
            this.lblBeforeChange.TabIndex = 57;
            this.lblBeforeChange.Text = "Before change";
            this.lblBeforeChange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDensFw20kdBefore
            // 
            this.lblDensFw20kdBefore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDensFw20kdBefore.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDensFw20kdBefore.ForeColor = System.Drawing.Color.Blue;
            this.lblDensFw20kdBefore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFw20kdBefore.Location = new System.Drawing.Point(160, 112);
            this.lblDensFw20kdBefore.Name = "lblDensFw20kdBefore";
            this.lblDensFw20kdBefore.Size = new System.Drawing.Size(120, 16);
            this.lblDensFw20kdBefore.TabIndex = 56;
            this.lblDensFw20kdBefore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDensFw20kdA
            // 
            this.lblDensFw20kdA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDensFw20kdA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDensFw20kdA.Location = new System.Drawing.Point(8, 112);
            this.lblDensFw20kdA.Name = "lblDensFw20kdA";
            this.lblDensFw20kdA.Size = new System.Drawing.Size(144, 16);
            this.lblDensFw20kdA.TabIndex = 55;
            this.lblDensFw20kdA.Text = "fw20kd [Hz]";
            this.lblDensFw20kdA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFreqCoefBeta
            // 
            this.lblFreqCoefBeta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFreqCoefBeta.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFreqCoefBeta.ForeColor = System.Drawing.Color.Blue;
            this.lblFreqCoefBeta.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFreqCoefBeta.Location = new System.Drawing.Point(160, 64);
            this.lblFreqCoefBeta.Name = "lblFreqCoefBeta";
            this.lblFreqCoefBeta.Size = new System.Drawing.Size(120, 16);
            this.lblFreqCoefBeta.TabIndex = 54;
            this.lblFreqCoefBeta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFreqCoefBetaA
            // 
            this.lblFreqCoefBetaA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFreqCoefBetaA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFreqCoefBetaA.Location = new System.Drawing.Point(8, 64);
            this.lblFreqCoefBetaA.Name = "lblFreqCoefBetaA";
            this.lblFreqCoefBetaA.Size = new System.Drawing.Size(144, 16);
            this.lblFreqCoefBetaA.TabIndex = 53;
            this.lblFreqCoefBetaA.Text = "Freq coeff β";
            this.lblFreqCoefBetaA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFKdt
            // 
            this.lblFKdt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFKdt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFKdt.ForeColor = System.Drawing.Color.Blue;
            this.lblFKdt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFKdt.Location = new System.Drawing.Point(160, 40);
            this.lblFKdt.Name = "lblFKdt";
            this.lblFKdt.Size = new System.Drawing.Size(120, 16);
            this.lblFKdt.TabIndex = 52;
            this.lblFKdt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFKt
            // 
            this.lblFKt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFKt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFKt.ForeColor = System.Drawing.Color.Blue;
            this.lblFKt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFKt.Location = new System.Drawing.Point(160, 16);
            this.lblFKt.Name = "lblFKt";
            this.lblFKt.Size = new System.Drawing.Size(120, 16);
            this.lblFKt.TabIndex = 51;
            this.lblFKt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFKdtA
            // 
            this.lblFKdtA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFKdtA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFKdtA.Location = new System.Drawing.Point(8, 40);
            this.lblFKdtA.Name = "lblFKdtA";
            this.lblFKdtA.Size = new System.Drawing.Size(144, 16);
            this.lblFKdtA.TabIndex = 4;
            this.lblFKdtA.Text = "FKdt";
            this.lblFKdtA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFKtA
            // 
            this.lblFKtA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFKtA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFKtA.Location = new System.Drawing.Point(8, 16);
            this.lblFKtA.Name = "lblFKtA";
            this.lblFKtA.Size = new System.Drawing.Size(144, 16);
            this.lblFKtA.TabIndex = 2;
            this.lblFKtA.Text = "FKt";
            this.lblFKtA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrint
            // 
            this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPrint.Location = new System.Drawing.Point(200, 192);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(72, 24);
            this.btnPrint.TabIndex = 60;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.PrintParam);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(280, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 58;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.StartAutoCal);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(360, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 59;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // frmServiceAutoCalMainValvoMex
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 224);
            this.ControlBox = false;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbConstructionMatlsA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceAutoCalMainValvoMex";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auto cal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbConstructionMatlsA.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The form id must be assigned before any command is sent or the menu bar is toggled.
        /// </summary>
        private void InitFormSetting()
        {
            var lfunClass = new CControls();

            this.uintFormID = 76;

            lfunClass.SetFont(this);

            return;
        }

        /// <summary>
        /// The in-air step runs in another form while this one is disabled. CalDensFinish sets
        /// Enabled back to true.
        /// </summary>
        private void StartAutoCal(object sender, EventArgs e)
        {
            var lfunClass = new CControls();

            CForms.frmNServiceAutoCalInAirValvoMex.StartProcess();

            this.Enabled = false;

            return;
        }

        /// <summary>
        /// Only the before values are passed; they stay 0 until a sort 3 reply arrives.
        /// </summary>
        private void PrintParam(object sender, EventArgs e)
        {
            CForms.frmNServiceAutoCalPrintValvoMex.StartProcess(this.sngFa20kdBefore, this.sngFw20kdBefore);

            return;
        }

        /// <summary>
        /// Sends ubytSendNum consecutive sort numbers starting at ubyt1stSortNo, mapping sort 1 to
        /// command 158, 2 to 219, and 3 or 4 to 217. For example, (1, 3) sends 158, 219 and 217
        /// with sorts 1, 2 and 3, and (4, 1) sends 217 with sort 4. The sort number comes back in
        /// ReceiveData to select which labels to fill.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte ubytCmdNo = 0;
            byte ubyt0;
            int lintIndex;
            byte ubyt1;
            byte[] lbytSendData = null;
            CHart.dgtSendToRecv lobjSendToRecvDelegate = null;
            CHart lfunClass = null;

            lfunClass = new CHart();
            lobjSendToRecvDelegate = new CHart.dgtSendToRecv(this.ReceiveData);
            // One zeroed eight-byte payload is shared by every command in the loop.
            lbytSendData = new byte[8];

            ubyt0 = ubyt1stSortNo;

            for (ubyt1 = 0; ubyt1 < ubytSendNum; ubyt1++)
            {
                // Subtracting one makes switch cases 0 to 3 match sorts 1 to 4. Any other sort
                // keeps the previous command number, or 0 on the first pass.
                lintIndex = ubyt0;
                lintIndex -= 1;
                switch (lintIndex)
                {
                    case 0:
                        ubytCmdNo = 158;
                        break;
                    case 1:
                        ubytCmdNo = 219;
                        break;
                    case 2:
                    case 3:
                        ubytCmdNo = 217;
                        break;
                }

                lfunClass.SendCommand(this.uintFormID, ubytCmdNo, lbytSendData, lobjSendToRecvDelegate, ubyt0);

                ubyt0 += 1;
            }

            return;
        }

        /// <summary>
        /// Reply callback that may arrive off the UI thread, in which case it re-invokes itself
        /// through Invoke. ObjectDisposedException is swallowed, so a reply that arrives after the
        /// form is disposed is dropped.
        /// </summary>
        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            object[] lobjParam = null;
            CHart.dgtSendToRecv lobjSendToRecvDelegate = null;
            CHart lfunClass1 = null;
            CControls lfunClass2 = null;
            CGeneral lfunClass3 = null;

            lfunClass1 = new CHart();
            lfunClass2 = new CControls();
            lfunClass3 = new CGeneral();

            if (this.InvokeRequired)
            {
                try
                {
                    lobjSendToRecvDelegate = new CHart.dgtSendToRecv(this.ReceiveData);

                    lobjParam = new Object[3];
                    lobjParam[0] = ubytSortNo;
                    lobjParam[1] = ubytCmdNo;
                    lobjParam[2] = ubytResCode;
                    this.Invoke(lobjSendToRecvDelegate, lobjParam);
                }
                catch (System.ObjectDisposedException)
                {
                }
            }
            else
            {
                // Every value comes from the shared CDrareVex.gobjParam at an index and is
                // formatted with the display format for that same index.
                switch (ubytSortNo)
                {
                    case 0:
                        break;
                    case 1:
                        this.lblFKt.Text = string.Format(lfunClass3.GetDispFormat(1584), CDrareVex.gobjParam[1584]);
                        this.lblFKdt.Text = string.Format(lfunClass3.GetDispFormat(1585), CDrareVex.gobjParam[1585]);
                        break;

                    case 2:
                        this.lblFreqCoefBeta.Text = string.Format(lfunClass3.GetDispFormat(2191), CDrareVex.gobjParam[2191]);
                        break;

                    case 3:
                        // Sorts 3 and 4 read the same indices 2171 and 2172. Sort 3 fills the
                        // before column and sort 4 fills the after column.
                        this.lblDensFw20kdBefore.Text = string.Format(lfunClass3.GetDispFormat(2171), CDrareVex.gobjParam[2171]);
                        this.lblDensFa20kdBefore.Text = string.Format(lfunClass3.GetDispFormat(2172), CDrareVex.gobjParam[2172]);

                        this.sngFa20kdBefore = Convert.ToSingle(CDrareVex.gobjParam[2172]); // 2172:Dens:Fa20kd
                        this.sngFw20kdBefore = Convert.ToSingle(CDrareVex.gobjParam[2171]); // 2171:Dens:Fw20kd

                        // Sort 3 is the last reply of the StartProcess batch, so the cursor and
                        // controls are restored here. Print stays disabled until after-change
                        // values exist.
                        this.Cursor = Cursors.Default;
                        lfunClass2.EnableControls(this, true);
                        this.btnPrint.Enabled = false;
                        break;

                    case 4:
                        this.lblDensFw20kdAfter.Text = string.Format(lfunClass3.GetDispFormat(2171), CDrareVex.gobjParam[2171]);
                        this.lblDensFa20kdAfter.Text = string.Format(lfunClass3.GetDispFormat(2172), CDrareVex.gobjParam[2172]);

                        // After sort 4, Print becomes available and OK is disabled.
                        this.Cursor = Cursors.Default;
                        lfunClass2.EnableControls(this, true);
                        this.btnPrint.Enabled = true;
                        this.btnOK.Enabled = false;
                        break;
                }

                // Runs after the switch for sort 0: remaining queued commands for this form are
                // discarded, controls come back, and the response code is reported.
                if (ubytSortNo == 0)
                {
                    lfunClass1.RemoveCmdQue(this.uintFormID);

                    this.Cursor = Cursors.Default;
                    lfunClass2.EnableControls(this, true);

                    btnCancel.Focus();

                    lfunClass2.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                }
            }

            return;
        }

        /// <summary>
        /// KeyPreview is true, so Escape reaches this handler from any control and acts like
        /// Cancel.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm(sender, e);
            }

            return;
        }

        /// <summary>
        /// Blanks every value cell and both before values so stale readings from an earlier run are
        /// not shown. It then locks the menu bar and controls and sends sorts 1 to 3.
        /// </summary>
        public void StartProcess()
        {
            CControls lfunClass = null;

            lfunClass = new CControls();

            this.lblFreqCoefBeta.Text = "";
            this.lblFKt.Text = "";
            this.lblFKdt.Text = "";
            this.lblDensFw20kdBefore.Text = "";
            this.lblDensFa20kdBefore.Text = "";
            this.lblDensFw20kdAfter.Text = "";
            this.lblDensFa20kdAfter.Text = "";

            this.sngFa20kdBefore = 0;
            this.sngFw20kdBefore = 0;

            this.Enabled = true;
            this.Visible = true;

            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, false);

            this.Cursor = Cursors.WaitCursor;

            lfunClass.EnableControls(this, false);

            this.SetSendCommand(1, 3);

            return;
        }

        /// <summary>
        /// Re-reads the densities into the after column by sending only sort 4, with controls
        /// locked until that reply arrives.
        /// </summary>
        public void CalDensFinish()
        {
            CControls lfunClass = null;

            lfunClass = new CControls();

            this.Enabled = true;

            this.Cursor = Cursors.WaitCursor;

            lfunClass.EnableControls(this, false);

            this.SetSendCommand(4, 1);

            return;
        }

        public void EnableForm(bool blnEnable)
        {
            this.Enabled = blnEnable;
            return;
        }

        /// <summary>
        /// Hides instead of disposing so StartProcess can show the same instance again. It unlocks
        /// the menu bar and discards any commands still queued for this form.
        /// </summary>
        public void CloseForm(object sender, EventArgs e)
        {
            CHart lfunClass = null;

            lfunClass = new CHart();

            this.Visible = false;

            CDrareVex.frmNMDIMain.EnableMenuBar(this.uintFormID, true);

            lfunClass.RemoveCmdQue(this.uintFormID);

            return;
        }

        /// <summary>
        /// When disposing, base.Dispose(true) runs even if releasing the container throws.
        /// </summary>
        protected override void Dispose(bool blnDispose)
        {
            if (blnDispose)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }

            return;
        }
    }
}

/*
 * Shows a fixed dialog that reads device identification and revision values into its controls, and
 * writes edited values back. StartProcess clears every field, shows the form, locks the main menu
 * bar and sends sort numbers 1 to 12 through SetSendCommand. The OK button validates the input,
 * copies the boxes into the shared CDrareVex.gobjParam array and sends sort numbers 13 to 20. Each
 * send passes ReceiveData as its callback; ReceiveData moves onto the form's thread and fills the
 * controls for that sort number from gobjParam. Controls stay disabled under a wait cursor until
 * reply 12, reply 20 or a sort 0 reply re-enables them, and CloseForm only hides the form so the
 * instance is reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
    //
	// デバイス情報変更画面クラス
	//
	public class frmSetupDevInfo: Form
	{
		/// <summary>
		/// Key that identifies this form to CHart's command queue and to the main window's menu-bar
		/// lock. InitFormSetting sets it to 38, and every send, queue removal and EnableMenuBar
		/// call passes it, so it must be set before StartProcess runs.
		/// </summary>
		ushort uintFormID;

		//
		// フォーム初期化処理
		//
		public frmSetupDevInfo()
		{
			// InitializeComponent must run first, because InitFormSetting sets tags, tooltips,
			// combo lists and visibility on the controls it creates. Any exception from either
			// call is rethrown, so construction fails instead of returning a half-built form.
			try
			{
				//  デザイナでサポートされている必要なメソッドです。
				InitializeComponent();

                // このフォームが使用する全変数／配列を初期化する
                InitFormSetting();
			}
			catch (Exception ex)
			{
				throw;
			}
		}

        //
        // フォーム破棄処理
        //
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Follows the designer disposal pattern: the container holding toolTip1 is released
            // only on an explicit dispose. The attribute above lets this catch also see
            // corrupted-state exceptions, which it rethrows unchanged; base.Dispose runs in
            // finally so the window is released even when that happens.
            try
            {
                if (disposing)
                {
                    // components is null when the constructor failed before InitializeComponent
                    // created the container.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //
        // デザイナで作成したコントロールの配置
        //
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessageA = new System.Windows.Forms.Label();
            this.txtDescriptor = new System.Windows.Forms.TextBox();
            this.lblDescriptorA = new System.Windows.Forms.Label();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.lblTagA = new System.Windows.Forms.Label();
            this.lblDateA = new System.Windows.Forms.Label();
            this.txtSensorSerial = new System.Windows.Forms.TextBox();
            this.lblSensorSerialA = new System.Windows.Forms.Label();
            this.txtFinalAssembly = new System.Windows.Forms.TextBox();
            this.lblFinalAssemblyA = new System.Windows.Forms.Label();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.lblDeviceIDA = new System.Windows.Forms.Label();
            this.txtSensorModel = new System.Windows.Forms.TextBox();
            this.lblSensorModelA = new System.Windows.Forms.Label();
            this.grbConstructionMatlsA = new System.Windows.Forms.GroupBox();
            this.cboSensorMaterial = new System.Windows.Forms.ComboBox();
            this.lblSensorMaterialA = new System.Windows.Forms.Label();
            this.cboFlangeType = new System.Windows.Forms.ComboBox();
            this.lblFlangeTypeA = new System.Windows.Forms.Label();
            this.lblUniversalRevA = new System.Windows.Forms.Label();
            this.lblUniversalRev = new System.Windows.Forms.Label();
            this.lblXmtrSpecRevA = new System.Windows.Forms.Label();
            this.lblXmtrSpecRev = new System.Windows.Forms.Label();
            this.grbRevisionA = new System.Windows.Forms.GroupBox();
            this.lblHardwareRev = new System.Windows.Forms.Label();
            this.txtHardwareRev = new System.Windows.Forms.TextBox();
            this.lblHardwareRevA = new System.Windows.Forms.Label();
            this.lblDSPCPURev = new System.Windows.Forms.Label();
            this.lblDSPCPURevA = new System.Windows.Forms.Label();
            this.lblDSPDSPRev = new System.Windows.Forms.Label();
            this.lblDSPDSPRevA = new System.Windows.Forms.Label();
            this.lblCPU3Rev = new System.Windows.Forms.Label();
            this.lblCPU3RevA = new System.Windows.Forms.Label();
            this.lblCPU2Rev = new System.Windows.Forms.Label();
            this.lblCPU2RevA = new System.Windows.Forms.Label();
            this.lblCPU1Rev = new System.Windows.Forms.Label();
            this.lblCPU1RevA = new System.Windows.Forms.Label();
            this.lblMainCPURev = new System.Windows.Forms.Label();
            this.lblMainCPURevA = new System.Windows.Forms.Label();
            this.lblSoftwareRev = new System.Windows.Forms.Label();
            this.lblSoftwareRevA = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtDateDD = new System.Windows.Forms.TextBox();
            this.lblDateDDA = new System.Windows.Forms.Label();
            this.lblDateMMA = new System.Windows.Forms.Label();
            this.txtDateMM = new System.Windows.Forms.TextBox();
            this.lblDateYYA = new System.Windows.Forms.Label();
            this.txtDateYY = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtLongTag = new System.Windows.Forms.TextBox();
            this.lblLongTagA = new System.Windows.Forms.Label();
            this.grbConstructionMatlsA.SuspendLayout();
            this.grbRevisionA.SuspendLayout();
            this.SuspendLayout();
            //
            // txtMessage
            //
            this.txtMessage.Location = new System.Drawing.Point(216, 114);
            this.txtMessage.MaxLength = 32;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(344, 19);
            this.txtMessage.TabIndex = 3;
            this.txtMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtMessage.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblMessageA
            //
            this.lblMessageA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblMessageA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMessageA.Location = new System.Drawing.Point(16, 112);
            this.lblMessageA.Name = "lblMessageA";
            this.lblMessageA.Size = new System.Drawing.Size(192, 24);
            this.lblMessageA.TabIndex = 31;
            this.lblMessageA.Text = "Message";
            this.lblMessageA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtDescriptor
            //
            this.txtDescriptor.Location = new System.Drawing.Point(216, 82);
            this.txtDescriptor.MaxLength = 16;
            this.txtDescriptor.Name = "txtDescriptor";
            this.txtDescriptor.Size = new System.Drawing.Size(176, 19);
            this.txtDescriptor.TabIndex = 2;
            this.txtDescriptor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDescriptor.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblDescriptorA
            //
            this.lblDescriptorA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDescriptorA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescriptorA.Location = new System.Drawing.Point(16, 80);
            this.lblDescriptorA.Name = "lblDescriptorA";
            this.lblDescriptorA.Size = new System.Drawing.Size(192, 24);
            this.lblDescriptorA.TabIndex = 30;
            this.lblDescriptorA.Text = "Sensor Descriptor";
            this.lblDescriptorA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtTag
            //
            this.txtTag.Location = new System.Drawing.Point(216, 18);
            this.txtTag.MaxLength = 8;
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(176, 19);
            this.txtTag.TabIndex = 0;
            this.txtTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtTag.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblTagA
            //
            this.lblTagA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblTagA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTagA.Location = new System.Drawing.Point(16, 16);
            this.lblTagA.Name = "lblTagA";
            this.lblTagA.Size = new System.Drawing.Size(192, 24);
            this.lblTagA.TabIndex = 29;
            this.lblTagA.Text = "Tag";
            this.lblTagA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblDateA
            //
            this.lblDateA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDateA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDateA.Location = new System.Drawing.Point(16, 144);
            this.lblDateA.Name = "lblDateA";
            this.lblDateA.Size = new System.Drawing.Size(192, 24);
            this.lblDateA.TabIndex = 32;
            this.lblDateA.Text = "Date";
            this.lblDateA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtSensorSerial
            //
            this.txtSensorSerial.Location = new System.Drawing.Point(216, 242);
            this.txtSensorSerial.MaxLength = 8;
            this.txtSensorSerial.Name = "txtSensorSerial";
            this.txtSensorSerial.Size = new System.Drawing.Size(176, 19);
            this.txtSensorSerial.TabIndex = 9;
            this.txtSensorSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSensorSerial.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblSensorSerialA
            //
            this.lblSensorSerialA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSensorSerialA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSensorSerialA.Location = new System.Drawing.Point(16, 240);
            this.lblSensorSerialA.Name = "lblSensorSerialA";
            this.lblSensorSerialA.Size = new System.Drawing.Size(192, 24);
            this.lblSensorSerialA.TabIndex = 38;
            this.lblSensorSerialA.Text = "Sensor Serial Number";
            this.lblSensorSerialA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtFinalAssembly
            //
            this.txtFinalAssembly.Location = new System.Drawing.Point(216, 210);
            this.txtFinalAssembly.MaxLength = 8;
            this.txtFinalAssembly.Name = "txtFinalAssembly";
            this.txtFinalAssembly.Size = new System.Drawing.Size(176, 19);
            this.txtFinalAssembly.TabIndex = 8;
            this.txtFinalAssembly.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtFinalAssembly.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblFinalAssemblyA
            //
            this.lblFinalAssemblyA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblFinalAssemblyA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFinalAssemblyA.Location = new System.Drawing.Point(16, 208);
            this.lblFinalAssemblyA.Name = "lblFinalAssemblyA";
            this.lblFinalAssemblyA.Size = new System.Drawing.Size(192, 24);
            this.lblFinalAssemblyA.TabIndex = 37;
            this.lblFinalAssemblyA.Text = "Assembly Number";
            this.lblFinalAssemblyA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtDeviceID
            //
            this.txtDeviceID.Location = new System.Drawing.Point(216, 178);
            this.txtDeviceID.MaxLength = 8;
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(176, 19);
            this.txtDeviceID.TabIndex = 7;
            this.txtDeviceID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDeviceID.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblDeviceIDA
            //
            this.lblDeviceIDA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDeviceIDA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeviceIDA.Location = new System.Drawing.Point(16, 176);
            this.lblDeviceIDA.Name = "lblDeviceIDA";
            this.lblDeviceIDA.Size = new System.Drawing.Size(192, 24);
            this.lblDeviceIDA.TabIndex = 36;
            this.lblDeviceIDA.Text = "Device ID";
            this.lblDeviceIDA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtSensorModel
            //
            this.txtSensorModel.Location = new System.Drawing.Point(216, 274);
            this.txtSensorModel.MaxLength = 8;
            this.txtSensorModel.Name = "txtSensorModel";
            this.txtSensorModel.Size = new System.Drawing.Size(176, 19);
            this.txtSensorModel.TabIndex = 10;
            this.txtSensorModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSensorModel.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblSensorModelA
            //
            this.lblSensorModelA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSensorModelA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSensorModelA.Location = new System.Drawing.Point(16, 272);
            this.lblSensorModelA.Name = "lblSensorModelA";
            this.lblSensorModelA.Size = new System.Drawing.Size(192, 24);
            this.lblSensorModelA.TabIndex = 40;
            this.lblSensorModelA.Text = "Sensor Model";
            this.lblSensorModelA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // grbConstructionMatlsA
            //
            this.grbConstructionMatlsA.Controls.Add(this.cboSensorMaterial);
            this.grbConstructionMatlsA.Controls.Add(this.lblSensorMaterialA);
            this.grbConstructionMatlsA.Controls.Add(this.cboFlangeType);
            this.grbConstructionMatlsA.Controls.Add(this.lblFlangeTypeA);
            this.grbConstructionMatlsA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbConstructionMatlsA.Location = new System.Drawing.Point(8, 304);
            this.grbConstructionMatlsA.Name = "grbConstructionMatlsA";
            this.grbConstructionMatlsA.Size = new System.Drawing.Size(552, 88);
            this.grbConstructionMatlsA.TabIndex = 11;
            this.grbConstructionMatlsA.TabStop = false;
            this.grbConstructionMatlsA.Text = "Sensor/Flange Materials";
            //
            // cboSensorMaterial
            //
            this.cboSensorMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensorMaterial.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboSensorMaterial.FormattingEnabled = true;
            this.cboSensorMaterial.Location = new System.Drawing.Point(208, 58);
            this.cboSensorMaterial.MaxDropDownItems = 16;
            this.cboSensorMaterial.Name = "cboSensorMaterial";
            this.cboSensorMaterial.Size = new System.Drawing.Size(240, 20);
            this.cboSensorMaterial.TabIndex = 13;
            //
            // lblSensorMaterialA
            //
            this.lblSensorMaterialA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSensorMaterialA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSensorMaterialA.Location = new System.Drawing.Point(8, 56);
            this.lblSensorMaterialA.Name = "lblSensorMaterialA";
            this.lblSensorMaterialA.Size = new System.Drawing.Size(144, 24);
            this.lblSensorMaterialA.TabIndex = 4;
            this.lblSensorMaterialA.Text = "Sensor";
            this.lblSensorMaterialA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboFlangeType
            //
            this.cboFlangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlangeType.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboFlangeType.FormattingEnabled = true;
            this.cboFlangeType.Location = new System.Drawing.Point(208, 26);
            this.cboFlangeType.MaxDropDownItems = 16;
            this.cboFlangeType.Name = "cboFlangeType";
            this.cboFlangeType.Size = new System.Drawing.Size(240, 20);
            this.cboFlangeType.TabIndex = 12;
            //
            // lblFlangeTypeA
            //
            this.lblFlangeTypeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFlangeTypeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFlangeTypeA.Location = new System.Drawing.Point(8, 24);
            this.lblFlangeTypeA.Name = "lblFlangeTypeA";
            this.lblFlangeTypeA.Size = new System.Drawing.Size(144, 24);
            this.lblFlangeTypeA.TabIndex = 2;
            this.lblFlangeTypeA.Text = "Flange";
            this.lblFlangeTypeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUniversalRevA
            //
            this.lblUniversalRevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUniversalRevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUniversalRevA.Location = new System.Drawing.Point(8, 24);
            this.lblUniversalRevA.Name = "lblUniversalRevA";
            this.lblUniversalRevA.Size = new System.Drawing.Size(192, 24);
            this.lblUniversalRevA.TabIndex = 25;
            this.lblUniversalRevA.Text = "Number";
            this.lblUniversalRevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblUniversalRev
            //
            this.lblUniversalRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUniversalRev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUniversalRev.ForeColor = System.Drawing.Color.Black;
            this.lblUniversalRev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUniversalRev.Location = new System.Drawing.Point(208, 24);
            this.lblUniversalRev.Name = "lblUniversalRev";
            this.lblUniversalRev.Size = new System.Drawing.Size(120, 24);
            this.lblUniversalRev.TabIndex = 26;
            this.lblUniversalRev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblXmtrSpecRevA
            //
            this.lblXmtrSpecRevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblXmtrSpecRevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXmtrSpecRevA.Location = new System.Drawing.Point(8, 56);
            this.lblXmtrSpecRevA.Name = "lblXmtrSpecRevA";
            this.lblXmtrSpecRevA.Size = new System.Drawing.Size(192, 24);
            this.lblXmtrSpecRevA.TabIndex = 27;
            this.lblXmtrSpecRevA.Text = "Device";
            this.lblXmtrSpecRevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblXmtrSpecRev
            //
            this.lblXmtrSpecRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXmtrSpecRev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblXmtrSpecRev.ForeColor = System.Drawing.Color.Black;
            this.lblXmtrSpecRev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblXmtrSpecRev.Location = new System.Drawing.Point(208, 56);
            this.lblXmtrSpecRev.Name = "lblXmtrSpecRev";
            this.lblXmtrSpecRev.Size = new System.Drawing.Size(120, 24);
            this.lblXmtrSpecRev.TabIndex = 28;
            this.lblXmtrSpecRev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // grbRevisionA
            //
            this.grbRevisionA.Controls.Add(this.lblHardwareRev);
            this.grbRevisionA.Controls.Add(this.txtHardwareRev);
            this.grbRevisionA.Controls.Add(this.lblHardwareRevA);
            this.grbRevisionA.Controls.Add(this.lblDSPCPURev);
            this.grbRevisionA.Controls.Add(this.lblDSPCPURevA);
            this.grbRevisionA.Controls.Add(this.lblDSPDSPRev);
            this.grbRevisionA.Controls.Add(this.lblDSPDSPRevA);
            this.grbRevisionA.Controls.Add(this.lblCPU3Rev);
            this.grbRevisionA.Controls.Add(this.lblCPU3RevA);
            this.grbRevisionA.Controls.Add(this.lblCPU2Rev);
            this.grbRevisionA.Controls.Add(this.lblCPU2RevA);
            this.grbRevisionA.Controls.Add(this.lblCPU1Rev);
            this.grbRevisionA.Controls.Add(this.lblCPU1RevA);
            this.grbRevisionA.Controls.Add(this.lblMainCPURev);
            this.grbRevisionA.Controls.Add(this.lblMainCPURevA);
            this.grbRevisionA.Controls.Add(this.lblSoftwareRev);
            this.grbRevisionA.Controls.Add(this.lblSoftwareRevA);
            this.grbRevisionA.Controls.Add(this.lblXmtrSpecRev);
            this.grbRevisionA.Controls.Add(this.lblXmtrSpecRevA);
            this.grbRevisionA.Controls.Add(this.lblUniversalRev);
            this.grbRevisionA.Controls.Add(this.lblUniversalRevA);
            this.grbRevisionA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbRevisionA.Location = new System.Drawing.Point(8, 408);
            this.grbRevisionA.Name = "grbRevisionA";
            this.grbRevisionA.Size = new System.Drawing.Size(552, 344);
            this.grbRevisionA.TabIndex = 14;
            this.grbRevisionA.TabStop = false;
            this.grbRevisionA.Text = "Revision Numbers";
            //
            // lblHardwareRev
            //
            this.lblHardwareRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHardwareRev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHardwareRev.ForeColor = System.Drawing.Color.Black;
            this.lblHardwareRev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHardwareRev.Location = new System.Drawing.Point(208, 312);
            this.lblHardwareRev.Name = "lblHardwareRev";
            this.lblHardwareRev.Size = new System.Drawing.Size(120, 24);
            this.lblHardwareRev.TabIndex = 44;
            this.lblHardwareRev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtHardwareRev
            //
            this.txtHardwareRev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHardwareRev.Location = new System.Drawing.Point(208, 312);
            this.txtHardwareRev.MaxLength = 2;
            this.txtHardwareRev.Name = "txtHardwareRev";
            this.txtHardwareRev.Size = new System.Drawing.Size(120, 19);
            this.txtHardwareRev.TabIndex = 15;
            this.txtHardwareRev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtHardwareRev.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblHardwareRevA
            //
            this.lblHardwareRevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHardwareRevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHardwareRevA.Location = new System.Drawing.Point(8, 312);
            this.lblHardwareRevA.Name = "lblHardwareRevA";
            this.lblHardwareRevA.Size = new System.Drawing.Size(192, 24);
            this.lblHardwareRevA.TabIndex = 43;
            this.lblHardwareRevA.Text = "Hardware";
            this.lblHardwareRevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblDSPCPURev
            //
            this.lblDSPCPURev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDSPCPURev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDSPCPURev.ForeColor = System.Drawing.Color.Black;
            this.lblDSPCPURev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDSPCPURev.Location = new System.Drawing.Point(208, 280);
            this.lblDSPCPURev.Name = "lblDSPCPURev";
            this.lblDSPCPURev.Size = new System.Drawing.Size(120, 24);
            this.lblDSPCPURev.TabIndex = 42;
            this.lblDSPCPURev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblDSPCPURevA
            //
            this.lblDSPCPURevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDSPCPURevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDSPCPURevA.Location = new System.Drawing.Point(8, 280);
            this.lblDSPCPURevA.Name = "lblDSPCPURevA";
            this.lblDSPCPURevA.Size = new System.Drawing.Size(192, 24);
            this.lblDSPCPURevA.TabIndex = 41;
            this.lblDSPCPURevA.Text = "Flow CPU";
            this.lblDSPCPURevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblDSPDSPRev
            //
            this.lblDSPDSPRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDSPDSPRev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDSPDSPRev.ForeColor = System.Drawing.Color.Black;
            this.lblDSPDSPRev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDSPDSPRev.Location = new System.Drawing.Point(208, 248);
            this.lblDSPDSPRev.Name = "lblDSPDSPRev";
            this.lblDSPDSPRev.Size = new System.Drawing.Size(120, 24);
            this.lblDSPDSPRev.TabIndex = 40;
            this.lblDSPDSPRev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblDSPDSPRevA
            //
            this.lblDSPDSPRevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDSPDSPRevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDSPDSPRevA.Location = new System.Drawing.Point(8, 248);
            this.lblDSPDSPRevA.Name = "lblDSPDSPRevA";
            this.lblDSPDSPRevA.Size = new System.Drawing.Size(192, 24);
            this.lblDSPDSPRevA.TabIndex = 39;
            this.lblDSPDSPRevA.Text = "DSP";
            this.lblDSPDSPRevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblCPU3Rev
            //
            this.lblCPU3Rev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCPU3Rev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCPU3Rev.ForeColor = System.Drawing.Color.Black;
            this.lblCPU3Rev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCPU3Rev.Location = new System.Drawing.Point(208, 216);
            this.lblCPU3Rev.Name = "lblCPU3Rev";
            this.lblCPU3Rev.Size = new System.Drawing.Size(120, 24);
            this.lblCPU3Rev.TabIndex = 38;
            this.lblCPU3Rev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblCPU3RevA
            //
            this.lblCPU3RevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCPU3RevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCPU3RevA.Location = new System.Drawing.Point(8, 216);
            this.lblCPU3RevA.Name = "lblCPU3RevA";
            this.lblCPU3RevA.Size = new System.Drawing.Size(192, 24);
            this.lblCPU3RevA.TabIndex = 37;
            this.lblCPU3RevA.Text = "Maintenance CPU";
            this.lblCPU3RevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblCPU2Rev
            //
            this.lblCPU2Rev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCPU2Rev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCPU2Rev.ForeColor = System.Drawing.Color.Black;
            this.lblCPU2Rev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCPU2Rev.Location = new System.Drawing.Point(208, 184);
            this.lblCPU2Rev.Name = "lblCPU2Rev";
            this.lblCPU2Rev.Size = new System.Drawing.Size(120, 24);
            this.lblCPU2Rev.TabIndex = 36;
            this.lblCPU2Rev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblCPU2RevA
            //
            this.lblCPU2RevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCPU2RevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCPU2RevA.Location = new System.Drawing.Point(8, 184);
            this.lblCPU2RevA.Name = "lblCPU2RevA";
            this.lblCPU2RevA.Size = new System.Drawing.Size(192, 24);
            this.lblCPU2RevA.TabIndex = 35;
            this.lblCPU2RevA.Text = "Input/Output CPU";
            this.lblCPU2RevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblCPU1Rev
            //
            this.lblCPU1Rev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCPU1Rev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCPU1Rev.ForeColor = System.Drawing.Color.Black;
            this.lblCPU1Rev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCPU1Rev.Location = new System.Drawing.Point(208, 152);
            this.lblCPU1Rev.Name = "lblCPU1Rev";
            this.lblCPU1Rev.Size = new System.Drawing.Size(120, 24);
            this.lblCPU1Rev.TabIndex = 34;
            this.lblCPU1Rev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblCPU1RevA
            //
            this.lblCPU1RevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCPU1RevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCPU1RevA.Location = new System.Drawing.Point(8, 152);
            this.lblCPU1RevA.Name = "lblCPU1RevA";
            this.lblCPU1RevA.Size = new System.Drawing.Size(192, 24);
            this.lblCPU1RevA.TabIndex = 33;
            this.lblCPU1RevA.Text = "LCD CPU";
            this.lblCPU1RevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblMainCPURev
            //
            this.lblMainCPURev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMainCPURev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMainCPURev.ForeColor = System.Drawing.Color.Black;
            this.lblMainCPURev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMainCPURev.Location = new System.Drawing.Point(208, 120);
            this.lblMainCPURev.Name = "lblMainCPURev";
            this.lblMainCPURev.Size = new System.Drawing.Size(120, 24);
            this.lblMainCPURev.TabIndex = 32;
            this.lblMainCPURev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblMainCPURevA
            //
            this.lblMainCPURevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMainCPURevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMainCPURevA.Location = new System.Drawing.Point(8, 120);
            this.lblMainCPURevA.Name = "lblMainCPURevA";
            this.lblMainCPURevA.Size = new System.Drawing.Size(192, 24);
            this.lblMainCPURevA.TabIndex = 31;
            this.lblMainCPURevA.Text = "Main CPU";
            this.lblMainCPURevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSoftwareRev
            //
            this.lblSoftwareRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSoftwareRev.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSoftwareRev.ForeColor = System.Drawing.Color.Black;
            this.lblSoftwareRev.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSoftwareRev.Location = new System.Drawing.Point(208, 88);
            this.lblSoftwareRev.Name = "lblSoftwareRev";
            this.lblSoftwareRev.Size = new System.Drawing.Size(120, 24);
            this.lblSoftwareRev.TabIndex = 30;
            this.lblSoftwareRev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblSoftwareRevA
            //
            this.lblSoftwareRevA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSoftwareRevA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSoftwareRevA.Location = new System.Drawing.Point(8, 88);
            this.lblSoftwareRevA.Name = "lblSoftwareRevA";
            this.lblSoftwareRevA.Size = new System.Drawing.Size(192, 24);
            this.lblSoftwareRevA.TabIndex = 29;
            this.lblSoftwareRevA.Text = "Software";
            this.lblSoftwareRevA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(408, 760);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.SetWriteParam);
            //
            // btnCancel
            //
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(488, 760);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            //
            // txtDateDD
            //
            this.txtDateDD.Location = new System.Drawing.Point(336, 146);
            this.txtDateDD.MaxLength = 2;
            this.txtDateDD.Name = "txtDateDD";
            this.txtDateDD.Size = new System.Drawing.Size(24, 19);
            this.txtDateDD.TabIndex = 5;
            this.txtDateDD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDateDD.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblDateDDA
            //
            this.lblDateDDA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDateDDA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDateDDA.Location = new System.Drawing.Point(296, 144);
            this.lblDateDDA.Name = "lblDateDDA";
            this.lblDateDDA.Size = new System.Drawing.Size(40, 24);
            this.lblDateDDA.TabIndex = 46;
            this.lblDateDDA.Text = "DD";
            this.lblDateDDA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblDateMMA
            //
            this.lblDateMMA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDateMMA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDateMMA.Location = new System.Drawing.Point(224, 144);
            this.lblDateMMA.Name = "lblDateMMA";
            this.lblDateMMA.Size = new System.Drawing.Size(40, 24);
            this.lblDateMMA.TabIndex = 48;
            this.lblDateMMA.Text = "MM";
            this.lblDateMMA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtDateMM
            //
            this.txtDateMM.Location = new System.Drawing.Point(264, 146);
            this.txtDateMM.MaxLength = 2;
            this.txtDateMM.Name = "txtDateMM";
            this.txtDateMM.Size = new System.Drawing.Size(24, 19);
            this.txtDateMM.TabIndex = 4;
            this.txtDateMM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDateMM.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblDateYYA
            //
            this.lblDateYYA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblDateYYA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDateYYA.Location = new System.Drawing.Point(368, 144);
            this.lblDateYYA.Name = "lblDateYYA";
            this.lblDateYYA.Size = new System.Drawing.Size(40, 24);
            this.lblDateYYA.TabIndex = 50;
            this.lblDateYYA.Text = "YY";
            this.lblDateYYA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtDateYY
            //
            this.txtDateYY.Location = new System.Drawing.Point(408, 146);
            this.txtDateYY.MaxLength = 2;
            this.txtDateYY.Name = "txtDateYY";
            this.txtDateYY.Size = new System.Drawing.Size(24, 19);
            this.txtDateYY.TabIndex = 6;
            this.txtDateYY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtDateYY.Enter += new System.EventHandler(this.SelectAllText);
            //
            // txtLongTag
            //
            this.txtLongTag.Location = new System.Drawing.Point(216, 50);
            this.txtLongTag.MaxLength = 32;
            this.txtLongTag.Name = "txtLongTag";
            this.txtLongTag.Size = new System.Drawing.Size(344, 19);
            this.txtLongTag.TabIndex = 1;
            this.txtLongTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtLongTag.Enter += new System.EventHandler(this.SelectAllText);
            //
            // lblLongTagA
            //
            this.lblLongTagA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblLongTagA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLongTagA.Location = new System.Drawing.Point(16, 48);
            this.lblLongTagA.Name = "lblLongTagA";
            this.lblLongTagA.Size = new System.Drawing.Size(192, 24);
            this.lblLongTagA.TabIndex = 52;
            this.lblLongTagA.Text = "Tag Long Text";
            this.lblLongTagA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // frmSetupDevInfo
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(601, 792);
            this.ControlBox = false;
            this.Controls.Add(this.txtLongTag);
            this.Controls.Add(this.lblLongTagA);
            this.Controls.Add(this.lblDateYYA);
            this.Controls.Add(this.txtDateYY);
            this.Controls.Add(this.lblDateMMA);
            this.Controls.Add(this.txtDateMM);
            this.Controls.Add(this.lblDateDDA);
            this.Controls.Add(this.txtDateDD);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbRevisionA);
            this.Controls.Add(this.grbConstructionMatlsA);
            this.Controls.Add(this.txtSensorModel);
            this.Controls.Add(this.lblSensorModelA);
            this.Controls.Add(this.txtSensorSerial);
            this.Controls.Add(this.lblSensorSerialA);
            this.Controls.Add(this.txtFinalAssembly);
            this.Controls.Add(this.lblFinalAssemblyA);
            this.Controls.Add(this.txtDeviceID);
            this.Controls.Add(this.lblDeviceIDA);
            this.Controls.Add(this.lblDateA);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblMessageA);
            this.Controls.Add(this.txtDescriptor);
            this.Controls.Add(this.lblDescriptorA);
            this.Controls.Add(this.txtTag);
            this.Controls.Add(this.lblTagA);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupDevInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Device Information";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbConstructionMatlsA.ResumeLayout(false);
            this.grbRevisionA.ResumeLayout(false);
            this.grbRevisionA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtMessage;
        /// <summary>
        /// Labels whose names end in A carry fixed captions; the same names without A are value
        /// labels that ReceiveData fills.
        /// </summary>
        private System.Windows.Forms.Label lblMessageA;
        private System.Windows.Forms.TextBox txtDescriptor;
        private System.Windows.Forms.Label lblDescriptorA;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.Label lblTagA;
        private System.Windows.Forms.Label lblDateA;
        private System.Windows.Forms.TextBox txtSensorSerial;
        private System.Windows.Forms.Label lblSensorSerialA;
        private System.Windows.Forms.TextBox txtFinalAssembly;
        private System.Windows.Forms.Label lblFinalAssemblyA;
        private System.Windows.Forms.TextBox txtDeviceID;
        private System.Windows.Forms.Label lblDeviceIDA;
        private System.Windows.Forms.TextBox txtSensorModel;
        private System.Windows.Forms.Label lblSensorModelA;
        private System.Windows.Forms.GroupBox grbConstructionMatlsA;
        private System.Windows.Forms.ComboBox cboSensorMaterial;
        private System.Windows.Forms.Label lblSensorMaterialA;
        private System.Windows.Forms.ComboBox cboFlangeType;
        private System.Windows.Forms.Label lblFlangeTypeA;
        private System.Windows.Forms.Label lblUniversalRevA;
        private System.Windows.Forms.Label lblUniversalRev;
        private System.Windows.Forms.Label lblXmtrSpecRevA;
        private System.Windows.Forms.Label lblXmtrSpecRev;
        private System.Windows.Forms.GroupBox grbRevisionA;
        private System.Windows.Forms.Label lblMainCPURev;
        private System.Windows.Forms.Label lblMainCPURevA;
        private System.Windows.Forms.Label lblSoftwareRev;
        private System.Windows.Forms.Label lblSoftwareRevA;
        private System.Windows.Forms.Label lblHardwareRevA;
        private System.Windows.Forms.Label lblDSPCPURev;
        private System.Windows.Forms.Label lblDSPCPURevA;
        private System.Windows.Forms.Label lblDSPDSPRev;
        private System.Windows.Forms.Label lblDSPDSPRevA;
        private System.Windows.Forms.Label lblCPU3Rev;
        private System.Windows.Forms.Label lblCPU3RevA;
        private System.Windows.Forms.Label lblCPU2Rev;
        private System.Windows.Forms.Label lblCPU2RevA;
        private System.Windows.Forms.Label lblCPU1Rev;
        private System.Windows.Forms.Label lblCPU1RevA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Sits at the same spot as lblHardwareRev (208, 312); InitFormSetting hides one of the two
        /// by edition, so only one is shown.
        /// </summary>
        private System.Windows.Forms.TextBox txtHardwareRev;
        private System.Windows.Forms.TextBox txtDateDD;
        private System.Windows.Forms.Label lblDateDDA;
        private System.Windows.Forms.Label lblDateMMA;
        private System.Windows.Forms.TextBox txtDateMM;
        private System.Windows.Forms.Label lblDateYYA;
        private System.Windows.Forms.TextBox txtDateYY;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtLongTag;
        private System.Windows.Forms.Label lblLongTagA;
        /// <summary>
        /// Read-only twin of txtHardwareRev; receive cases 3 and 19 fill both, so whichever is
        /// visible shows the value.
        /// </summary>
        private System.Windows.Forms.Label lblHardwareRev;
        /// <summary>
        /// Owns toolTip1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

		//
		// フォーム初期化表示処理
		//
		void InitFormSetting()
		{
			CControls objControls = null;

			// Runs once from the constructor. Everything set here survives CloseForm, because the
			// form is only hidden, so StartProcess does not repeat it.
			try
			{
                // 初期処理のためコントロールクラスのインスタンスを取得
                objControls  = new CControls();

                // フォームユニークＩＤを設定
                uintFormID = 38;

				// 使用するフォント情報を設定
                objControls.SetFont(this);
				
				// 個別コントロールプロパティを設定
				txtTag.Tag			 = "ASCII";
				txtLongTag.Tag		 = "ASCII";
				txtDescriptor.Tag	 = "ASCII";
				txtMessage.Tag		 = "ASCII";
				// The Tag strings classify boxes as ASCII or INTEGER text. txtDeviceID,
				// txtFinalAssembly and txtSensorSerial get no Tag here, and SetWriteParam checks
				// their upper bound itself.
				txtDateDD.Tag		 = "INTEGER";
				txtDateMM.Tag		 = "INTEGER";
				txtDateYY.Tag		 = "INTEGER";
				txtSensorModel.Tag	 = "ASCII";
				txtHardwareRev.Tag	 = "INTEGER";

                // ツールチップを設定
                if (CDrareVex.gubytLocale == 0)
                {
                    // gubytLocale 0 selects the Japanese tooltip texts and any other value the
                    // English ones. The same test switches the date labels below and the date
                    // index mapping in SetWriteParam and ReceiveData.
                    toolTip1.SetToolTip(this.txtTag, "英数字 8桁");
                    toolTip1.SetToolTip(this.txtLongTag, "英数字 32桁");
                    toolTip1.SetToolTip(this.txtDescriptor, "英数字 16桁");
                    toolTip1.SetToolTip(this.txtMessage, "英数字 32桁");
                    toolTip1.SetToolTip(this.txtDateDD, "1～12");
                    toolTip1.SetToolTip(this.txtDateMM, "0～99");
                    toolTip1.SetToolTip(this.txtDateYY, "1～31");
                    // 16777215 is 2^24 − 1, the largest value that fits in three bytes, and it is
                    // the same limit SetWriteParam enforces for these three boxes.
                    toolTip1.SetToolTip(this.txtDeviceID, "0～16777215");
                    toolTip1.SetToolTip(this.txtFinalAssembly, "0～16777215");
                    toolTip1.SetToolTip(this.txtSensorSerial, "0～16777215");
                    toolTip1.SetToolTip(this.txtSensorModel, "英数字 8桁");
                    toolTip1.SetToolTip(this.txtHardwareRev, "0～31");
                }
                else
                {
                    toolTip1.SetToolTip(this.txtTag, "ASCII 8digits");
                    toolTip1.SetToolTip(this.txtLongTag, "ASCII 32digits");
                    toolTip1.SetToolTip(this.txtDescriptor, "ASCII 16digits");
                    toolTip1.SetToolTip(this.txtMessage, "ASCII 32digits");
                    toolTip1.SetToolTip(this.txtDateDD, "1 to 31");
                    toolTip1.SetToolTip(this.txtDateMM, "1 to 12");
                    toolTip1.SetToolTip(this.txtDateYY, "0 to 99");
                    toolTip1.SetToolTip(this.txtDeviceID, "0 to 16777215");
                    toolTip1.SetToolTip(this.txtFinalAssembly, "0 to 16777215");
                    toolTip1.SetToolTip(this.txtSensorSerial, "0 to 16777215");
                    toolTip1.SetToolTip(this.txtSensorModel, "ASCII 8digits");
                    toolTip1.SetToolTip(this.txtHardwareRev, "0 to 31");
                }

                // コンボボックスのリストを作成
                objControls.CreateComboBoxList(this.cboFlangeType, "1009");
                // The code strings 1009 and 1010 tie each combo box to its list. SetWriteParam and
                // ReceiveData pass the same strings to turn a selected index into a code and back,
                // so all three places must change together.
                objControls.CreateComboBoxList(this.cboSensorMaterial, "1010");

				// ロケールにより表示切替
				if (CDrareVex.gubytLocale == 0) {
					// In locale 0 the three date labels take Japanese unit words instead of
					// MM/DD/YY. The boxes keep their names, so in that locale a box's name does
					// not say which date field it holds.
					lblDateMMA.Text = "年";
					lblDateDDA.Text = "月";
					lblDateYYA.Text = "日";
				}else{
					lblDateMMA.Text = "MM";
					lblDateDDA.Text = "DD";
					lblDateYYA.Text = "YY";
				}

				// エディション種別により表示切替
				if (CDrareVex.gubytEdition == 0) {
					// Edition 0 shows the hardware revision only as a read-only label and hides
					// the box; other editions hide the label and let the box be edited.
					txtHardwareRev.Visible = false;
				}else{
					lblHardwareRev.Visible = false;
				}

			}
			catch (Exception ex)
			{
			    throw;
			}
		}

        //
        // [OK]ボタンクリック時処理
        //
        private void SetWriteParam(object sender, EventArgs e)
        {
            // Handles OK, and also Enter through AcceptButton. Each of the three checks shows
            // message 2100 and returns without writing anything; values are copied and sent only
            // after the user accepts confirmation 1017.
            CControls objControls = null;

            try
            {
                // 初期処理
                objControls = new CControls();

                // 入力項目チェック
                if (objControls.ExistsInvalidText(this))
                {
                    objControls.ShowMsgBoxConfirmOK(2100, this.Text);
                    return;
                }

                // Caps the three numeric ID boxes at three bytes (2^24 − 1). For example, 16777216
                // in txtDeviceID is rejected with message 2100, while 16777215 passes.
                if (Convert.ToInt32(txtFinalAssembly.Text) > 16777215 ||
                    Convert.ToInt32(txtSensorSerial.Text) > 16777215 ||
                    Convert.ToInt32(txtDeviceID.Text) > 16777215)
                {
                    objControls.ShowMsgBoxConfirmOK(2100, this.Text);
                    return;
                }

                // 選択項目チェック
                if (objControls.ExistsInvalidSelIndex(this))
                {
                    objControls.ShowMsgBoxConfirmOK(2100, this.Text);
                    return;
                }

                // 書替え実行確認メッセージを表示
                if (objControls.ShowMsgBoxConfirmOK(1017, this.Text))
                {
                    // 書替えパラメータを書替え用配列にセットする
                    CDrareVex.gobjParam[131] = (object)txtTag.Text;
                    // gobjParam indices are shared with ReceiveData, so a box and its index must
                    // change together. For example, txtTag is written to 131 and filled from 131,
                    // and txtLongTag uses 201.
                    CDrareVex.gobjParam[201] = (object)txtLongTag.Text;
                    CDrareVex.gobjParam[132] = (object)txtDescriptor.Text;
                    CDrareVex.gobjParam[121] = (object)txtMessage.Text;

                    // 日付はロケールにより表示を切替え
                    if (CDrareVex.gubytLocale == 0) {
                        // Mirrors the mapping in ReceiveData cases 1 and 13. In locale 0,
                        // txtDateDD, txtDateMM and txtDateYY hold indices 134, 135 and 133;
                        // otherwise they hold 133, 134 and 135. Because both mappings match, an
                        // untouched date is written back unchanged.
                        CDrareVex.gobjParam[134] = (object)txtDateDD.Text;
                        CDrareVex.gobjParam[133] = (object)txtDateYY.Text;
                        CDrareVex.gobjParam[135] = (object)txtDateMM.Text;
                    }else{
                        CDrareVex.gobjParam[134] = (object)txtDateMM.Text;
                        CDrareVex.gobjParam[133] = (object)txtDateDD.Text;
                        CDrareVex.gobjParam[135] = (object)txtDateYY.Text;
                    }

                    CDrareVex.gobjParam[30] = (object)txtDeviceID.Text;
                    CDrareVex.gobjParam[161] = (object)txtFinalAssembly.Text;
                    CDrareVex.gobjParam[141] = (object)txtSensorSerial.Text;
                    CDrareVex.gobjParam[1286] = (object)txtSensorModel.Text;
                    // GetComboBoxSelectCode turns the selected index back into the list code for
                    // list 1009 or 1010. An empty selection arrives as -1 through the short cast.
                    CDrareVex.gobjParam[1281] = (object)objControls.GetComboBoxSelectCode("1009", (short)cboFlangeType.SelectedIndex);
                    CDrareVex.gobjParam[1287] = (object)objControls.GetComboBoxSelectCode("1010", (short)cboSensorMaterial.SelectedIndex);
                    // Unlike the other entries, stored as a byte rather than as text.
                    // Convert.ToByte throws for text above 255 or text that is not a number, and
                    // the catch rethrows it.
                    CDrareVex.gobjParam[8] = (object)Convert.ToByte(txtHardwareRev.Text);

                    // 送信コマンド
                    this.Cursor = Cursors.WaitCursor;
                    // Controls stay disabled under the wait cursor until ReceiveData handles sort
                    // 20 or sort 0.
                    objControls.EnableControls(this, false);

                    // Sends sort numbers 13 through 20, one command each. Sort 13 maps to command
                    // 18, and sort 20 maps to command 22, whose reply finishes the write.
                    SetSendCommand((byte)13, (byte)8);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                objControls = null;
            }
        }

        //
        // 送信処理
        //
        void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            // Sends ubytSendNum commands with consecutive sort numbers, starting at ubyt1stSortNo.
            // StartProcess passes (1, 12) for the reads and SetWriteParam passes (13, 8) for the
            // writes.
            byte ubytCmdNo = 0;
            byte[] pubytArrayData;
            byte ubytSortNo;
            byte ubytCnt;
            CHart.dgtSendToRecv receiveData;
            CHart objHart = null;

            try
            {
                receiveData = null;
                pubytArrayData = null;

                // 初期処理
                objHart = new CHart();
                // The same callback serves every command in the batch; the sort number passed with
                // each send is what ReceiveData uses to tell the replies apart.
                receiveData = new CHart.dgtSendToRecv(ReceiveData);
                // One 8-byte buffer is used for the whole loop. Only element 0 is set, and only by
                // sorts 8 to 11.
                pubytArrayData = new byte[8];

                ubytSortNo = ubyt1stSortNo;

                // For example, (13, 8) runs ubytCnt from 0 to 7 and sends sorts 13 to 20.
                for (ubytCnt = 0; ubytCnt < ubytSendNum; ubytCnt++)
                {
                    switch (ubytSortNo)
                    {
                        case (byte)1:
                            ubytCmdNo = 13;
                            break;

                        case (byte)2:
                            ubytCmdNo = 12;
                            break;

                        case (byte)3:
                            ubytCmdNo = 0;
                            break;

                        case (byte)4:
                            ubytCmdNo = 16;
                            break;

                        case (byte)5:
                            ubytCmdNo = 14;
                            break;

                        case (byte)6:
                            ubytCmdNo = 128;
                            break;

                        case(byte)7:
                            ubytCmdNo = 227;
                            break;

                        // Sorts 8 to 11 send the same command, 249, and differ only in the first
                        // data byte, 0 to 3. ReceiveData shows their replies on the Main, LCD,
                        // Input/Output and Maintenance CPU labels.
                        case (byte)8:
                            pubytArrayData[0] = 0;
                            ubytCmdNo = 249;
                            break;

                        case (byte)9:
                            pubytArrayData[0] = 1;
                            ubytCmdNo = 249;
                            break;

                        case (byte)10:
                            pubytArrayData[0] = 2;
                            ubytCmdNo = 249;
                            break;

                        case (byte)11:
                            pubytArrayData[0] = 3;
                            ubytCmdNo = 249;
                            break;

                        case (byte)12:
                            ubytCmdNo = 20;
                            break;

                        case (byte)13:
                            ubytCmdNo = 18;
                            break;

                        case (byte)14:
                            ubytCmdNo = 17;
                            break;

                        case (byte)15:
                            ubytCmdNo = 122;
                            break;

                        case (byte)16:
                            ubytCmdNo = 19;
                            break;

                        case (byte)17:
                            ubytCmdNo = 49;
                            break;

                        case (byte)18:
                            ubytCmdNo = 129;
                            break;

                        case (byte)19:
                            ubytCmdNo = 126;
                            break;

                        case (byte)20:
                            ubytCmdNo = 22;
                            break;

                        // A sort number outside 1 to 20 keeps the previous ubytCmdNo (0 before the
                        // first pass) and is still sent.
                        default:
                            break;
                    }

                    // コマンド送信実行
                    objHart.SendCommand(uintFormID, ubytCmdNo, pubytArrayData, receiveData, ubytSortNo);

                    // Moves to the next sort number; replies are matched by this number, not by
                    // command number.
                    ubytSortNo = (byte)(ubytSortNo + 1);
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //
        // 送信電文受信後のデータ処理
        //
        void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            // Callback for each reply. When called off the form's thread it re-invokes itself
            // there; otherwise it fills the controls belonging to the sort number from gobjParam.
            CGeneral objGeneral;
            CControls objControls;
            uint uintWork;
            CHart.dgtSendToRecv receiveData;
            CHart objHart = null;

            try
            {
                // 初期処理
                objHart = new CHart();
                objControls = new CControls();
                objGeneral = new CGeneral();

                // Invoke blocks until the call on the form's thread finishes, and that call takes
                // the else branch. ObjectDisposedException is swallowed, so a reply that arrives
                // after the form's handle is gone is dropped.
                if (this.InvokeRequired)
                {
                    try
                    {
                        receiveData = new CHart.dgtSendToRecv(ReceiveData);
                        // Arguments are boxed in the delegate's parameter order: sort number,
                        // command number, response code.
                        object[] paramArray = new object[] { (byte)ubytSortNo, (byte)ubytCmdNo, (byte)ubytResCode };
                        this.Invoke(receiveData, paramArray);
                    }
                    catch (ObjectDisposedException ex)
                    {
                    }
                }
                else
                {
                    // 通常の命令コードの場合
                    switch (ubytSortNo)
                    {
                        // Sort 0 is not among the numbers SetSendCommand sends here. It clears
                        // this form's queued commands, restores the controls, and shows the
                        // message for the returned command and response code.
                        case 0:
                            // 電文送受信処理正常終了
                            objHart.RemoveCmdQue(uintFormID);

                            // コントロールを有効化する
                            this.Cursor = Cursors.Default;
                            objControls.EnableControls(this, true);
                            if (CDrareVex.gubytEdition == 0) {
                                txtHardwareRev.Enabled = false;
                            }
                            btnCancel.Focus();

                            // 受信したレスポンスコードのメッセージを表示
                            objControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
                            break;

                        // Cases 1 to 12 answer the reads started by StartProcess; case 12 is the
                        // last one and re-enables the form.
                        case 1:
                            // テキストボックス
                            txtTag .Text = CDrareVex.gobjParam[131].ToString();
                            txtDescriptor.Text = CDrareVex.gobjParam[132].ToString();

                            // ロケールにより表示形式を切替
                            if (CDrareVex.gubytLocale == 0) {
                                txtDateDD.Text = string.Format(objGeneral.GetDispFormat(134), CDrareVex.gobjParam[134]);
                                txtDateMM.Text = string.Format(objGeneral.GetDispFormat(135), CDrareVex.gobjParam[135]);
                                txtDateYY.Text = string.Format(objGeneral.GetDispFormat(133), CDrareVex.gobjParam[133]);
                            }else{
                                txtDateDD.Text = string.Format(objGeneral.GetDispFormat(133), CDrareVex.gobjParam[133]);
                                txtDateMM.Text = string.Format(objGeneral.GetDispFormat(134), CDrareVex.gobjParam[134]);
                                txtDateYY.Text = string.Format(objGeneral.GetDispFormat(135), CDrareVex.gobjParam[135]);
                            }
                            break;
                        
                        case 2:
                            // テキストボックス
                            txtMessage.Text = CDrareVex.gobjParam[121].ToString();
                            break;

                        // Besides the device ID, fills both hardware revision controls from index
                        // 8, so whichever one InitFormSetting left visible shows the value. The
                        // software revision at index 7 is converted to UInt16 before formatting.
                        case 3:
                            // テキストボックス
                            txtDeviceID.Text = string.Format(objGeneral.GetDispFormat(10), CDrareVex.gobjParam[10]);

                            // ラベル
                            lblUniversalRev.Text = string.Format(objGeneral.GetDispFormat(5), CDrareVex.gobjParam[5]);
                            lblXmtrSpecRev.Text = string.Format(objGeneral.GetDispFormat(6), CDrareVex.gobjParam[6]);
                            txtHardwareRev.Text = string.Format(objGeneral.GetDispFormat(8), CDrareVex.gobjParam[8]);
                            lblHardwareRev.Text = string.Format(objGeneral.GetDispFormat(8), CDrareVex.gobjParam[8]);
                            lblSoftwareRev.Text = string.Format(objGeneral.GetDispFormat(7), Convert.ToUInt16(CDrareVex.gobjParam[7]));
                            break;
                        
                        case 4:
                            // テキストボックス
                            txtFinalAssembly.Text = string.Format(objGeneral.GetDispFormat(161), CDrareVex.gobjParam[161]);
                            break;

                        case 5:
                            // テキストボックス
                            txtSensorSerial.Text = string.Format(objGeneral.GetDispFormat(141), CDrareVex.gobjParam[141]);
                            break;
                        
                        // GetComboBoxListIndex maps the stored code back to a list position, using
                        // the same list codes as InitFormSetting.
                        case 6:
                            // テキストボックス
                            txtSensorModel.Text = CDrareVex.gobjParam[1286].ToString();

                            // コンボボックス
                            cboFlangeType.SelectedIndex = objControls.GetComboBoxListIndex("1009", CDrareVex.gobjParam[1281]);
                            cboSensorMaterial.SelectedIndex = objControls.GetComboBoxListIndex("1010", CDrareVex.gobjParam[1287]);
                            break;

                        // Indices 2271 and 2272 each hold four bytes, shown most significant first
                        // and joined with dots. For example, 0x01020304 gives 1, 2, 3 and 4, each
                        // formatted with that index's display format.
                        case 7:
                            // ラベル
                            uintWork = Convert.ToUInt32(CDrareVex.gobjParam[2271]);
                            lblDSPDSPRev.Text = string.Format(objGeneral.GetDispFormat(2271), (uintWork >> 24) & 0xFF) + "." +
                                                string.Format(objGeneral.GetDispFormat(2271), (uintWork >> 16) & 0xFF) + "." +
                                                string.Format(objGeneral.GetDispFormat(2271), (uintWork >> 8) & 0xFF) + "." +
                                                string.Format(objGeneral.GetDispFormat(2271), (uintWork) & 0xFF);
                            uintWork = Convert.ToUInt32(CDrareVex.gobjParam[2272]);
                            lblDSPCPURev.Text = string.Format(objGeneral.GetDispFormat(2272), (uintWork >> 24) & 0xFF) + "." +
                                                string.Format(objGeneral.GetDispFormat(2272), (uintWork >> 16) & 0xFF) + "." +
                                                string.Format(objGeneral.GetDispFormat(2272), (uintWork >> 8) & 0xFF) + "." +
                                                string.Format(objGeneral.GetDispFormat(2272), (uintWork) & 0xFF);
                            break;

                        // Major and minor parts come from two separate indices and are joined with
                        // a dot; cases 9 to 11 do the same for the other CPUs.
                        case 8:
                            // ラベル
                            lblMainCPURev.Text = string.Format(objGeneral.GetDispFormat(3491), CDrareVex.gobjParam[3491]) + "." +
                                               string.Format(objGeneral.GetDispFormat(3492), CDrareVex.gobjParam[3492]);
                            break;

                        case 9:
                            // ラベル
                            lblCPU1Rev.Text = string.Format(objGeneral.GetDispFormat(3493), CDrareVex.gobjParam[3493]) + "." +
                                               string.Format(objGeneral.GetDispFormat(3494), CDrareVex.gobjParam[3494]);
                            break;

                        case 10:
                            // ラベル
                            lblCPU2Rev.Text = string.Format(objGeneral.GetDispFormat(3495), CDrareVex.gobjParam[3495]) + "." +
                                               string.Format(objGeneral.GetDispFormat(3496), CDrareVex.gobjParam[3496]);
                            break;

                        case 11:
                            // ラベル
                            lblCPU3Rev.Text = string.Format(objGeneral.GetDispFormat(3497), CDrareVex.gobjParam[3497]) + "." +
                                               string.Format(objGeneral.GetDispFormat(3498), CDrareVex.gobjParam[3498]);
                            break;

                        // 書替え時の読込
                        case 12:
                            // テキストボックス
                            txtLongTag.Text = CDrareVex.gobjParam[201].ToString();
                            
                            // コントロールを有効化する
                            this.Cursor = Cursors.Default;
							// Edition 0 keeps the hardware revision box disabled after the bulk
							// re-enable, matching InitFormSetting hiding it. Focus then goes to
							// OK, ready for a write.
							objControls.EnableControls(this, true);
							if (CDrareVex.gubytEdition == 0) {
								txtHardwareRev.Enabled = false;
							}
							btnOK.Focus();
                            break;

                        // ここから書き込みの返信処理
                        case 13:
                            // テキストボックス
                            txtTag.Text = CDrareVex.gobjParam[131].ToString();
                            txtDescriptor.Text = CDrareVex.gobjParam[132].ToString();

                            // ロケールにより表示形式を切替
                            if (CDrareVex.gubytLocale == 0) {
                                // Cases 13 to 19 answer the write commands by showing the values
                                // now in gobjParam, using the same locale date mapping as case 1.
                                txtDateDD.Text = string.Format(objGeneral.GetDispFormat(134), CDrareVex.gobjParam[134]);
                                txtDateMM.Text = string.Format(objGeneral.GetDispFormat(135), CDrareVex.gobjParam[135]);
                                txtDateYY.Text = string.Format(objGeneral.GetDispFormat(133), CDrareVex.gobjParam[133]);
                            }else{
                                txtDateDD.Text = string.Format(objGeneral.GetDispFormat(133), CDrareVex.gobjParam[133]);
                                txtDateMM.Text = string.Format(objGeneral.GetDispFormat(134), CDrareVex.gobjParam[134]);
                                txtDateYY.Text = string.Format(objGeneral.GetDispFormat(135), CDrareVex.gobjParam[135]);
                            }
                            break;

                        case 14:
                            // テキストボックス
                            txtMessage.Text = CDrareVex.gobjParam[121].ToString();
                            break;

                        case 15:
                            // テキストボックス
                            txtDeviceID.Text = string.Format(objGeneral.GetDispFormat(10), CDrareVex.gobjParam[10]);
                            break;

                        case 16:
                            // テキストボックス
                            txtFinalAssembly.Text = string.Format(objGeneral.GetDispFormat(161), CDrareVex.gobjParam[161]);
                            break;

                        case 17:
                            // テキストボックス
                            txtSensorSerial.Text = string.Format(objGeneral.GetDispFormat(141), CDrareVex.gobjParam[141]);
                            break;

                        case 18:
                            // テキストボックス
                            txtSensorModel.Text = CDrareVex.gobjParam[1286].ToString();

                            // コンボボックス
                            cboFlangeType.SelectedIndex = objControls.GetComboBoxListIndex("1009", CDrareVex.gobjParam[1281]);
                            cboSensorMaterial.SelectedIndex = objControls.GetComboBoxListIndex("1010", CDrareVex.gobjParam[1287]);
                            break;

                        case 19:
                            // テキストボックス
                            txtHardwareRev.Text = string.Format(objGeneral.GetDispFormat(8), CDrareVex.gobjParam[8]);
                            lblHardwareRev.Text = string.Format(objGeneral.GetDispFormat(8), CDrareVex.gobjParam[8]);
                            break;

                        // 書込終了時の選択読込
                        case 20:
                            // テキストボックス
                            txtLongTag.Text = CDrareVex.gobjParam[201].ToString();

                            // コントロールを有効化する
                            this.Cursor = Cursors.Default;
                            objControls.EnableControls(this, true);
							if (CDrareVex.gubytEdition == 0) {
								txtHardwareRev.Enabled = false;
							}
							btnOK.Focus();

                            // Shown only here, after the reply to the last write (sort 20); the
                            // form stays open.
                            objControls.ShowMsgBoxConfirmOK(2016, this.Text);

                            break;

                        // Any other sort number changes nothing on the form.
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                objControls = null;
            }
        }

        //
        // ESCキー押下時の処理
        //
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try {
                // KeyPreview lets Escape reach this handler even while a text box has focus;
                // Escape then does the same as the Close button.
                if (e.KeyCode == Keys.Escape)
                {
                    CloseForm(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //
        // コントロールにフォーカスが移動した際に全選択する
        //
        private void SelectAllText(object sender, EventArgs e)
        {
            TextBox objControl = null;

            try
            {
                // Wired only to TextBox Enter events, so the cast holds. Selecting all text lets
                // typing replace the whole current value.
                objControl = (TextBox)sender;
                objControl.SelectAll();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //
        // キー入力制限処理
        //
        private void LimitKeyInput(object sender, KeyPressEventArgs e)
        {
            CControls objControls = null;

            // Upper-cases the key before IsInvalidKey sees it, so letters are entered as
            // uppercase. Setting Handled to true drops the key.
            try
            {
                // 初期化処理のためコントロールクラスのインスタンスを生成
                objControls = new CControls();

                // 大文字に変換
                e.KeyChar = char.ToUpper(e.KeyChar);

                // TextBoxの入力可能キー指定
                e.Handled = objControls.IsInvalidKey((TextBox)sender, e);
            }
            catch(Exception ex)
            {
                throw;
            }
            finally
            {
                objControls = null;
            }
        }

        //
        // 自身の画面を表示する
        //
        public void StartProcess()
        {
            CControls objControls = null;

            try
            {
                // 初期処理
                objControls = new CControls();

                // テキストボックスを初期化
				txtTag.Text = "";
				// Clears every field so values from an earlier opening do not show while the reads
				// are in flight; the combo boxes go to -1, which means no selection.
				txtLongTag.Text = "";
				txtDescriptor.Text = "";
				txtMessage.Text = "";
				txtDateDD.Text = "";
				txtDateMM.Text = "";
				txtDateYY.Text = "";
				txtDeviceID.Text = "";
				txtFinalAssembly.Text = "";
				txtSensorSerial.Text = "";
				txtSensorModel.Text = "";
                cboFlangeType.SelectedIndex = -1;
                cboSensorMaterial.SelectedIndex = -1;
				lblUniversalRev.Text = "";
				lblXmtrSpecRev.Text = "";
				lblSoftwareRev.Text = "";
				lblMainCPURev.Text = "";
				lblCPU1Rev.Text = "";
				lblCPU2Rev.Text = "";
				lblCPU3Rev.Text = "";
				lblDSPDSPRev.Text = "";
				lblDSPCPURev.Text = "";
				txtHardwareRev.Text = "";
				lblHardwareRev.Text = "";

                // 画面を表示する
                this.Visible = true;

                // メニューバーを操作不可にする
                CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

                // 送信コマンド実行
                this.Cursor = Cursors.WaitCursor;
                // Controls stay disabled until ReceiveData handles sort 12 or sort 0.
                objControls.EnableControls(this, false);

                // Sends the twelve read commands, sorts 1 to 12.
                SetSendCommand((byte)1, (byte)12);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        //
        // 自身の画面を非表示とする
        //
        public void CloseForm(object sender, EventArgs e)
        {
            // Also handles the Close button and Escape. It hides the form instead of closing it,
            // so the instance, its controls and uintFormID survive for the next StartProcess.
            CHart objHart = null;

            try
            {
                // 初期化処理
                objHart = new CHart();

                // 自身を非表示にして親画面を有効にする
                this.Visible = false;
                // Re-enables the main menu bar that StartProcess locked, then removes this form's
                // queued commands by uintFormID.
                CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);

                // コマンド実行中リストが残っていたら削除する
                objHart.RemoveCmdQue(uintFormID);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}

/*
 * A modal Windows Forms dialog that gathers either a new-manufacture record (manufacture number,
 * registration date, meter number) or a service record (sensor type, sensor serial, date and a
 * before/after process choice), chosen with two group radio buttons. The caller runs StartProcess
 * with a mode value. It stores the mode, clears every radio button and text box, hides all input
 * groups, sets the window title and blocks in ShowDialog. From then on, the radio handlers show,
 * hide and move the group boxes, and the TextChanged and radio handlers enable OK only while the
 * required boxes of the visible layout are non-empty. Mode 5 changes both the layout and those
 * rules. Cancel and Esc clear the shared CDrareVex.gblnProcessOK flag before closing.
 */
namespace DrareVex
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System;

	public partial class frmDialogProving : System.Windows.Forms.Form
	{
		/// <summary>
		/// 操作のためのコンポーネント変数
		/// </summary>
		private System.ComponentModel.Container components = null ;
		
		/// <summary>
		/// 呼び出し元フォームの表示IDを処理する変数
		/// </summary>
		private ushort uintFormID ;

        /// <summary>
        /// Holds the mode passed to StartProcess. Only the value 5 changes behaviour here: it
        /// alters the layout in RDBChanged1 and the OK rules in InputCheck2. The other values only
        /// pick the window title.
        /// </summary>
        private ushort uintSendFormBuf;
		/// <summary>
		/// frmDialogProving クラスの新しいインスタンスを初期化します。
		/// </summary>
		public frmDialogProving()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			try
			{
				// InitFormSetting must follow InitializeComponent, because it sets fonts and Tags
				// on controls that exist only after the designer code has created them.
				InitializeComponent();
				InitFormSetting();
			}
			catch
			{
				// If either step throws, the half-built form is disposed before the exception is
				// rethrown, so its window handle and components are released.
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose call, not on the
			// finalizer path where disposing is false.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbFolderInfo1 = new System.Windows.Forms.GroupBox();
            this.lblManufactureDateDayA = new System.Windows.Forms.Label();
            this.txtManufactureDateDay = new System.Windows.Forms.TextBox();
            this.lblManufactureDateMonthA = new System.Windows.Forms.Label();
            this.txtManufactureDateMonth = new System.Windows.Forms.TextBox();
            this.lblManufactureDateYearA = new System.Windows.Forms.Label();
            this.txtMeasureNumber = new System.Windows.Forms.TextBox();
            this.lblMeasureNumberA = new System.Windows.Forms.Label();
            this.txtManufactureDateYear = new System.Windows.Forms.TextBox();
            this.lblManufactureDateA = new System.Windows.Forms.Label();
            this.txtManufactureNumber = new System.Windows.Forms.TextBox();
            this.lblManufactureNumberA = new System.Windows.Forms.Label();
            this.rdbSelectNew = new System.Windows.Forms.RadioButton();
            this.rdbSelectService = new System.Windows.Forms.RadioButton();
            this.grbSelectGroup = new System.Windows.Forms.GroupBox();
            this.grbSelectProcess = new System.Windows.Forms.GroupBox();
            this.rdbBefore = new System.Windows.Forms.RadioButton();
            this.rdbAfter = new System.Windows.Forms.RadioButton();
            this.grbFolderInfo2 = new System.Windows.Forms.GroupBox();
            this.lblServiceDateDayA = new System.Windows.Forms.Label();
            this.txtServiceDateDay = new System.Windows.Forms.TextBox();
            this.lblServiceDateMonthA = new System.Windows.Forms.Label();
            this.txtServiceDateMonth = new System.Windows.Forms.TextBox();
            this.lblServiceDateYearA = new System.Windows.Forms.Label();
            this.txtSensorSerial = new System.Windows.Forms.TextBox();
            this.lblSensorSerialA = new System.Windows.Forms.Label();
            this.txtServiceDateYear = new System.Windows.Forms.TextBox();
            this.lblServiceDateA = new System.Windows.Forms.Label();
            this.txtSensorModelAndSensorType = new System.Windows.Forms.TextBox();
            this.lblSensorModelAndSensorTypeA = new System.Windows.Forms.Label();
            this.grbFolderInfo1.SuspendLayout();
            this.grbSelectGroup.SuspendLayout();
            this.grbSelectProcess.SuspendLayout();
            this.grbFolderInfo2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(200, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // BtnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(280, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.CloseForm);
            // 
            // grbFolderInfo1
            // 
            this.grbFolderInfo1.Controls.Add(this.lblManufactureDateDayA);
            this.grbFolderInfo1.Controls.Add(this.txtManufactureDateDay);
            this.grbFolderInfo1.Controls.Add(this.lblManufactureDateMonthA);
            this.grbFolderInfo1.Controls.Add(this.txtManufactureDateMonth);
            this.grbFolderInfo1.Controls.Add(this.lblManufactureDateYearA);
            this.grbFolderInfo1.Controls.Add(this.txtMeasureNumber);
            this.grbFolderInfo1.Controls.Add(this.lblMeasureNumberA);
            this.grbFolderInfo1.Controls.Add(this.txtManufactureDateYear);
            this.grbFolderInfo1.Controls.Add(this.lblManufactureDateA);
            this.grbFolderInfo1.Controls.Add(this.txtManufactureNumber);
            this.grbFolderInfo1.Controls.Add(this.lblManufactureNumberA);
            this.grbFolderInfo1.Location = new System.Drawing.Point(8, 88);
            this.grbFolderInfo1.Name = "grbFolderInfo1";
            this.grbFolderInfo1.Size = new System.Drawing.Size(344, 99);
            this.grbFolderInfo1.TabIndex = 5;
            this.grbFolderInfo1.TabStop = false;
            this.grbFolderInfo1.Text = "フォルダ";
            // 
            // lblManufactureDateDayA
            // 
            this.lblManufactureDateDayA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblManufactureDateDayA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblManufactureDateDayA.Location = new System.Drawing.Point(312, 48);
            this.lblManufactureDateDayA.Name = "lblManufactureDateDayA";
            this.lblManufactureDateDayA.Size = new System.Drawing.Size(16, 16);
            this.lblManufactureDateDayA.TabIndex = 30;
            this.lblManufactureDateDayA.Text = "日";
            this.lblManufactureDateDayA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtManufactureDateDay
            // 
            this.txtManufactureDateDay.Location = new System.Drawing.Point(280, 48);
            this.txtManufactureDateDay.MaxLength = 2;
            this.txtManufactureDateDay.Name = "txtManufactureDateDay";
            this.txtManufactureDateDay.Size = new System.Drawing.Size(32, 19);
            this.txtManufactureDateDay.TabIndex = 9;
            this.txtManufactureDateDay.TextChanged += new System.EventHandler(this.InputCheck1);
            this.txtManufactureDateDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtManufactureDateDay.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblManufactureDateMonthA
            // 
            this.lblManufactureDateMonthA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblManufactureDateMonthA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblManufactureDateMonthA.Location = new System.Drawing.Point(264, 48);
            this.lblManufactureDateMonthA.Name = "lblManufactureDateMonthA";
            this.lblManufactureDateMonthA.Size = new System.Drawing.Size(16, 16);
            this.lblManufactureDateMonthA.TabIndex = 28;
            this.lblManufactureDateMonthA.Text = "月";
            this.lblManufactureDateMonthA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtManufactureDateMonth
            // 
            this.txtManufactureDateMonth.Location = new System.Drawing.Point(232, 48);
            this.txtManufactureDateMonth.MaxLength = 2;
            this.txtManufactureDateMonth.Name = "txtManufactureDateMonth";
            this.txtManufactureDateMonth.Size = new System.Drawing.Size(32, 19);
            this.txtManufactureDateMonth.TabIndex = 8;
            this.txtManufactureDateMonth.TextChanged += new System.EventHandler(this.InputCheck1);
            this.txtManufactureDateMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtManufactureDateMonth.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblManufactureDateYearA
            // 
            this.lblManufactureDateYearA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblManufactureDateYearA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblManufactureDateYearA.Location = new System.Drawing.Point(216, 48);
            this.lblManufactureDateYearA.Name = "lblManufactureDateYearA";
            this.lblManufactureDateYearA.Size = new System.Drawing.Size(16, 16);
            this.lblManufactureDateYearA.TabIndex = 26;
            this.lblManufactureDateYearA.Text = "年";
            this.lblManufactureDateYearA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMeasureNumber
            // 
            this.txtMeasureNumber.Location = new System.Drawing.Point(160, 72);
            this.txtMeasureNumber.MaxLength = 16;
            this.txtMeasureNumber.Name = "txtMeasureNumber";
            this.txtMeasureNumber.Size = new System.Drawing.Size(168, 19);
            this.txtMeasureNumber.TabIndex = 10;
            this.txtMeasureNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtMeasureNumber.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblMeasureNumberA
            // 
            this.lblMeasureNumberA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblMeasureNumberA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMeasureNumberA.Location = new System.Drawing.Point(8, 72);
            this.lblMeasureNumberA.Name = "lblMeasureNumberA";
            this.lblMeasureNumberA.Size = new System.Drawing.Size(144, 16);
            this.lblMeasureNumberA.TabIndex = 25;
            this.lblMeasureNumberA.Text = "計器番号";
            this.lblMeasureNumberA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtManufactureDateYear
            // 
            this.txtManufactureDateYear.Location = new System.Drawing.Point(160, 48);
            this.txtManufactureDateYear.MaxLength = 4;
            this.txtManufactureDateYear.Name = "txtManufactureDateYear";
            this.txtManufactureDateYear.Size = new System.Drawing.Size(56, 19);
            this.txtManufactureDateYear.TabIndex = 7;
            this.txtManufactureDateYear.TextChanged += new System.EventHandler(this.InputCheck1);
            this.txtManufactureDateYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtManufactureDateYear.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblManufactureDateA
            // 
            this.lblManufactureDateA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblManufactureDateA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblManufactureDateA.Location = new System.Drawing.Point(8, 48);
            this.lblManufactureDateA.Name = "lblManufactureDateA";
            this.lblManufactureDateA.Size = new System.Drawing.Size(144, 16);
            this.lblManufactureDateA.TabIndex = 22;
            this.lblManufactureDateA.Text = "登録年月日";
            this.lblManufactureDateA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtManufactureNumber
            // 
            this.txtManufactureNumber.Location = new System.Drawing.Point(160, 24);
            this.txtManufactureNumber.MaxLength = 16;
            this.txtManufactureNumber.Name = "txtManufactureNumber";
            this.txtManufactureNumber.Size = new System.Drawing.Size(168, 19);
            this.txtManufactureNumber.TabIndex = 6;
            this.txtManufactureNumber.TextChanged += new System.EventHandler(this.InputCheck1);
            this.txtManufactureNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtManufactureNumber.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblManufactureNumberA
            // 
            this.lblManufactureNumberA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblManufactureNumberA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblManufactureNumberA.Location = new System.Drawing.Point(8, 24);
            this.lblManufactureNumberA.Name = "lblManufactureNumberA";
            this.lblManufactureNumberA.Size = new System.Drawing.Size(144, 16);
            this.lblManufactureNumberA.TabIndex = 8;
            this.lblManufactureNumberA.Text = "製造番号";
            this.lblManufactureNumberA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbSelectNew
            // 
            this.rdbSelectNew.AutoSize = true;
            this.rdbSelectNew.Location = new System.Drawing.Point(16, 27);
            this.rdbSelectNew.Name = "rdbSelectNew";
            this.rdbSelectNew.Size = new System.Drawing.Size(131, 16);
            this.rdbSelectNew.TabIndex = 3;
            this.rdbSelectNew.TabStop = true;
            this.rdbSelectNew.Text = "コリオリ製造(新品)";
            this.rdbSelectNew.UseVisualStyleBackColor = true;
            this.rdbSelectNew.CheckedChanged += new System.EventHandler(this.RDBChanged1);
            // 
            // rdbSelectService
            // 
            this.rdbSelectService.AutoSize = true;
            this.rdbSelectService.Location = new System.Drawing.Point(176, 27);
            this.rdbSelectService.Name = "rdbSelectService";
            this.rdbSelectService.Size = new System.Drawing.Size(107, 16);
            this.rdbSelectService.TabIndex = 4;
            this.rdbSelectService.TabStop = true;
            this.rdbSelectService.Text = "サービス(保守)";
            this.rdbSelectService.UseVisualStyleBackColor = true;
            this.rdbSelectService.CheckedChanged += new System.EventHandler(this.RDBChanged1);
            // 
            // grbSelectGroup
            // 
            this.grbSelectGroup.Controls.Add(this.rdbSelectNew);
            this.grbSelectGroup.Controls.Add(this.rdbSelectService);
            this.grbSelectGroup.Location = new System.Drawing.Point(8, 16);
            this.grbSelectGroup.Name = "grbSelectGroup";
            this.grbSelectGroup.Size = new System.Drawing.Size(344, 59);
            this.grbSelectGroup.TabIndex = 2;
            this.grbSelectGroup.TabStop = false;
            this.grbSelectGroup.Text = "グループ";
            // 
            // grbSelectProcess
            // 
            this.grbSelectProcess.Controls.Add(this.rdbBefore);
            this.grbSelectProcess.Controls.Add(this.rdbAfter);
            this.grbSelectProcess.Location = new System.Drawing.Point(368, 88);
            this.grbSelectProcess.Name = "grbSelectProcess";
            this.grbSelectProcess.Size = new System.Drawing.Size(344, 59);
            this.grbSelectProcess.TabIndex = 11;
            this.grbSelectProcess.TabStop = false;
            this.grbSelectProcess.Text = "工程";
            // 
            // rdbBefore
            // 
            this.rdbBefore.AutoSize = true;
            this.rdbBefore.Location = new System.Drawing.Point(16, 27);
            this.rdbBefore.Name = "rdbBefore";
            this.rdbBefore.Size = new System.Drawing.Size(59, 16);
            this.rdbBefore.TabIndex = 12;
            this.rdbBefore.TabStop = true;
            this.rdbBefore.Text = "検査前";
            this.rdbBefore.UseVisualStyleBackColor = true;
            this.rdbBefore.CheckedChanged += new System.EventHandler(this.RDBChanged2);
            // 
            // rdbAfter
            // 
            this.rdbAfter.AutoSize = true;
            this.rdbAfter.Location = new System.Drawing.Point(176, 27);
            this.rdbAfter.Name = "rdbAfter";
            this.rdbAfter.Size = new System.Drawing.Size(59, 16);
            this.rdbAfter.TabIndex = 13;
            this.rdbAfter.TabStop = true;
            this.rdbAfter.Text = "検査後";
            this.rdbAfter.UseVisualStyleBackColor = true;
            this.rdbAfter.CheckedChanged += new System.EventHandler(this.RDBChanged2);
            // 
            // grbFolderInfo2
            // 
            this.grbFolderInfo2.Controls.Add(this.lblServiceDateDayA);
            this.grbFolderInfo2.Controls.Add(this.txtServiceDateDay);
            this.grbFolderInfo2.Controls.Add(this.lblServiceDateMonthA);
            this.grbFolderInfo2.Controls.Add(this.txtServiceDateMonth);
            this.grbFolderInfo2.Controls.Add(this.lblServiceDateYearA);
            this.grbFolderInfo2.Controls.Add(this.txtSensorSerial);
            this.grbFolderInfo2.Controls.Add(this.lblSensorSerialA);
            this.grbFolderInfo2.Controls.Add(this.txtServiceDateYear);
            this.grbFolderInfo2.Controls.Add(this.lblServiceDateA);
            this.grbFolderInfo2.Controls.Add(this.txtSensorModelAndSensorType);
            this.grbFolderInfo2.Controls.Add(this.lblSensorModelAndSensorTypeA);
            this.grbFolderInfo2.Location = new System.Drawing.Point(368, 160);
            this.grbFolderInfo2.Name = "grbFolderInfo2";
            this.grbFolderInfo2.Size = new System.Drawing.Size(344, 99);
            this.grbFolderInfo2.TabIndex = 14;
            this.grbFolderInfo2.TabStop = false;
            this.grbFolderInfo2.Text = "フォルダ";
            // 
            // lblServiceDateDayA
            // 
            this.lblServiceDateDayA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblServiceDateDayA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceDateDayA.Location = new System.Drawing.Point(312, 72);
            this.lblServiceDateDayA.Name = "lblServiceDateDayA";
            this.lblServiceDateDayA.Size = new System.Drawing.Size(16, 16);
            this.lblServiceDateDayA.TabIndex = 30;
            this.lblServiceDateDayA.Text = "日";
            this.lblServiceDateDayA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtServiceDateDay
            // 
            this.txtServiceDateDay.Location = new System.Drawing.Point(280, 72);
            this.txtServiceDateDay.MaxLength = 2;
            this.txtServiceDateDay.Name = "txtServiceDateDay";
            this.txtServiceDateDay.Size = new System.Drawing.Size(32, 19);
            this.txtServiceDateDay.TabIndex = 19;
            this.txtServiceDateDay.TextChanged += new System.EventHandler(this.InputCheck2);
            this.txtServiceDateDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtServiceDateDay.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblServiceDateMonthA
            // 
            this.lblServiceDateMonthA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblServiceDateMonthA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceDateMonthA.Location = new System.Drawing.Point(264, 72);
            this.lblServiceDateMonthA.Name = "lblServiceDateMonthA";
            this.lblServiceDateMonthA.Size = new System.Drawing.Size(16, 16);
            this.lblServiceDateMonthA.TabIndex = 28;
            this.lblServiceDateMonthA.Text = "月";
            this.lblServiceDateMonthA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtServiceDateMonth
            // 
            this.txtServiceDateMonth.Location = new System.Drawing.Point(232, 72);
            this.txtServiceDateMonth.MaxLength = 2;
            this.txtServiceDateMonth.Name = "txtServiceDateMonth";
            this.txtServiceDateMonth.Size = new System.Drawing.Size(32, 19);
            this.txtServiceDateMonth.TabIndex = 18;
            this.txtServiceDateMonth.TextChanged += new System.EventHandler(this.InputCheck2);
            this.txtServiceDateMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtServiceDateMonth.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblServiceDateYearA
            // 
            this.lblServiceDateYearA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblServiceDateYearA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceDateYearA.Location = new System.Drawing.Point(216, 72);
            this.lblServiceDateYearA.Name = "lblServiceDateYearA";
            this.lblServiceDateYearA.Size = new System.Drawing.Size(16, 16);
            this.lblServiceDateYearA.TabIndex = 26;
            this.lblServiceDateYearA.Text = "年";
            this.lblServiceDateYearA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSensorSerial
            // 
            this.txtSensorSerial.Location = new System.Drawing.Point(160, 48);
            this.txtSensorSerial.MaxLength = 16;
            this.txtSensorSerial.Name = "txtSensorSerial";
            this.txtSensorSerial.Size = new System.Drawing.Size(168, 19);
            this.txtSensorSerial.TabIndex = 16;
            this.txtSensorSerial.TextChanged += new System.EventHandler(this.InputCheck2);
            this.txtSensorSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSensorSerial.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSensorSerialA
            // 
            this.lblSensorSerialA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSensorSerialA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSensorSerialA.Location = new System.Drawing.Point(8, 48);
            this.lblSensorSerialA.Name = "lblSensorSerialA";
            this.lblSensorSerialA.Size = new System.Drawing.Size(144, 16);
            this.lblSensorSerialA.TabIndex = 25;
            this.lblSensorSerialA.Text = "センサシリアル";
            this.lblSensorSerialA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtServiceDateYear
            // 
            this.txtServiceDateYear.Location = new System.Drawing.Point(160, 72);
            this.txtServiceDateYear.MaxLength = 4;
            this.txtServiceDateYear.Name = "txtServiceDateYear";
            this.txtServiceDateYear.Size = new System.Drawing.Size(56, 19);
            this.txtServiceDateYear.TabIndex = 17;
            this.txtServiceDateYear.TextChanged += new System.EventHandler(this.InputCheck2);
            this.txtServiceDateYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtServiceDateYear.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblServiceDateA
            // 
            this.lblServiceDateA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblServiceDateA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceDateA.Location = new System.Drawing.Point(8, 72);
            this.lblServiceDateA.Name = "lblServiceDateA";
            this.lblServiceDateA.Size = new System.Drawing.Size(144, 16);
            this.lblServiceDateA.TabIndex = 22;
            this.lblServiceDateA.Text = "年月日";
            this.lblServiceDateA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSensorModelAndSensorType
            // 
            this.txtSensorModelAndSensorType.Location = new System.Drawing.Point(160, 24);
            this.txtSensorModelAndSensorType.MaxLength = 16;
            this.txtSensorModelAndSensorType.Name = "txtSensorModelAndSensorType";
            this.txtSensorModelAndSensorType.Size = new System.Drawing.Size(168, 19);
            this.txtSensorModelAndSensorType.TabIndex = 15;
            this.txtSensorModelAndSensorType.TextChanged += new System.EventHandler(this.InputCheck2);
            this.txtSensorModelAndSensorType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitKeyInput);
            this.txtSensorModelAndSensorType.Enter += new System.EventHandler(this.SelectAllText);
            // 
            // lblSensorModelAndSensorTypeA
            // 
            this.lblSensorModelAndSensorTypeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
            this.lblSensorModelAndSensorTypeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSensorModelAndSensorTypeA.Location = new System.Drawing.Point(8, 24);
            this.lblSensorModelAndSensorTypeA.Name = "lblSensorModelAndSensorTypeA";
            this.lblSensorModelAndSensorTypeA.Size = new System.Drawing.Size(144, 16);
            this.lblSensorModelAndSensorTypeA.TabIndex = 8;
            this.lblSensorModelAndSensorTypeA.Text = "センサ形式";
            this.lblSensorModelAndSensorTypeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmDialogProving
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 304);
            this.Controls.Add(this.grbSelectProcess);
            this.Controls.Add(this.grbFolderInfo2);
            this.Controls.Add(this.grbSelectGroup);
            this.Controls.Add(this.grbFolderInfo1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogProving";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDialogProving";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.grbFolderInfo1.ResumeLayout(false);
            this.grbFolderInfo1.PerformLayout();
            this.grbSelectGroup.ResumeLayout(false);
            this.grbSelectGroup.PerformLayout();
            this.grbSelectProcess.ResumeLayout(false);
            this.grbSelectProcess.PerformLayout();
            this.grbFolderInfo2.ResumeLayout(false);
            this.grbFolderInfo2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
		
        /// <summary>
        /// grbFolderInfo1 holds the manufacture controls and grbFolderInfo2 holds the sensor and
        /// service controls. The designer places grbSelectProcess and grbFolderInfo2 at x 368,
        /// outside the 360-wide client area, and RDBChanged1 moves them to x 8 when they are shown.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grbFolderInfo1;
        private System.Windows.Forms.TextBox txtMeasureNumber;
        private System.Windows.Forms.Label lblMeasureNumberA;
        private System.Windows.Forms.TextBox txtManufactureDateYear;
        private System.Windows.Forms.Label lblManufactureDateA;
        private System.Windows.Forms.TextBox txtManufactureNumber;
        private System.Windows.Forms.Label lblManufactureNumberA;
        private System.Windows.Forms.Label lblManufactureDateDayA;
        private System.Windows.Forms.TextBox txtManufactureDateDay;
        private System.Windows.Forms.Label lblManufactureDateMonthA;
        private System.Windows.Forms.TextBox txtManufactureDateMonth;
        private System.Windows.Forms.Label lblManufactureDateYearA;
        private System.Windows.Forms.RadioButton rdbSelectNew;
        private System.Windows.Forms.RadioButton rdbSelectService;
        private System.Windows.Forms.GroupBox grbSelectGroup;
        private System.Windows.Forms.GroupBox grbSelectProcess;
        private System.Windows.Forms.RadioButton rdbBefore;
        private System.Windows.Forms.RadioButton rdbAfter;
        private System.Windows.Forms.GroupBox grbFolderInfo2;
        private System.Windows.Forms.Label lblServiceDateDayA;
        private System.Windows.Forms.TextBox txtServiceDateDay;
        private System.Windows.Forms.Label lblServiceDateMonthA;
        private System.Windows.Forms.TextBox txtServiceDateMonth;
        private System.Windows.Forms.Label lblServiceDateYearA;
        private System.Windows.Forms.TextBox txtSensorSerial;
        private System.Windows.Forms.Label lblSensorSerialA;
        private System.Windows.Forms.TextBox txtServiceDateYear;
        private System.Windows.Forms.Label lblServiceDateA;
        private System.Windows.Forms.TextBox txtSensorModelAndSensorType;
        private System.Windows.Forms.Label lblSensorModelAndSensorTypeA;

		#region フォーム設定

		/// <summary>
		/// フォーム設定
		/// </summary>
		private void	InitFormSetting()
		{
			CControls		cControls = null ;
			cControls = new CControls() ;

			//フォームIDを保持
			uintFormID = 12;

			//フォントをセットする
			cControls.SetFont( this ) ;

			// Tagプロパティを設定
			txtManufactureNumber.Tag = "ASCII" ;
			// Year (MaxLength 4), month and day (MaxLength 2) boxes are tagged INTEGER, and the
			// number and type boxes are tagged ASCII. Each Tag travels with the TextBox that
			// LimitKeyInput passes to CControls.IsInvalidKey.
			txtManufactureDateYear.Tag = "INTEGER" ;
			txtManufactureDateMonth.Tag = "INTEGER" ;
			txtManufactureDateDay.Tag = "INTEGER" ;
			txtMeasureNumber.Tag = "ASCII" ;
			txtSensorModelAndSensorType.Tag = "ASCII" ;
			txtSensorSerial.Tag = "ASCII" ;
			txtServiceDateYear.Tag = "INTEGER" ;
			txtServiceDateMonth.Tag = "INTEGER" ;
			txtServiceDateDay.Tag = "INTEGER" ;
		}
           
		/// <summary>
        /// 手動入力チェック何步目か(グループ内)
		/// </summary>
        private void InputCheck1(object sender, EventArgs e)
        {
            // Runs on TextChanged of the manufacture number and the three manufacture date boxes.
            // txtMeasureNumber has no TextChanged handler, so it stays optional. For example, with
            // New checked, number "A1" and date 2020/1/5, OK is enabled; clearing the day disables
            // it.
            if (rdbSelectNew.Checked == true && txtManufactureNumber.Text != "" && txtManufactureDateYear.Text != "" && txtManufactureDateMonth.Text != "" && txtManufactureDateDay.Text != "")
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
        }
        
		/// <summary>
        /// 手動入力チェック何步目か(工程内)
        /// </summary>
        private void InputCheck2(object sender, EventArgs e)
        {
            // In mode 5 with New checked, the sensor boxes stand in for the manufacture ones. All
            // five must be non-empty, and no process choice is needed because grbSelectProcess
            // stays hidden.
            if(uintSendFormBuf == 5 && rdbSelectNew.Checked == true)
            {
                if(txtSensorModelAndSensorType.Text != "" && txtSensorSerial.Text != "" && txtServiceDateYear.Text != "" && txtServiceDateMonth.Text != "" && txtServiceDateDay.Text != "")
                {
                    btnOK.Enabled = true ;
                }
                else
                {
                    btnOK.Enabled = false ;
                }
            }
            else if(uintSendFormBuf == 5)
            {
                // In mode 5 without New, Service must be checked, all five boxes must be filled,
                // and then Before or After must also be checked. In that layout the process group
                // is visible.
                if(rdbSelectService.Checked == true && txtSensorModelAndSensorType.Text != "" && txtSensorSerial.Text != "" && txtServiceDateYear.Text != "" && txtServiceDateMonth.Text != "" && txtServiceDateDay.Text != "")
                {
                    if(rdbBefore.Checked == true || rdbAfter.Checked == true)
                    {
                        btnOK.Enabled = true ;
                    }
                    else
                    {
                        btnOK.Enabled = false ;
                    }
                }
                else
                {
                    btnOK.Enabled = false ;
                }
            }
            else
            {
                // Outside mode 5 the process group is never shown, so Service plus five filled
                // boxes is enough. For example, mode 4 with Service checked and all boxes filled
                // enables OK even with neither Before nor After checked.
                if(rdbSelectService.Checked == true && txtSensorModelAndSensorType.Text != "" && txtSensorSerial.Text != "" && txtServiceDateYear.Text != "" && txtServiceDateMonth.Text != "" && txtServiceDateDay.Text != "")
                {
                    btnOK.Enabled = true ;
                }
                else
                {
                    btnOK.Enabled = false;
                }
            }
        }
        
		/// <summary>
        /// ラジオボタン何步目か(グループ)
		/// </summary>
        private void RDBChanged1(object sender, EventArgs e)
        {
            // Both group radio buttons route here, and the handler reads the Checked state of both
            // rather than the sender. With neither checked, as after StartProcess resets them,
            // nothing changes.
            if (rdbSelectNew.Checked == true)
            {
                if(uintSendFormBuf == 5)
                {
                    // In mode 5, New shows grbFolderInfo2 instead of grbFolderInfo1 and moves it
                    // up to y 88, where grbFolderInfo1 normally sits.
                    grbFolderInfo1.Visible = false;
                    grbFolderInfo2.Visible = true;
                    grbSelectProcess.Visible = false;
                    grbFolderInfo2.Location = new Point(8, 88);

                    if (rdbSelectNew.Checked == true && txtSensorModelAndSensorType.Text != "" && txtSensorSerial.Text != "" && txtServiceDateYear.Text != "" && txtServiceDateMonth.Text != "" && txtServiceDateDay.Text != "")
                    {
                        btnOK.Enabled = true;
                    }
                    else
                    {
                        btnOK.Enabled = false;
                    }
                }
                else
                {
                    grbFolderInfo1.Visible = true;
                    grbFolderInfo2.Visible = false;
                    grbSelectProcess.Visible = false;
                    // If either process button was checked, clearing it raises RDBChanged2, which
                    // disables OK because Service is not checked. The check below must come after
                    // these resets so that it sets the final OK state.
                    rdbBefore.Checked = false;
                    rdbAfter.Checked = false;

                    if (rdbSelectNew.Checked == true && txtManufactureNumber.Text != "" && txtManufactureDateYear.Text != "" && txtManufactureDateMonth.Text != "" && txtManufactureDateDay.Text != "")
                    {
                        btnOK.Enabled = true;
                    }
                    else
                    {
                        btnOK.Enabled = false;
                    }
                }
            }

            if (rdbSelectService.Checked == true)
            {
                grbFolderInfo1.Visible = false;
                grbFolderInfo2.Visible = true;
                
                // In mode 5 the process group takes y 88 and the sensor group drops to y 160; 160
                // plus its height of 99 ends at 259, just above the buttons at y 272. Otherwise
                // the sensor group alone takes y 88.
                if(uintSendFormBuf == 5)
                {
                    grbSelectProcess.Visible = true ;
                    grbSelectProcess.Location = new Point(8, 88);
                    grbFolderInfo2.Location = new Point(8, 160);
                }
                else
                {
                    grbFolderInfo2.Location = new Point(8, 88);
                }
            
                // Here OK needs Service checked, all five sensor boxes filled and Before or After
                // checked.
                if (rdbSelectService.Checked == true && txtSensorModelAndSensorType.Text != "" && txtSensorSerial.Text != "" && txtServiceDateYear.Text != "" && txtServiceDateMonth.Text != "" && txtServiceDateDay.Text != "")
                {
                    if (rdbBefore.Checked == true || rdbAfter.Checked == true)
                    {
                        btnOK.Enabled = true;
                    }
                    else
                    {
                        btnOK.Enabled = false;
                    }
                }
                else
                {
                    btnOK.Enabled = false;
                }
            }
        }
        
		/// <summary>
        /// ラジオボタン何步目か(工程)
        /// </summary>
        private void RDBChanged2(object sender, EventArgs e)
        {
            // Only Service takes a process choice, so while New is checked this always disables
            // OK.
            if (rdbSelectService.Checked == true && txtSensorModelAndSensorType.Text != "" && txtSensorSerial.Text != "" && txtServiceDateYear.Text != "" && txtServiceDateMonth.Text != "" && txtServiceDateDay.Text != "")
            {
                if (rdbBefore.Checked == true || rdbAfter.Checked == true)
                {
                    btnOK.Enabled = true;
                }
                else
                {
                    btnOK.Enabled = false;
                }
            }
            else
            {
                btnOK.Enabled = false;
            }
        }
        
		/// <summary>
        /// フォームを閉じる。        
		/// </summary>
        private void CloseForm(object sender, EventArgs e)
        {
            // Clearing the shared flag before closing lets code that reads it after ShowDialog
            // returns see that the dialog was cancelled.
            CDrareVex.gblnProcessOK = false;
            Close();
        }
        
		/// <summary>
        /// ESCキーでフォームを閉じる。        
		/// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Esc reaches this handler even while a text box has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                CloseForm(sender, e);
            }
        }

		/// <summary>
        /// テキストボックス文字列全選択
		/// </summary>
        private void SelectAllText(object sender, EventArgs e)
        {
            TextBox	activeTextboxBuf = null ;

			// ダウンキャストを行うためにキャスト演算子は、必ず as またはIs演算子が続くようにする		
			activeTextboxBuf = sender as TextBox ;		

			// The as cast yields null for a non-TextBox sender, which is then ignored.
			if (activeTextboxBuf != null)
			{
				// テキストの全域選択
				activeTextboxBuf.SelectAll() ;
			}
        }
        
		/// <summary>
        /// 入力制限
		/// </summary>
        private void LimitKeyInput(object sender, KeyPressEventArgs e)
        {
            CControls cControls = null;
            cControls = new CControls();
            // The character is upper-cased before the check, so a typed 'a' is validated and
            // inserted as 'A'.
            e.KeyChar = Char.ToUpper(e.KeyChar); 
            // Setting Handled to true drops the key. The direct cast throws if the sender is not a
            // TextBox, so this handler must only be wired to text boxes.
            e.Handled = cControls.IsInvalidKey((TextBox)sender, e); 
        }
        #endregion

        /// <summary>
        /// 送られたデータを処理する
        /// </summary>
        public void StartProcess(ushort uintBuf)
        {
            CFileIO cFileIO = null;
            CControls cControls = null;

            cControls = new CControls();
            cFileIO = new CFileIO();

            // バッファの保持
            uintSendFormBuf = uintBuf;

            // The mode is stored first, so the handlers fired by these resets and the text clears
            // below already see the new mode. Setting Checked and Text raises RDBChanged1/2 and
            // InputCheck1/2 only for controls whose state actually changes.
            rdbSelectNew.Checked = false ;
            rdbSelectService.Checked = false ;
            rdbBefore.Checked = false ;
            rdbAfter.Checked = false ;

            txtManufactureNumber.Text = "" ;
            txtManufactureDateYear.Text = "" ;
            txtManufactureDateMonth.Text = "" ;
            txtManufactureDateDay.Text = "" ;
            txtMeasureNumber.Text = "" ;
            txtSensorModelAndSensorType.Text = "" ;
            txtSensorSerial.Text = "" ;
            txtServiceDateYear.Text = "" ;
            txtServiceDateMonth.Text = "" ;
            txtServiceDateDay.Text = "" ;
            
            // A dialog closed after ShowDialog is hidden, not disposed, so the same instance can
            // be shown again. Every field is therefore reset on each call.
            grbFolderInfo1.Visible = false ;
            grbFolderInfo2.Visible = false ;
            grbSelectProcess.Visible = false ;
            // Set explicitly, so OK starts disabled whatever the handlers fired by the resets
            // above left behind.
            btnOK.Enabled = false ;

            // Only the title depends on the mode here. For example, 4 gives "Open file", 5 gives
            // "Save file", 7 gives "Download", and any other value also gives "Open file".
            switch (uintSendFormBuf)
            {
                case 4:
                    this.Text = "Open file";
                    break;
                    
                case 5:
                    this.Text = "Save file";
                    break;

                case 7:
                    this.Text = "Download";
                    break;
                    
                default :
                    this.Text = "Open file";
                    break;
            }
            // Focus starts on Cancel rather than on a text box, since no group is visible yet.
            btnCancel.Select();
            // ShowDialog blocks until OK, Cancel or Esc closes the form, so StartProcess returns
            // only after the dialog ends.
            ShowDialog();
        }
	}
}

/*
 * Shows live readings from a field device in a fixed dialog: process variables, two pulse
 * counters, two totalizers, two analog outputs and a status list. StartProcess clears the display,
 * disables the main menu for this form's ID and calls SetSendCommand. SetSendCommand queues
 * numbered commands through CHart, with ReceiveData as the callback. ReceiveData handles each
 * reply by its sort number, reads values from the shared CDrareVex.gobjParam table and chains
 * further requests: sorts 1–2, then 3–4 or 5–6 for the pulse weights, then 7–16. Sort 16 restarts
 * the cycle while the form is visible, so the view keeps polling until CloseForm hides it and
 * clears the queue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrareVex
{
	public class frmProcessViewFldDevVars : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to 13 in InitFormSetting; keys the CHart command queue and the main menu bar enable
		/// state, so StartProcess, SetSendCommand and CloseForm all depend on this one value.
		/// </summary>
		private ushort uintFormID;
		/// <summary>
		/// True from StartProcess until the first sort-16 reply, which restores the cursor and
		/// re-enables the controls once; later polling cycles leave them alone.
		/// </summary>
		private bool blnFirstDisp;
		private byte bytDensBuf;
		/// <summary>
		/// Pulse weights for counters 1 and 2, zeroed by StartProcess and set by replies 3–6;
		/// requests 7–16, which use them, are sent only from replies 4 and 6.
		/// </summary>
		private double dblPulseWeight1;
		private	double dblPulseWeight2;
		/// <summary>
		/// Forward and reverse totals per counter, derived in replies 7 and 8 from the counts and
		/// pulse weights and used only for display.
		/// </summary>
		private double dblForwardTotal1;
		private double dblReverseTotal1;
		private	double dblForwardTotal2;
		private double dblReverseTotal2;
		#region デザイナで作られたメソッド・内部変数

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblMassFlowA;
		private System.Windows.Forms.Label lblMassFlow;
		private System.Windows.Forms.Label lblMassFlowUnit;
		private System.Windows.Forms.Label lblVolFlowA;
		private System.Windows.Forms.Label lblVolFlow;
		private System.Windows.Forms.Label lblVolFlowUnit;
		private System.Windows.Forms.Label lblDensA;
		private System.Windows.Forms.Label lblDens;
		private System.Windows.Forms.Label lblDensUnit;
		private System.Windows.Forms.Label lblTempInnerA;
		private System.Windows.Forms.Label lblTempInner;
		private System.Windows.Forms.Label lblTempInnerUnit;
		private System.Windows.Forms.GroupBox grbTotal1;
		private System.Windows.Forms.Label lblForwardCount1;
		private System.Windows.Forms.Label lblForwardCount1A;
		private System.Windows.Forms.Label lblReverseCount1;
		private System.Windows.Forms.Label lblReverseCount1A;
		private System.Windows.Forms.Label lblDiffCount1;
		private System.Windows.Forms.Label lblDiffCount1A;
		private System.Windows.Forms.Label lblDiffTotal1;
		private System.Windows.Forms.Label lblDiffTotal1A;
		private System.Windows.Forms.Label lblDiffTotal1Unit;
		private System.Windows.Forms.GroupBox grbTotal2;
		private System.Windows.Forms.Label lblForwardCount2;
		private System.Windows.Forms.Label lblForwardCount2A;
		private System.Windows.Forms.Label lblReverseCount2;
		private System.Windows.Forms.Label lblReverseCount2A;
		private System.Windows.Forms.Label lblDiffCount2;
		private System.Windows.Forms.Label lblDiffCount2A;
		private System.Windows.Forms.Label lblDiffTotal2;
		private System.Windows.Forms.Label lblDiffTotal2A;
		private System.Windows.Forms.Label lblDiffTotal2Unit;
		private System.Windows.Forms.GroupBox grbAnalogOutput;
		private System.Windows.Forms.Label lblSVPerRangeUnit;
		private System.Windows.Forms.Label lblSVPerRange;
		private System.Windows.Forms.Label lblSVPerRangeA;
		private System.Windows.Forms.Label lblPVPerRange;
		private System.Windows.Forms.Label lblPVPerRangeA;
		private System.Windows.Forms.Label lblPVPerRangeUnit;
		private System.Windows.Forms.Label lblDiffCount1Unit;
		private System.Windows.Forms.Label lblReverseCount1Unit;
		private System.Windows.Forms.Label lblForwardCount1Unit;
		private System.Windows.Forms.Label lblDiffCount2Unit;
		private System.Windows.Forms.Label lblReverseCount2Unit;
		private System.Windows.Forms.Label lblForwardCount2Unit;
		private System.Windows.Forms.RichTextBox rtbStatus;
		private System.Windows.Forms.GroupBox grbCount1;
		private System.Windows.Forms.GroupBox grbCount2;
		private System.Windows.Forms.Label lblReverseTotal1Unit;
		private System.Windows.Forms.Label lblReverseTotal1;
		private System.Windows.Forms.Label lblReverseTotal1A;
		private System.Windows.Forms.Label lblForwardTotal1Unit;
		private System.Windows.Forms.Label lblForwardTotal1;
		private System.Windows.Forms.Label lblForwardTotal1A;
		private System.Windows.Forms.Label lblReverseTotal2Unit;
		private System.Windows.Forms.Label lblReverseTotal2;
		private System.Windows.Forms.Label lblReverseTotal2A;
		private System.Windows.Forms.Label lblForwardTotal2Unit;
		private System.Windows.Forms.Label lblForwardTotal2;
		private System.Windows.Forms.Label lblForwardTotal2A;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// クリーンアップ処理をすべて行います。
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the components throws.
			try
			{
				if( disposing )
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblMassFlowA = new System.Windows.Forms.Label();
			this.lblMassFlow = new System.Windows.Forms.Label();
			this.lblMassFlowUnit = new System.Windows.Forms.Label();
			this.lblVolFlowA = new System.Windows.Forms.Label();
			this.lblVolFlow = new System.Windows.Forms.Label();
			this.lblVolFlowUnit = new System.Windows.Forms.Label();
			this.lblDensA = new System.Windows.Forms.Label();
			this.lblDens = new System.Windows.Forms.Label();
			this.lblDensUnit = new System.Windows.Forms.Label();
			this.lblTempInnerA = new System.Windows.Forms.Label();
			this.lblTempInner = new System.Windows.Forms.Label();
			this.lblTempInnerUnit = new System.Windows.Forms.Label();
			this.grbTotal1 = new System.Windows.Forms.GroupBox();
			this.lblReverseTotal1Unit = new System.Windows.Forms.Label();
			this.lblReverseTotal1 = new System.Windows.Forms.Label();
			this.lblReverseTotal1A = new System.Windows.Forms.Label();
			this.lblForwardTotal1Unit = new System.Windows.Forms.Label();
			this.lblForwardTotal1 = new System.Windows.Forms.Label();
			this.lblForwardTotal1A = new System.Windows.Forms.Label();
			this.lblDiffTotal1Unit = new System.Windows.Forms.Label();
			this.lblDiffTotal1 = new System.Windows.Forms.Label();
			this.lblDiffTotal1A = new System.Windows.Forms.Label();
			this.lblDiffCount1Unit = new System.Windows.Forms.Label();
			this.lblReverseCount1Unit = new System.Windows.Forms.Label();
			this.lblForwardCount1Unit = new System.Windows.Forms.Label();
			this.lblDiffCount1 = new System.Windows.Forms.Label();
			this.lblDiffCount1A = new System.Windows.Forms.Label();
			this.lblReverseCount1 = new System.Windows.Forms.Label();
			this.lblReverseCount1A = new System.Windows.Forms.Label();
			this.lblForwardCount1 = new System.Windows.Forms.Label();
			this.lblForwardCount1A = new System.Windows.Forms.Label();
			this.grbTotal2 = new System.Windows.Forms.GroupBox();
			this.lblReverseTotal2Unit = new System.Windows.Forms.Label();
			this.lblReverseTotal2 = new System.Windows.Forms.Label();
			this.lblReverseTotal2A = new System.Windows.Forms.Label();
			this.lblForwardTotal2Unit = new System.Windows.Forms.Label();
			this.lblForwardTotal2 = new System.Windows.Forms.Label();
			this.lblForwardTotal2A = new System.Windows.Forms.Label();
			this.lblDiffTotal2Unit = new System.Windows.Forms.Label();
			this.lblDiffTotal2 = new System.Windows.Forms.Label();
			this.lblDiffTotal2A = new System.Windows.Forms.Label();
			this.lblDiffCount2Unit = new System.Windows.Forms.Label();
			this.lblReverseCount2Unit = new System.Windows.Forms.Label();
			this.lblForwardCount2Unit = new System.Windows.Forms.Label();
			this.lblDiffCount2 = new System.Windows.Forms.Label();
			this.lblDiffCount2A = new System.Windows.Forms.Label();
			this.lblReverseCount2 = new System.Windows.Forms.Label();
			this.lblReverseCount2A = new System.Windows.Forms.Label();
			this.lblForwardCount2 = new System.Windows.Forms.Label();
			this.lblForwardCount2A = new System.Windows.Forms.Label();
			this.grbAnalogOutput = new System.Windows.Forms.GroupBox();
			this.lblPVPerRangeUnit = new System.Windows.Forms.Label();
			this.lblSVPerRangeUnit = new System.Windows.Forms.Label();
			this.lblSVPerRange = new System.Windows.Forms.Label();
			this.lblSVPerRangeA = new System.Windows.Forms.Label();
			this.lblPVPerRange = new System.Windows.Forms.Label();
			this.lblPVPerRangeA = new System.Windows.Forms.Label();
			this.rtbStatus = new System.Windows.Forms.RichTextBox();
			this.grbCount1 = new System.Windows.Forms.GroupBox();
			this.grbCount2 = new System.Windows.Forms.GroupBox();
			this.grbTotal1.SuspendLayout();
			this.grbTotal2.SuspendLayout();
			this.grbAnalogOutput.SuspendLayout();
			this.grbCount1.SuspendLayout();
			this.grbCount2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(408, 744);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.CloseForm);
			// 
			// lblMassFlowA
			// 
			this.lblMassFlowA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblMassFlowA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMassFlowA.Location = new System.Drawing.Point(16, 16);
			this.lblMassFlowA.Name = "lblMassFlowA";
			this.lblMassFlowA.Size = new System.Drawing.Size(144, 24);
			this.lblMassFlowA.TabIndex = 1;
			this.lblMassFlowA.Text = "Mass Flow Rate";
			this.lblMassFlowA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMassFlow
			// 
			this.lblMassFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMassFlow.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblMassFlow.ForeColor = System.Drawing.Color.Black;
			this.lblMassFlow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMassFlow.Location = new System.Drawing.Point(184, 16);
			this.lblMassFlow.Name = "lblMassFlow";
			this.lblMassFlow.Size = new System.Drawing.Size(152, 24);
			this.lblMassFlow.TabIndex = 2;
			this.lblMassFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMassFlowUnit
			// 
			this.lblMassFlowUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblMassFlowUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblMassFlowUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMassFlowUnit.Location = new System.Drawing.Point(344, 16);
			this.lblMassFlowUnit.Name = "lblMassFlowUnit";
			this.lblMassFlowUnit.Size = new System.Drawing.Size(128, 24);
			this.lblMassFlowUnit.TabIndex = 3;
			this.lblMassFlowUnit.Text = "Mass Flow Unit";
			this.lblMassFlowUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVolFlowA
			// 
			this.lblVolFlowA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblVolFlowA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblVolFlowA.Location = new System.Drawing.Point(16, 48);
			this.lblVolFlowA.Name = "lblVolFlowA";
			this.lblVolFlowA.Size = new System.Drawing.Size(144, 24);
			this.lblVolFlowA.TabIndex = 4;
			this.lblVolFlowA.Text = "Volume Flow Rate";
			this.lblVolFlowA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVolFlow
			// 
			this.lblVolFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVolFlow.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblVolFlow.ForeColor = System.Drawing.Color.Black;
			this.lblVolFlow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblVolFlow.Location = new System.Drawing.Point(184, 48);
			this.lblVolFlow.Name = "lblVolFlow";
			this.lblVolFlow.Size = new System.Drawing.Size(152, 24);
			this.lblVolFlow.TabIndex = 5;
			this.lblVolFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVolFlowUnit
			// 
			this.lblVolFlowUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblVolFlowUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblVolFlowUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblVolFlowUnit.Location = new System.Drawing.Point(344, 48);
			this.lblVolFlowUnit.Name = "lblVolFlowUnit";
			this.lblVolFlowUnit.Size = new System.Drawing.Size(128, 24);
			this.lblVolFlowUnit.TabIndex = 6;
			this.lblVolFlowUnit.Text = "Vol Flow Unit";
			this.lblVolFlowUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDensA
			// 
			this.lblDensA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDensA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensA.Location = new System.Drawing.Point(16, 80);
			this.lblDensA.Name = "lblDensA";
			this.lblDensA.Size = new System.Drawing.Size(160, 24);
			this.lblDensA.TabIndex = 7;
			this.lblDensA.Text = "Density";
			this.lblDensA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDens
			// 
			this.lblDens.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDens.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDens.ForeColor = System.Drawing.Color.Black;
			this.lblDens.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDens.Location = new System.Drawing.Point(184, 80);
			this.lblDens.Name = "lblDens";
			this.lblDens.Size = new System.Drawing.Size(152, 24);
			this.lblDens.TabIndex = 8;
			this.lblDens.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDensUnit
			// 
			this.lblDensUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDensUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblDensUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDensUnit.Location = new System.Drawing.Point(344, 80);
			this.lblDensUnit.Name = "lblDensUnit";
			this.lblDensUnit.Size = new System.Drawing.Size(128, 24);
			this.lblDensUnit.TabIndex = 9;
			this.lblDensUnit.Text = "Dens Unit";
			this.lblDensUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempInnerA
			// 
			this.lblTempInnerA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTempInnerA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInnerA.Location = new System.Drawing.Point(16, 112);
			this.lblTempInnerA.Name = "lblTempInnerA";
			this.lblTempInnerA.Size = new System.Drawing.Size(160, 24);
			this.lblTempInnerA.TabIndex = 10;
			this.lblTempInnerA.Text = "Temperature";
			this.lblTempInnerA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTempInner
			// 
			this.lblTempInner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTempInner.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTempInner.ForeColor = System.Drawing.Color.Black;
			this.lblTempInner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInner.Location = new System.Drawing.Point(184, 112);
			this.lblTempInner.Name = "lblTempInner";
			this.lblTempInner.Size = new System.Drawing.Size(152, 24);
			this.lblTempInner.TabIndex = 11;
			this.lblTempInner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTempInnerUnit
			// 
			this.lblTempInnerUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblTempInnerUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblTempInnerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempInnerUnit.Location = new System.Drawing.Point(344, 112);
			this.lblTempInnerUnit.Name = "lblTempInnerUnit";
			this.lblTempInnerUnit.Size = new System.Drawing.Size(128, 24);
			this.lblTempInnerUnit.TabIndex = 12;
			this.lblTempInnerUnit.Text = "Temp Inner Unit";
			this.lblTempInnerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grbTotal1
			// 
			this.grbTotal1.Controls.Add(this.lblReverseTotal1Unit);
			this.grbTotal1.Controls.Add(this.lblReverseTotal1);
			this.grbTotal1.Controls.Add(this.lblReverseTotal1A);
			this.grbTotal1.Controls.Add(this.lblForwardTotal1Unit);
			this.grbTotal1.Controls.Add(this.lblForwardTotal1);
			this.grbTotal1.Controls.Add(this.lblForwardTotal1A);
			this.grbTotal1.Controls.Add(this.lblDiffTotal1Unit);
			this.grbTotal1.Controls.Add(this.lblDiffTotal1);
			this.grbTotal1.Controls.Add(this.lblDiffTotal1A);
			this.grbTotal1.Location = new System.Drawing.Point(8, 264);
			this.grbTotal1.Name = "grbTotal1";
			this.grbTotal1.Size = new System.Drawing.Size(472, 120);
			this.grbTotal1.TabIndex = 13;
			this.grbTotal1.TabStop = false;
			// 
			// lblReverseTotal1Unit
			// 
			this.lblReverseTotal1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal1Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblReverseTotal1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal1Unit.Location = new System.Drawing.Point(336, 56);
			this.lblReverseTotal1Unit.Name = "lblReverseTotal1Unit";
			this.lblReverseTotal1Unit.Size = new System.Drawing.Size(128, 24);
			this.lblReverseTotal1Unit.TabIndex = 25;
			this.lblReverseTotal1Unit.Text = "Total Unit";
			this.lblReverseTotal1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseTotal1
			// 
			this.lblReverseTotal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReverseTotal1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal1.ForeColor = System.Drawing.Color.Black;
			this.lblReverseTotal1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal1.Location = new System.Drawing.Point(176, 56);
			this.lblReverseTotal1.Name = "lblReverseTotal1";
			this.lblReverseTotal1.Size = new System.Drawing.Size(152, 24);
			this.lblReverseTotal1.TabIndex = 24;
			this.lblReverseTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReverseTotal1A
			// 
			this.lblReverseTotal1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal1A.Location = new System.Drawing.Point(8, 56);
			this.lblReverseTotal1A.Name = "lblReverseTotal1A";
			this.lblReverseTotal1A.Size = new System.Drawing.Size(160, 24);
			this.lblReverseTotal1A.TabIndex = 23;
			this.lblReverseTotal1A.Text = "Totalizer 1 - Reverse";
			this.lblReverseTotal1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardTotal1Unit
			// 
			this.lblForwardTotal1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal1Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblForwardTotal1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal1Unit.Location = new System.Drawing.Point(336, 24);
			this.lblForwardTotal1Unit.Name = "lblForwardTotal1Unit";
			this.lblForwardTotal1Unit.Size = new System.Drawing.Size(128, 24);
			this.lblForwardTotal1Unit.TabIndex = 22;
			this.lblForwardTotal1Unit.Text = "Total Unit";
			this.lblForwardTotal1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardTotal1
			// 
			this.lblForwardTotal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblForwardTotal1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal1.ForeColor = System.Drawing.Color.Black;
			this.lblForwardTotal1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal1.Location = new System.Drawing.Point(176, 24);
			this.lblForwardTotal1.Name = "lblForwardTotal1";
			this.lblForwardTotal1.Size = new System.Drawing.Size(152, 24);
			this.lblForwardTotal1.TabIndex = 21;
			this.lblForwardTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblForwardTotal1A
			// 
			this.lblForwardTotal1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal1A.Location = new System.Drawing.Point(8, 24);
			this.lblForwardTotal1A.Name = "lblForwardTotal1A";
			this.lblForwardTotal1A.Size = new System.Drawing.Size(160, 24);
			this.lblForwardTotal1A.TabIndex = 20;
			this.lblForwardTotal1A.Text = "Totalizer 1 - Forward";
			this.lblForwardTotal1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffTotal1Unit
			// 
			this.lblDiffTotal1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal1Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblDiffTotal1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal1Unit.Location = new System.Drawing.Point(336, 88);
			this.lblDiffTotal1Unit.Name = "lblDiffTotal1Unit";
			this.lblDiffTotal1Unit.Size = new System.Drawing.Size(128, 24);
			this.lblDiffTotal1Unit.TabIndex = 19;
			this.lblDiffTotal1Unit.Text = "Total Unit";
			this.lblDiffTotal1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffTotal1
			// 
			this.lblDiffTotal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDiffTotal1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal1.ForeColor = System.Drawing.Color.Black;
			this.lblDiffTotal1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal1.Location = new System.Drawing.Point(176, 88);
			this.lblDiffTotal1.Name = "lblDiffTotal1";
			this.lblDiffTotal1.Size = new System.Drawing.Size(152, 24);
			this.lblDiffTotal1.TabIndex = 18;
			this.lblDiffTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDiffTotal1A
			// 
			this.lblDiffTotal1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal1A.Location = new System.Drawing.Point(8, 88);
			this.lblDiffTotal1A.Name = "lblDiffTotal1A";
			this.lblDiffTotal1A.Size = new System.Drawing.Size(144, 24);
			this.lblDiffTotal1A.TabIndex = 17;
			this.lblDiffTotal1A.Text = "Totalizer 1";
			this.lblDiffTotal1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffCount1Unit
			// 
			this.lblDiffCount1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount1Unit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDiffCount1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount1Unit.Location = new System.Drawing.Point(336, 80);
			this.lblDiffCount1Unit.Name = "lblDiffCount1Unit";
			this.lblDiffCount1Unit.Size = new System.Drawing.Size(128, 24);
			this.lblDiffCount1Unit.TabIndex = 23;
			this.lblDiffCount1Unit.Text = "pulses";
			this.lblDiffCount1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseCount1Unit
			// 
			this.lblReverseCount1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount1Unit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblReverseCount1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount1Unit.Location = new System.Drawing.Point(336, 48);
			this.lblReverseCount1Unit.Name = "lblReverseCount1Unit";
			this.lblReverseCount1Unit.Size = new System.Drawing.Size(128, 24);
			this.lblReverseCount1Unit.TabIndex = 22;
			this.lblReverseCount1Unit.Text = "pulses";
			this.lblReverseCount1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardCount1Unit
			// 
			this.lblForwardCount1Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount1Unit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblForwardCount1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount1Unit.Location = new System.Drawing.Point(336, 16);
			this.lblForwardCount1Unit.Name = "lblForwardCount1Unit";
			this.lblForwardCount1Unit.Size = new System.Drawing.Size(128, 24);
			this.lblForwardCount1Unit.TabIndex = 21;
			this.lblForwardCount1Unit.Text = "pulses";
			this.lblForwardCount1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffCount1
			// 
			this.lblDiffCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDiffCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount1.ForeColor = System.Drawing.Color.Black;
			this.lblDiffCount1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount1.Location = new System.Drawing.Point(176, 80);
			this.lblDiffCount1.Name = "lblDiffCount1";
			this.lblDiffCount1.Size = new System.Drawing.Size(152, 24);
			this.lblDiffCount1.TabIndex = 16;
			this.lblDiffCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDiffCount1A
			// 
			this.lblDiffCount1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount1A.Location = new System.Drawing.Point(8, 80);
			this.lblDiffCount1A.Name = "lblDiffCount1A";
			this.lblDiffCount1A.Size = new System.Drawing.Size(144, 24);
			this.lblDiffCount1A.TabIndex = 15;
			this.lblDiffCount1A.Text = "Counter 1";
			this.lblDiffCount1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseCount1
			// 
			this.lblReverseCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReverseCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount1.ForeColor = System.Drawing.Color.Black;
			this.lblReverseCount1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount1.Location = new System.Drawing.Point(176, 48);
			this.lblReverseCount1.Name = "lblReverseCount1";
			this.lblReverseCount1.Size = new System.Drawing.Size(152, 24);
			this.lblReverseCount1.TabIndex = 14;
			this.lblReverseCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReverseCount1A
			// 
			this.lblReverseCount1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount1A.Location = new System.Drawing.Point(8, 48);
			this.lblReverseCount1A.Name = "lblReverseCount1A";
			this.lblReverseCount1A.Size = new System.Drawing.Size(160, 24);
			this.lblReverseCount1A.TabIndex = 13;
			this.lblReverseCount1A.Text = "Counter 1 - Reverse";
			this.lblReverseCount1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardCount1
			// 
			this.lblForwardCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblForwardCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount1.ForeColor = System.Drawing.Color.Black;
			this.lblForwardCount1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount1.Location = new System.Drawing.Point(176, 16);
			this.lblForwardCount1.Name = "lblForwardCount1";
			this.lblForwardCount1.Size = new System.Drawing.Size(152, 24);
			this.lblForwardCount1.TabIndex = 12;
			this.lblForwardCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblForwardCount1A
			// 
			this.lblForwardCount1A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount1A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount1A.Location = new System.Drawing.Point(8, 16);
			this.lblForwardCount1A.Name = "lblForwardCount1A";
			this.lblForwardCount1A.Size = new System.Drawing.Size(160, 24);
			this.lblForwardCount1A.TabIndex = 11;
			this.lblForwardCount1A.Text = "Counter 1 - Forward";
			this.lblForwardCount1A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grbTotal2
			// 
			this.grbTotal2.Controls.Add(this.lblReverseTotal2Unit);
			this.grbTotal2.Controls.Add(this.lblReverseTotal2);
			this.grbTotal2.Controls.Add(this.lblReverseTotal2A);
			this.grbTotal2.Controls.Add(this.lblForwardTotal2Unit);
			this.grbTotal2.Controls.Add(this.lblForwardTotal2);
			this.grbTotal2.Controls.Add(this.lblForwardTotal2A);
			this.grbTotal2.Controls.Add(this.lblDiffTotal2Unit);
			this.grbTotal2.Controls.Add(this.lblDiffTotal2);
			this.grbTotal2.Controls.Add(this.lblDiffTotal2A);
			this.grbTotal2.Location = new System.Drawing.Point(8, 520);
			this.grbTotal2.Name = "grbTotal2";
			this.grbTotal2.Size = new System.Drawing.Size(472, 120);
			this.grbTotal2.TabIndex = 14;
			this.grbTotal2.TabStop = false;
			// 
			// lblReverseTotal2Unit
			// 
			this.lblReverseTotal2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal2Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblReverseTotal2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal2Unit.Location = new System.Drawing.Point(336, 56);
			this.lblReverseTotal2Unit.Name = "lblReverseTotal2Unit";
			this.lblReverseTotal2Unit.Size = new System.Drawing.Size(128, 24);
			this.lblReverseTotal2Unit.TabIndex = 25;
			this.lblReverseTotal2Unit.Text = "Total Unit";
			this.lblReverseTotal2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseTotal2
			// 
			this.lblReverseTotal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReverseTotal2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal2.ForeColor = System.Drawing.Color.Black;
			this.lblReverseTotal2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal2.Location = new System.Drawing.Point(176, 56);
			this.lblReverseTotal2.Name = "lblReverseTotal2";
			this.lblReverseTotal2.Size = new System.Drawing.Size(152, 24);
			this.lblReverseTotal2.TabIndex = 24;
			this.lblReverseTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReverseTotal2A
			// 
			this.lblReverseTotal2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseTotal2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseTotal2A.Location = new System.Drawing.Point(8, 56);
			this.lblReverseTotal2A.Name = "lblReverseTotal2A";
			this.lblReverseTotal2A.Size = new System.Drawing.Size(160, 24);
			this.lblReverseTotal2A.TabIndex = 23;
			this.lblReverseTotal2A.Text = "Totalizer 2 - Reverse";
			this.lblReverseTotal2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardTotal2Unit
			// 
			this.lblForwardTotal2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal2Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblForwardTotal2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal2Unit.Location = new System.Drawing.Point(336, 24);
			this.lblForwardTotal2Unit.Name = "lblForwardTotal2Unit";
			this.lblForwardTotal2Unit.Size = new System.Drawing.Size(128, 24);
			this.lblForwardTotal2Unit.TabIndex = 22;
			this.lblForwardTotal2Unit.Text = "Total Unit";
			this.lblForwardTotal2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardTotal2
			// 
			this.lblForwardTotal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblForwardTotal2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal2.ForeColor = System.Drawing.Color.Black;
			this.lblForwardTotal2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal2.Location = new System.Drawing.Point(176, 24);
			this.lblForwardTotal2.Name = "lblForwardTotal2";
			this.lblForwardTotal2.Size = new System.Drawing.Size(152, 24);
			this.lblForwardTotal2.TabIndex = 21;
			this.lblForwardTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblForwardTotal2A
			// 
			this.lblForwardTotal2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardTotal2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardTotal2A.Location = new System.Drawing.Point(8, 24);
			this.lblForwardTotal2A.Name = "lblForwardTotal2A";
			this.lblForwardTotal2A.Size = new System.Drawing.Size(160, 24);
			this.lblForwardTotal2A.TabIndex = 20;
			this.lblForwardTotal2A.Text = "Totalizer 2 - Forward";
			this.lblForwardTotal2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffTotal2Unit
			// 
			this.lblDiffTotal2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal2Unit.ForeColor = System.Drawing.Color.Blue;
			this.lblDiffTotal2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal2Unit.Location = new System.Drawing.Point(336, 88);
			this.lblDiffTotal2Unit.Name = "lblDiffTotal2Unit";
			this.lblDiffTotal2Unit.Size = new System.Drawing.Size(128, 24);
			this.lblDiffTotal2Unit.TabIndex = 19;
			this.lblDiffTotal2Unit.Text = "Total Unit";
			this.lblDiffTotal2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffTotal2
			// 
			this.lblDiffTotal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDiffTotal2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal2.ForeColor = System.Drawing.Color.Black;
			this.lblDiffTotal2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal2.Location = new System.Drawing.Point(176, 88);
			this.lblDiffTotal2.Name = "lblDiffTotal2";
			this.lblDiffTotal2.Size = new System.Drawing.Size(152, 24);
			this.lblDiffTotal2.TabIndex = 18;
			this.lblDiffTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDiffTotal2A
			// 
			this.lblDiffTotal2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffTotal2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffTotal2A.Location = new System.Drawing.Point(8, 88);
			this.lblDiffTotal2A.Name = "lblDiffTotal2A";
			this.lblDiffTotal2A.Size = new System.Drawing.Size(144, 24);
			this.lblDiffTotal2A.TabIndex = 17;
			this.lblDiffTotal2A.Text = "Totalizer 2";
			this.lblDiffTotal2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffCount2Unit
			// 
			this.lblDiffCount2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount2Unit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDiffCount2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount2Unit.Location = new System.Drawing.Point(336, 88);
			this.lblDiffCount2Unit.Name = "lblDiffCount2Unit";
			this.lblDiffCount2Unit.Size = new System.Drawing.Size(128, 24);
			this.lblDiffCount2Unit.TabIndex = 26;
			this.lblDiffCount2Unit.Text = "pulses";
			this.lblDiffCount2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseCount2Unit
			// 
			this.lblReverseCount2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount2Unit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblReverseCount2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount2Unit.Location = new System.Drawing.Point(336, 56);
			this.lblReverseCount2Unit.Name = "lblReverseCount2Unit";
			this.lblReverseCount2Unit.Size = new System.Drawing.Size(128, 24);
			this.lblReverseCount2Unit.TabIndex = 25;
			this.lblReverseCount2Unit.Text = "pulses";
			this.lblReverseCount2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardCount2Unit
			// 
			this.lblForwardCount2Unit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount2Unit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblForwardCount2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount2Unit.Location = new System.Drawing.Point(336, 24);
			this.lblForwardCount2Unit.Name = "lblForwardCount2Unit";
			this.lblForwardCount2Unit.Size = new System.Drawing.Size(128, 24);
			this.lblForwardCount2Unit.TabIndex = 24;
			this.lblForwardCount2Unit.Text = "pulses";
			this.lblForwardCount2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDiffCount2
			// 
			this.lblDiffCount2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDiffCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount2.ForeColor = System.Drawing.Color.Black;
			this.lblDiffCount2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount2.Location = new System.Drawing.Point(176, 88);
			this.lblDiffCount2.Name = "lblDiffCount2";
			this.lblDiffCount2.Size = new System.Drawing.Size(152, 24);
			this.lblDiffCount2.TabIndex = 16;
			this.lblDiffCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDiffCount2A
			// 
			this.lblDiffCount2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblDiffCount2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDiffCount2A.Location = new System.Drawing.Point(8, 88);
			this.lblDiffCount2A.Name = "lblDiffCount2A";
			this.lblDiffCount2A.Size = new System.Drawing.Size(144, 24);
			this.lblDiffCount2A.TabIndex = 15;
			this.lblDiffCount2A.Text = "Counter 2";
			this.lblDiffCount2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReverseCount2
			// 
			this.lblReverseCount2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReverseCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount2.ForeColor = System.Drawing.Color.Black;
			this.lblReverseCount2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount2.Location = new System.Drawing.Point(176, 56);
			this.lblReverseCount2.Name = "lblReverseCount2";
			this.lblReverseCount2.Size = new System.Drawing.Size(152, 24);
			this.lblReverseCount2.TabIndex = 14;
			this.lblReverseCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReverseCount2A
			// 
			this.lblReverseCount2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblReverseCount2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReverseCount2A.Location = new System.Drawing.Point(8, 56);
			this.lblReverseCount2A.Name = "lblReverseCount2A";
			this.lblReverseCount2A.Size = new System.Drawing.Size(160, 24);
			this.lblReverseCount2A.TabIndex = 13;
			this.lblReverseCount2A.Text = "Counter 2 - Reverse";
			this.lblReverseCount2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblForwardCount2
			// 
			this.lblForwardCount2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblForwardCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount2.ForeColor = System.Drawing.Color.Black;
			this.lblForwardCount2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount2.Location = new System.Drawing.Point(176, 24);
			this.lblForwardCount2.Name = "lblForwardCount2";
			this.lblForwardCount2.Size = new System.Drawing.Size(152, 24);
			this.lblForwardCount2.TabIndex = 12;
			this.lblForwardCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblForwardCount2A
			// 
			this.lblForwardCount2A.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblForwardCount2A.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblForwardCount2A.Location = new System.Drawing.Point(8, 24);
			this.lblForwardCount2A.Name = "lblForwardCount2A";
			this.lblForwardCount2A.Size = new System.Drawing.Size(160, 24);
			this.lblForwardCount2A.TabIndex = 11;
			this.lblForwardCount2A.Text = "Counter 2 - Forward";
			this.lblForwardCount2A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grbAnalogOutput
			// 
			this.grbAnalogOutput.Controls.Add(this.lblPVPerRangeUnit);
			this.grbAnalogOutput.Controls.Add(this.lblSVPerRangeUnit);
			this.grbAnalogOutput.Controls.Add(this.lblSVPerRange);
			this.grbAnalogOutput.Controls.Add(this.lblSVPerRangeA);
			this.grbAnalogOutput.Controls.Add(this.lblPVPerRange);
			this.grbAnalogOutput.Controls.Add(this.lblPVPerRangeA);
			this.grbAnalogOutput.Location = new System.Drawing.Point(8, 648);
			this.grbAnalogOutput.Name = "grbAnalogOutput";
			this.grbAnalogOutput.Size = new System.Drawing.Size(472, 88);
			this.grbAnalogOutput.TabIndex = 15;
			this.grbAnalogOutput.TabStop = false;
			// 
			// lblPVPerRangeUnit
			// 
			this.lblPVPerRangeUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblPVPerRangeUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPVPerRangeUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPVPerRangeUnit.Location = new System.Drawing.Point(336, 24);
			this.lblPVPerRangeUnit.Name = "lblPVPerRangeUnit";
			this.lblPVPerRangeUnit.Size = new System.Drawing.Size(128, 24);
			this.lblPVPerRangeUnit.TabIndex = 20;
			this.lblPVPerRangeUnit.Text = "%";
			this.lblPVPerRangeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSVPerRangeUnit
			// 
			this.lblSVPerRangeUnit.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblSVPerRangeUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSVPerRangeUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVPerRangeUnit.Location = new System.Drawing.Point(336, 56);
			this.lblSVPerRangeUnit.Name = "lblSVPerRangeUnit";
			this.lblSVPerRangeUnit.Size = new System.Drawing.Size(128, 24);
			this.lblSVPerRangeUnit.TabIndex = 19;
			this.lblSVPerRangeUnit.Text = "%";
			this.lblSVPerRangeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSVPerRange
			// 
			this.lblSVPerRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSVPerRange.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblSVPerRange.ForeColor = System.Drawing.Color.Black;
			this.lblSVPerRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVPerRange.Location = new System.Drawing.Point(176, 56);
			this.lblSVPerRange.Name = "lblSVPerRange";
			this.lblSVPerRange.Size = new System.Drawing.Size(152, 24);
			this.lblSVPerRange.TabIndex = 18;
			this.lblSVPerRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSVPerRangeA
			// 
			this.lblSVPerRangeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblSVPerRangeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSVPerRangeA.Location = new System.Drawing.Point(8, 56);
			this.lblSVPerRangeA.Name = "lblSVPerRangeA";
			this.lblSVPerRangeA.Size = new System.Drawing.Size(144, 24);
			this.lblSVPerRangeA.TabIndex = 17;
			this.lblSVPerRangeA.Text = "Analog Output 2";
			this.lblSVPerRangeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPVPerRange
			// 
			this.lblPVPerRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPVPerRange.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblPVPerRange.ForeColor = System.Drawing.Color.Black;
			this.lblPVPerRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPVPerRange.Location = new System.Drawing.Point(176, 24);
			this.lblPVPerRange.Name = "lblPVPerRange";
			this.lblPVPerRange.Size = new System.Drawing.Size(152, 24);
			this.lblPVPerRange.TabIndex = 16;
			this.lblPVPerRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPVPerRangeA
			// 
			this.lblPVPerRangeA.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.lblPVPerRangeA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPVPerRangeA.Location = new System.Drawing.Point(8, 24);
			this.lblPVPerRangeA.Name = "lblPVPerRangeA";
			this.lblPVPerRangeA.Size = new System.Drawing.Size(144, 24);
			this.lblPVPerRangeA.TabIndex = 15;
			this.lblPVPerRangeA.Text = "Analog Output 1";
			this.lblPVPerRangeA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rtbStatus
			// 
			this.rtbStatus.BackColor = System.Drawing.SystemColors.Control;
			this.rtbStatus.Location = new System.Drawing.Point(0, 776);
			this.rtbStatus.Name = "rtbStatus";
			this.rtbStatus.ReadOnly = true;
			this.rtbStatus.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.rtbStatus.Size = new System.Drawing.Size(488, 24);
			this.rtbStatus.TabIndex = 23;
			this.rtbStatus.TabStop = false;
			this.rtbStatus.Text = "";
			// 
			// grbCount1
			// 
			this.grbCount1.Controls.Add(this.lblReverseCount1Unit);
			this.grbCount1.Controls.Add(this.lblDiffCount1Unit);
			this.grbCount1.Controls.Add(this.lblForwardCount1Unit);
			this.grbCount1.Controls.Add(this.lblDiffCount1A);
			this.grbCount1.Controls.Add(this.lblDiffCount1);
			this.grbCount1.Controls.Add(this.lblForwardCount1A);
			this.grbCount1.Controls.Add(this.lblForwardCount1);
			this.grbCount1.Controls.Add(this.lblReverseCount1);
			this.grbCount1.Controls.Add(this.lblReverseCount1A);
			this.grbCount1.Location = new System.Drawing.Point(8, 144);
			this.grbCount1.Name = "grbCount1";
			this.grbCount1.Size = new System.Drawing.Size(472, 112);
			this.grbCount1.TabIndex = 24;
			this.grbCount1.TabStop = false;
			// 
			// grbCount2
			// 
			this.grbCount2.Controls.Add(this.lblDiffCount2Unit);
			this.grbCount2.Controls.Add(this.lblDiffCount2A);
			this.grbCount2.Controls.Add(this.lblReverseCount2Unit);
			this.grbCount2.Controls.Add(this.lblForwardCount2A);
			this.grbCount2.Controls.Add(this.lblForwardCount2Unit);
			this.grbCount2.Controls.Add(this.lblForwardCount2);
			this.grbCount2.Controls.Add(this.lblReverseCount2A);
			this.grbCount2.Controls.Add(this.lblReverseCount2);
			this.grbCount2.Controls.Add(this.lblDiffCount2);
			this.grbCount2.Location = new System.Drawing.Point(8, 392);
			this.grbCount2.Name = "grbCount2";
			this.grbCount2.Size = new System.Drawing.Size(472, 120);
			this.grbCount2.TabIndex = 25;
			this.grbCount2.TabStop = false;
			// 
			// frmProcessViewFldDevVars
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(512, 800);
			this.ControlBox = false;
			this.Controls.Add(this.grbCount2);
			this.Controls.Add(this.grbCount1);
			this.Controls.Add(this.rtbStatus);
			this.Controls.Add(this.grbAnalogOutput);
			this.Controls.Add(this.grbTotal2);
			this.Controls.Add(this.grbTotal1);
			this.Controls.Add(this.lblTempInnerUnit);
			this.Controls.Add(this.lblTempInner);
			this.Controls.Add(this.lblTempInnerA);
			this.Controls.Add(this.lblDensUnit);
			this.Controls.Add(this.lblDens);
			this.Controls.Add(this.lblDensA);
			this.Controls.Add(this.lblVolFlowUnit);
			this.Controls.Add(this.lblVolFlow);
			this.Controls.Add(this.lblVolFlowA);
			this.Controls.Add(this.lblMassFlowUnit);
			this.Controls.Add(this.lblMassFlow);
			this.Controls.Add(this.lblMassFlowA);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProcessViewFldDevVars";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "View Device Variables 1";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
			this.grbTotal1.ResumeLayout(false);
			this.grbTotal2.ResumeLayout(false);
			this.grbAnalogOutput.ResumeLayout(false);
			this.grbCount1.ResumeLayout(false);
			this.grbCount2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion 　//デザイナで作られたメソッド・内部変数

		#region 必要な仕組み
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmProcessViewFldDevVars()
		{
			// If designer setup or InitFormSetting throws, the partly built form is disposed and
			// the exception is rethrown unchanged.
			try
			{
				InitializeComponent();
           
				InitFormSetting();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}

		}
		#endregion　//必要な仕組み

		#region 独自のメソッド

		/// <summary>
		/// フォーム初期化
		/// </summary>
		private void InitFormSetting()
		{
			// Sets the form ID used for command queuing and applies the common font to the form
			// through CControls.SetFont.
			CControls objCom = null;
			CGeneral objGen = null;

			objCom = new CControls();
			objGen = new CGeneral();

			//識別番号設定
			uintFormID = 13;

			//フォント
			objCom.SetFont(this);
		}

		/// <summary>
		/// 送信コマンドをセットします。
		/// </summary>
		/// <param name="ubyt1stSortNo">処理開始処理番号</param>
		/// <param name="ubytSendNum">送信回数</param>
		private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
		{
			// Sends ubytSendNum commands for consecutive sort numbers starting at ubyt1stSortNo;
			// each sort number picks a command number and option bytes. For example, (7, 10) sends
			// sorts 7 through 16 as commands 200, 203, 204, 205, 60, 60, 193, 7, 182 and 48.
			byte ubytCmdNo = 0;             //コマンド番号
			byte[] ubytData;           //送信オプションボディ
			byte ubytSortNo;			    //処理番号
			int intIndex;

			byte i = 0;

			CHart.dgtSendToRecv PrcEvent = null;
			CHart objHrt = null;

			PrcEvent = null;
			ubytData = null;

			objHrt = new CHart();

			PrcEvent = new CHart.dgtSendToRecv(ReceiveData);
			// One 8-byte buffer is shared by every command sent in this call; cases that set no
			// bytes leave whatever earlier iterations wrote, and only case 1 fills four bytes.
			ubytData = new byte[8];
			ubytSortNo = ubyt1stSortNo;

			for (i = 0; i < ubytSendNum; i++)
			{

				intIndex = ubytSortNo;

				switch (intIndex)
				{
					// Sort 1 sends bytes 0 to 3; sorts 5/6 and 11/12 send the same command with
					// byte 0 set to 0 or 1.
					case 1:
						ubytData[0] = 0;
						ubytData[1] = 1;
						ubytData[2] = 2;
						ubytData[3] = 3;
						ubytCmdNo = 9;
						break;
					case 2:
						ubytCmdNo = 167;
						break;
					case 3:
						ubytCmdNo = 139;
						break;
					case 4:
						ubytCmdNo = 142;
						break;
					case 5:
						ubytData[0] = 0;
						ubytCmdNo = 163;
						break;
					case 6:
						ubytData[0] = 1;
						ubytCmdNo = 163;
						break;
					case 7:
						ubytCmdNo = 200;
						break;
					case 8:
						ubytCmdNo = 203;
						break;
					case 9:
						ubytCmdNo = 204;
						break;
					case 10:
						ubytCmdNo = 205;
						break;
					case 11:
						ubytData[0] = 0;
						ubytCmdNo = 60;
						break;
					case 12:
						ubytData[0] = 1;
						ubytCmdNo = 60;
						break;
					case 13:
						ubytCmdNo = 193;
						break;
					case 14:
						ubytCmdNo = 7;
						break;
					case 15:
						ubytCmdNo = 182;
						break;
					case 16:
						ubytCmdNo = 48;
						break;
					default:
						break;
				}

				// The sort number travels with the command so the reply reaches ReceiveData under
				// the same number.
				objHrt.SendCommand(uintFormID, ubytCmdNo, ubytData, PrcEvent, ubytSortNo);
				ubytSortNo++;

			}

		}

		/// <summary>
		/// 受信結果
		/// </summary>
		/// <param name="ubytSortNo">受信番号</param>
		/// <param name="ubytCmdNo">コマンド番号</param>
		/// <param name="ubytResCode">レスポンスコード</param>
		private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{

			int intWork;
			int intWork2;
			CGeneral objGen;
			CControls objCom;
            string[] uStrings;

			CHart.dgtSendToRecv EventMethod = null;
			CHart objHrt = null;

			objCom = null;
			objGen = null;
			EventMethod = null;
            uStrings = null;

			objHrt = new CHart();
			objCom = new CControls();
			objGen = new CGeneral();

			// Replies may arrive on a non-UI thread; the call is re-posted through Invoke so
			// controls are touched only on the UI thread, and ObjectDisposedException is ignored
			// if the form is already disposed.
			if (this.InvokeRequired)
			{
				try
				{
					EventMethod = new CHart.dgtSendToRecv(ReceiveData);
					this.Invoke(EventMethod, new object[] { ubytSortNo, ubytCmdNo, ubytResCode });
				}
				catch (ObjectDisposedException)
				{
				}

			}
			else
			{

				intWork = ubytSortNo;

				switch (intWork)
				{
					// Sort 0 is the failure path: pending commands for this form are dropped, the
					// UI is unlocked and the response code is shown in a message box, and no
					// further request is sent.
					case 0:
						objHrt.RemoveCmdQue(uintFormID);

						this.Cursor = Cursors.Default;
						objCom.EnableControls(this, true);
						btnCancel.Focus();

						objCom.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
						break;
					case 1:	//プロセス変数値
						// Each value is formatted with a display format looked up by number, and
						// each unit code is turned into text through a code table named by the
						// first argument.
						lblMassFlow.Text = string.Format(objGen.GetDispFormat(3351), CDrareVex.gobjParam[905]);
						lblMassFlowUnit.Text = objCom.CommonCodeToString("1001", CDrareVex.gobjParam[904]);
						lblVolFlow.Text = string.Format(objGen.GetDispFormat(3352), CDrareVex.gobjParam[910]);
						lblVolFlowUnit.Text = objCom.CommonCodeToString("1005", CDrareVex.gobjParam[909]);
						lblDens.Text = string.Format(objGen.GetDispFormat(3353), CDrareVex.gobjParam[915]);
						lblDensUnit.Text = objCom.CommonCodeToString("1004", CDrareVex.gobjParam[914]);
						lblTempInner.Text = string.Format(objGen.GetDispFormat(3354), CDrareVex.gobjParam[920]);
						lblTempInnerUnit.Text = objCom.CommonCodeToString("1002", CDrareVex.gobjParam[919]);
						break;
					case 2:	//パルス重みの取得先を切替
						// Parameter 1671 picks the source of the pulse weights: 0 requests sorts 5
						// and 6, which read parameters 6303 and 6304; any other value requests
						// sorts 3 and 4, which use CountToTotalConvert.
						if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
						{
							SetSendCommand(5, 2);
						}
						else
						{
							SetSendCommand(3, 2);
						}
						break;
					case 3:	//パルス重み1
						dblPulseWeight1 = objGen.CountToTotalConvert(0);
						break;
					case 4:	//パルス重み2
						dblPulseWeight2 = objGen.CountToTotalConvert(1);
						// Only the second weight reply starts sorts 7 to 16; the first weight
						// reply starts nothing.
						SetSendCommand(7, 10);
						break;
					case 5:	//パルス重み1
						dblPulseWeight1 = Convert.ToDouble(CDrareVex.gobjParam[6303]);
						break;
					case 6:	//パルス重み2
						dblPulseWeight2 = Convert.ToDouble(CDrareVex.gobjParam[6304]);
						SetSendCommand(7, 10);
						break;
					case 7:	//正方向カウント
						lblForwardCount1.Text = string.Format(objGen.GetDispFormat(2001), CDrareVex.gobjParam[2001]);
						lblForwardCount2.Text = string.Format(objGen.GetDispFormat(2002), CDrareVex.gobjParam[2002]);
						// With parameter 1671 at 0 the count is divided by the weight, otherwise
						// multiplied: a count of 1000 with weight 10 gives 100 in the first case
						// and 10000 in the second.
						if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
						{
							dblForwardTotal1 = Convert.ToDouble(CDrareVex.gobjParam[2001]) / dblPulseWeight1;
							dblForwardTotal2 = Convert.ToDouble(CDrareVex.gobjParam[2002]) / dblPulseWeight2;
						}
						else
						{
							dblForwardTotal1 = Convert.ToDouble(CDrareVex.gobjParam[2001]) * dblPulseWeight1;
							dblForwardTotal2 = Convert.ToDouble(CDrareVex.gobjParam[2002]) * dblPulseWeight2;
						}
						lblForwardTotal1.Text = string.Format(objGen.GetDispFormat(2052), dblForwardTotal1);
						lblForwardTotal2.Text = string.Format(objGen.GetDispFormat(2054), dblForwardTotal2);
						break;
					case 8:	//逆方向カウント
						lblReverseCount1.Text = string.Format(objGen.GetDispFormat(2031), CDrareVex.gobjParam[2031]);
						lblReverseCount2.Text = string.Format(objGen.GetDispFormat(2032), CDrareVex.gobjParam[2032]);
						if (Convert.ToByte(CDrareVex.gobjParam[1671]) == 0)
						{
							dblReverseTotal1 = Convert.ToDouble(CDrareVex.gobjParam[2031]) / dblPulseWeight1;
							dblReverseTotal2 = Convert.ToDouble(CDrareVex.gobjParam[2032]) / dblPulseWeight2;
						}
						else
						{
							dblReverseTotal1 = Convert.ToDouble(CDrareVex.gobjParam[2031]) * dblPulseWeight1;
							dblReverseTotal2 = Convert.ToDouble(CDrareVex.gobjParam[2032]) * dblPulseWeight2;
						}
						lblReverseTotal1.Text = string.Format(objGen.GetDispFormat(2052), dblReverseTotal1);
						lblReverseTotal2.Text = string.Format(objGen.GetDispFormat(2054), dblReverseTotal2);
						break;
					case 9:	//差分カウント
						lblDiffCount1.Text = string.Format(objGen.GetDispFormat(2041), CDrareVex.gobjParam[2041]);
						lblDiffCount2.Text = string.Format(objGen.GetDispFormat(2042), CDrareVex.gobjParam[2042]);
						break;
					case 10:	//積算値と単位
						// The net totals are shown straight from parameters 2052 and 2054, not
						// from the forward and reverse values computed above; one unit code per
						// totalizer labels all three of its rows.
						lblDiffTotal1.Text = string.Format(objGen.GetDispFormat(2052), CDrareVex.gobjParam[2052]);
						lblForwardTotal1Unit.Text = objCom.CommonCodeToString("1003", CDrareVex.gobjParam[2051]);
						lblReverseTotal1Unit.Text = objCom.CommonCodeToString("1003", CDrareVex.gobjParam[2051]);
						lblDiffTotal1Unit.Text = objCom.CommonCodeToString("1003", CDrareVex.gobjParam[2051]);

						lblDiffTotal2.Text = string.Format(objGen.GetDispFormat(2054), CDrareVex.gobjParam[2054]);
						lblForwardTotal2Unit.Text = objCom.CommonCodeToString("1003", CDrareVex.gobjParam[2053]);
						lblReverseTotal2Unit.Text = objCom.CommonCodeToString("1003", CDrareVex.gobjParam[2053]);
						lblDiffTotal2Unit.Text = objCom.CommonCodeToString("1003", CDrareVex.gobjParam[2053]);
						break;
					case 11:	//アナログ出力1
						lblPVPerRange.Text = string.Format(objGen.GetDispFormat(604), CDrareVex.gobjParam[604]);
						break;
					case 12:	//アナログ出力2
						lblSVPerRange.Text = string.Format(objGen.GetDispFormat(604), CDrareVex.gobjParam[604]);
						break;
					// Replies 13 and 14 change nothing on this form.
					case 13:
					case 14:
						break;
					case 15:	//密度表示ラベル切替
                        // The caption reads "Density (Overridden)" only when parameter 1931 is not
                        // 1 and parameter 1821 is not 0.
                        if (Convert.ToByte(CDrareVex.gobjParam[1931]) == 1)
						{
                            lblDensA.Text = "Density";
                        }
						else if (Convert.ToByte(CDrareVex.gobjParam[1821]) == 0)
						{
							lblDensA.Text = "Density";
						}
						else
						{
							lblDensA.Text = "Density (Overridden)";
						}
						break;
					case 16:	//異常ステータス情報
                        // Rebuilds the status box: each message is appended at the caret in red
                        // when its color-buffer entry is 1, otherwise in blue.
                        uStrings = objGen.GetOccurXmtrStatus();
						rtbStatus.Text = "";
                        for (intWork = 0; intWork < uStrings.Length; intWork++)
						{
							if (CDrareVex.gaubytStatusColorBuf[intWork] == 1)
							{
								rtbStatus.SelectionColor = Color.Red;
							}
							else
							{
								rtbStatus.SelectionColor = Color.Blue;
							}
                            rtbStatus.SelectedText = uStrings[intWork] + "\r\n";
                        }
                        intWork2 = SystemInformation.CaptionHeight + 6;
                        // The box grows by one line per message past the first. With three
                        // messages and a font height of 12, locale 0 gives 13 × 2 + 24 = 50 pixels
                        // and other locales give 15 × 2 + 24 = 54.
                        if (uStrings.Length < 2)
						{
							rtbStatus.Height = 24;
						}
						else if (CDrareVex.gubytLocale == 0)
						{
							rtbStatus.Height = ((int)rtbStatus.Font.GetHeight() + 1) * (uStrings.Length - 1) + 24;	
						}
						else
						{
							rtbStatus.Height = ((int)rtbStatus.Font.GetHeight() + 3) * (uStrings.Length - 1) + 24;
						}
						// The form height adds the caption height plus 6 below the box, matching
						// the sizing in StartProcess.
						this.Height = rtbStatus.Top + rtbStatus.Height + intWork2;

						if (blnFirstDisp)
						{
							this.Cursor = Cursors.Default;
							objCom.EnableControls(this, true);
							btnCancel.Focus();
							blnFirstDisp = false;
						}
						
						//表示中なら再度情報取得
						if (this.Visible)
						{
							// Starting again from sort 1 makes the form poll continuously; once
							// CloseForm hides it, the chain stops at the next sort-16 reply.
							SetSendCommand(1, 2);
						}
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// FormのKeyDownイベントハンドラ
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set, so Escape reaches this handler and closes the form even when a
			// child control has focus.
			if (e.KeyCode == Keys.Escape)
			{
				CloseForm(sender, e);
			}
		}

		#endregion　//独自のメソッド

		#region パブリックメソッド

		/// <summary>
		/// Windowの開始時の処理
		/// </summary>
		public void StartProcess()
		{
			CControls objCom = null;

			objCom = new CControls();

			// Disables the main menu entries for this form ID until CloseForm re-enables them.
			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, false);

			blnFirstDisp = true;

			this.Visible = true;

            // The density caption is reset because reply 15 may have changed it in an earlier
            // session.
            lblDensA.Text = "Density";

			//ラベル値設定
			lblMassFlow.Text = "";
			lblMassFlowUnit.Text = "";
			lblVolFlow.Text = "";
			lblVolFlowUnit.Text = "";
			lblDens.Text = "";
			lblDensUnit.Text = "";
			lblTempInner.Text = "";
			lblTempInnerUnit.Text = "";

			lblForwardCount1.Text = "";
			lblReverseCount1.Text = "";
			lblDiffCount1.Text = "";
			lblForwardTotal1.Text = "";
			lblReverseTotal1.Text = "";
			lblDiffTotal1.Text = "";
			lblForwardTotal1Unit.Text = "";
			lblReverseTotal1Unit.Text = "";
			lblDiffTotal1Unit.Text = "";

			lblForwardCount2.Text = "";
			lblReverseCount2.Text = "";
			lblDiffCount2.Text = "";
			lblForwardTotal2.Text = "";
			lblReverseTotal2.Text = "";
			lblDiffTotal2.Text = "";
			lblForwardTotal2Unit.Text = "";
			lblReverseTotal2Unit.Text = "";
			lblDiffTotal2Unit.Text = "";

			lblPVPerRange.Text = "";
			lblSVPerRange.Text = "";

			rtbStatus.Text = "";
			rtbStatus.Height = 24;
			// Collapses the status box to one line and sizes the form the same way reply 16 does.
			this.Height = rtbStatus.Top + rtbStatus.Height + SystemInformation.CaptionHeight + 6;

			//積算用の変数を初期化
			dblPulseWeight1 = 0;
			// Clearing the weights and totals keeps values from an earlier session from being
			// reused.
			dblPulseWeight2 = 0;
			dblForwardTotal1 = 0;
			dblReverseTotal1 = 0;
			dblForwardTotal2 = 0;
			dblReverseTotal2 = 0;

			bytDensBuf = 0;

			// The controls stay disabled with a wait cursor until the first sort-16 reply or a
			// sort-0 failure.
			this.Cursor = Cursors.WaitCursor;
			objCom.EnableControls(this, false);

            // Starts the request chain with sorts 1 and 2.
            SetSendCommand(1, 2);
		}

		/// <summary>
		/// フォームを閉じる
		/// </summary>
		public void CloseForm(object sender, System.EventArgs e)
		{
			CHart objHrt = null;

			objHrt = new CHart();

			// Hide leaves the form undisposed so StartProcess can show it again; once it is
			// hidden, a late sort-16 reply does not restart polling.
			this.Hide();

			CDrareVex.frmNMDIMain.EnableMenuBar(uintFormID, true);
			// Drops any commands still queued for this form ID.
			objHrt.RemoveCmdQue(uintFormID);

		}

		#endregion　//パブリックメソッド
	}
}

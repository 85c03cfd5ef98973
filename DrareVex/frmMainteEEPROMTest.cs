/*
 * Provides a maintenance dialog that reads or writes a 64-byte window of device EEPROM as four
 * 16-byte blocks. Reads are shown in a hex grid of labels and writes are entered in a matching
 * grid of text boxes. OK runs SetWriteStart, which checks the hex input and stores the start
 * address, a block counter and, for writes, the first block's bytes in the shared
 * CDrareVex.gobjParam table. SetSendCommand then queues one command through CHart. Each reply
 * reaches ReceiveData, which stores the block in astrBuf, advances the counter and queues the next
 * block until four are done, then fills the grids. StartProcess shows and resets the form;
 * CloseForm hides it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace DrareVex
{
	/// <summary>
	/// 手動メンテナンスのＥＥＰＲＯＭのＴｅｓｔをするフォーム
	/// </summary>
	public class frmMainteEEPROMTest : System.Windows.Forms.Form
	{
		#region 変数の宣言

		// コンポーネント デザイナ変数
		private System.ComponentModel.Container components;
		// フォームＩＤ
		private ushort uintFormID;
		/// <summary>
		/// Holds the read grid: sixteen offset headers, four row address labels, the 64 blue data
		/// labels and the address input. ReceiveData walks this group's child list by index, so the
		/// order in which InitializeComponent adds the children decides which label receives which
		/// byte. Keep the data labels consecutive and in numeric order if controls are added or
		/// removed.
		/// </summary>
		private System.Windows.Forms.GroupBox grbEEPROMTestRead;
		private System.Windows.Forms.Label lblReadAddressUnit;
		/// <summary>
		/// Start address of the read, typed as up to four hex digits. Its width is also the
		/// yardstick that every scan in this form uses to tell the wide address boxes from the
		/// narrow one-byte data boxes. Making a data box as wide as this one, or this one narrower,
		/// changes which boxes the scans pick up.
		/// </summary>
		private System.Windows.Forms.TextBox txtReadAddress;
		private System.Windows.Forms.Label lblReadAddressA;
		private System.Windows.Forms.GroupBox grbEEPROMTestWrite;
		private System.Windows.Forms.Label lblWriteAddressUnit;
		private System.Windows.Forms.TextBox txtWriteAddress;
		private System.Windows.Forms.Label lblWriteAddressA;
		/// <summary>
		/// Column headers +0 to +F above the read grid. They are plain labels with the default
		/// colour, so the Blue-colour scans in ReceiveData and StartProcess skip them.
		/// </summary>
		private System.Windows.Forms.Label lblROffset00;
		private System.Windows.Forms.Label lblROffset01;
		private System.Windows.Forms.Label lblROffset02;
		private System.Windows.Forms.Label lblROffset03;
		private System.Windows.Forms.Label lblROffset04;
		private System.Windows.Forms.Label lblROffset05;
		private System.Windows.Forms.Label lblROffset06;
		private System.Windows.Forms.Label lblROffset07;
		private System.Windows.Forms.Label lblROffset08;
		private System.Windows.Forms.Label lblROffset09;
		private System.Windows.Forms.Label lblROffset10;
		private System.Windows.Forms.Label lblROffset11;
		private System.Windows.Forms.Label lblROffset12;
		private System.Windows.Forms.Label lblROffset13;
		private System.Windows.Forms.Label lblROffset14;
		private System.Windows.Forms.Label lblROffset15;
		/// <summary>
		/// Read data cells. Label n shows the byte at start address + n, in row n / 16 and column n
		/// % 16. For example, lblReadData37 is row 2, column 5, which is start + 0x25. These are
		/// the only labels given the Blue fore colour, and that colour is how the fill and clear
		/// loops find them.
		/// </summary>
		private System.Windows.Forms.Label lblReadData00;
		private System.Windows.Forms.Label lblReadData01;
		private System.Windows.Forms.Label lblReadData02;
		private System.Windows.Forms.Label lblReadData03;
		private System.Windows.Forms.Label lblReadData04;
		private System.Windows.Forms.Label lblReadData05;
		private System.Windows.Forms.Label lblReadData06;
		private System.Windows.Forms.Label lblReadData07;
		private System.Windows.Forms.Label lblReadData08;
		private System.Windows.Forms.Label lblReadData09;
		private System.Windows.Forms.Label lblReadData10;
		private System.Windows.Forms.Label lblReadData11;
		private System.Windows.Forms.Label lblReadData12;
		private System.Windows.Forms.Label lblReadData13;
		private System.Windows.Forms.Label lblReadData14;
		private System.Windows.Forms.Label lblReadData15;
		private System.Windows.Forms.Label lblReadData16;
		private System.Windows.Forms.Label lblReadData17;
		private System.Windows.Forms.Label lblReadData18;
		private System.Windows.Forms.Label lblReadData19;
		private System.Windows.Forms.Label lblReadData20;
		private System.Windows.Forms.Label lblReadData21;
		private System.Windows.Forms.Label lblReadData22;
		private System.Windows.Forms.Label lblReadData23;
		private System.Windows.Forms.Label lblReadData24;
		private System.Windows.Forms.Label lblReadData25;
		private System.Windows.Forms.Label lblReadData26;
		private System.Windows.Forms.Label lblReadData27;
		private System.Windows.Forms.Label lblReadData28;
		private System.Windows.Forms.Label lblReadData29;
		private System.Windows.Forms.Label lblReadData30;
		private System.Windows.Forms.Label lblReadData31;
		private System.Windows.Forms.Label lblReadData32;
		private System.Windows.Forms.Label lblReadData33;
		private System.Windows.Forms.Label lblReadData34;
		private System.Windows.Forms.Label lblReadData35;
		private System.Windows.Forms.Label lblReadData36;
		private System.Windows.Forms.Label lblReadData37;
		private System.Windows.Forms.Label lblReadData38;
		private System.Windows.Forms.Label lblReadData39;
		private System.Windows.Forms.Label lblReadData40;
		private System.Windows.Forms.Label lblReadData41;
		private System.Windows.Forms.Label lblReadData42;
		private System.Windows.Forms.Label lblReadData43;
		private System.Windows.Forms.Label lblReadData44;
		private System.Windows.Forms.Label lblReadData45;
		private System.Windows.Forms.Label lblReadData46;
		private System.Windows.Forms.Label lblReadData47;
		private System.Windows.Forms.Label lblReadData48;
		private System.Windows.Forms.Label lblReadData49;
		private System.Windows.Forms.Label lblReadData50;
		private System.Windows.Forms.Label lblReadData51;
		private System.Windows.Forms.Label lblReadData52;
		private System.Windows.Forms.Label lblReadData53;
		private System.Windows.Forms.Label lblReadData54;
		private System.Windows.Forms.Label lblReadData55;
		private System.Windows.Forms.Label lblReadData56;
		private System.Windows.Forms.Label lblReadData57;
		private System.Windows.Forms.Label lblReadData58;
		private System.Windows.Forms.Label lblReadData59;
		private System.Windows.Forms.Label lblReadData60;
		private System.Windows.Forms.Label lblReadData61;
		private System.Windows.Forms.Label lblReadData62;
		private System.Windows.Forms.Label lblReadData63;
		/// <summary>
		/// Row address labels for the read grid. Each shows the address of the first byte in its
		/// row. ReceiveData rewrites one label per received block as start + 16 × block.
		/// </summary>
		private System.Windows.Forms.Label lblReadAddress0;
		private System.Windows.Forms.Label lblReadAddress1;
		private System.Windows.Forms.Label lblReadAddress2;
		private System.Windows.Forms.Label lblReadAddress3;
		/// <summary>
		/// Write data cells, two hex digits each. Box n holds the byte for start address + n. They
		/// are the first 64 children of the write group, in numeric order, so the child-order loops
		/// map box n to astrBuf[n].
		/// </summary>
		private System.Windows.Forms.TextBox txtWriteData00;
		private System.Windows.Forms.TextBox txtWriteData01;
		private System.Windows.Forms.TextBox txtWriteData02;
		private System.Windows.Forms.TextBox txtWriteData03;
		private System.Windows.Forms.TextBox txtWriteData04;
		private System.Windows.Forms.TextBox txtWriteData05;
		private System.Windows.Forms.TextBox txtWriteData06;
		private System.Windows.Forms.TextBox txtWriteData07;
		private System.Windows.Forms.TextBox txtWriteData08;
		private System.Windows.Forms.TextBox txtWriteData09;
		private System.Windows.Forms.TextBox txtWriteData10;
		private System.Windows.Forms.TextBox txtWriteData11;
		private System.Windows.Forms.TextBox txtWriteData12;
		private System.Windows.Forms.TextBox txtWriteData13;
		private System.Windows.Forms.TextBox txtWriteData14;
		private System.Windows.Forms.TextBox txtWriteData15;
		private System.Windows.Forms.TextBox txtWriteData16;
		private System.Windows.Forms.TextBox txtWriteData17;
		private System.Windows.Forms.TextBox txtWriteData18;
		private System.Windows.Forms.TextBox txtWriteData19;
		private System.Windows.Forms.TextBox txtWriteData20;
		private System.Windows.Forms.TextBox txtWriteData21;
		private System.Windows.Forms.TextBox txtWriteData22;
		private System.Windows.Forms.TextBox txtWriteData23;
		private System.Windows.Forms.TextBox txtWriteData24;
		private System.Windows.Forms.TextBox txtWriteData25;
		private System.Windows.Forms.TextBox txtWriteData26;
		private System.Windows.Forms.TextBox txtWriteData27;
		private System.Windows.Forms.TextBox txtWriteData28;
		private System.Windows.Forms.TextBox txtWriteData29;
		private System.Windows.Forms.TextBox txtWriteData30;
		private System.Windows.Forms.TextBox txtWriteData31;
		private System.Windows.Forms.TextBox txtWriteData32;
		private System.Windows.Forms.TextBox txtWriteData33;
		private System.Windows.Forms.TextBox txtWriteData34;
		private System.Windows.Forms.TextBox txtWriteData35;
		private System.Windows.Forms.TextBox txtWriteData36;
		private System.Windows.Forms.TextBox txtWriteData37;
		private System.Windows.Forms.TextBox txtWriteData38;
		private System.Windows.Forms.TextBox txtWriteData39;
		private System.Windows.Forms.TextBox txtWriteData40;
		private System.Windows.Forms.TextBox txtWriteData41;
		private System.Windows.Forms.TextBox txtWriteData42;
		private System.Windows.Forms.TextBox txtWriteData43;
		private System.Windows.Forms.TextBox txtWriteData44;
		private System.Windows.Forms.TextBox txtWriteData45;
		private System.Windows.Forms.TextBox txtWriteData46;
		private System.Windows.Forms.TextBox txtWriteData47;
		private System.Windows.Forms.TextBox txtWriteData48;
		private System.Windows.Forms.TextBox txtWriteData49;
		private System.Windows.Forms.TextBox txtWriteData50;
		private System.Windows.Forms.TextBox txtWriteData51;
		private System.Windows.Forms.TextBox txtWriteData52;
		private System.Windows.Forms.TextBox txtWriteData53;
		private System.Windows.Forms.TextBox txtWriteData54;
		private System.Windows.Forms.TextBox txtWriteData55;
		private System.Windows.Forms.TextBox txtWriteData56;
		private System.Windows.Forms.TextBox txtWriteData57;
		private System.Windows.Forms.TextBox txtWriteData58;
		private System.Windows.Forms.TextBox txtWriteData59;
		private System.Windows.Forms.TextBox txtWriteData60;
		private System.Windows.Forms.TextBox txtWriteData61;
		private System.Windows.Forms.TextBox txtWriteData62;
		private System.Windows.Forms.TextBox txtWriteData63;
		/// <summary>
		/// Row address labels for the write grid. ReceiveData updates them together with the read
		/// row labels after a read, so both grids show the same row addresses.
		/// </summary>
		private System.Windows.Forms.Label lblWriteAddress0;
		private System.Windows.Forms.Label lblWriteAddress1;
		private System.Windows.Forms.Label lblWriteAddress2;
		private System.Windows.Forms.Label lblWriteAddress3;
		/// <summary>
		/// Column headers +0 to +F above the write grid, placed at the same points as the read
		/// headers.
		/// </summary>
		private System.Windows.Forms.Label lblWOffset00;
		private System.Windows.Forms.Label lblWOffset01;
		private System.Windows.Forms.Label lblWOffset02;
		private System.Windows.Forms.Label lblWOffset03;
		private System.Windows.Forms.Label lblWOffset04;
		private System.Windows.Forms.Label lblWOffset05;
		private System.Windows.Forms.Label lblWOffset06;
		private System.Windows.Forms.Label lblWOffset07;
		private System.Windows.Forms.Label lblWOffset08;
		private System.Windows.Forms.Label lblWOffset09;
		private System.Windows.Forms.Label lblWOffset10;
		private System.Windows.Forms.Label lblWOffset11;
		private System.Windows.Forms.Label lblWOffset12;
		private System.Windows.Forms.Label lblWOffset13;
		private System.Windows.Forms.Label lblWOffset14;
		private System.Windows.Forms.Label lblWOffset15;
		/// <summary>
		/// Mode selector. SetWriteStart branches only on rdbRead.Checked, so any state where Read
		/// is not checked is handled as a write.
		/// </summary>
		private System.Windows.Forms.RadioButton rdbRead;
		/// <summary>
		/// A single OK button starts both reads and writes. Its handler SetWriteStart decides which
		/// by the radio buttons.
		/// </summary>
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.RadioButton rdbWrite;

		/// <summary>
		/// Shared buffer of 64 two-digit hex strings indexed as block × 16 + offset. SetWriteStart
		/// fills it from the write boxes. ReceiveData stores each received block in it and later
		/// copies it into the grids. It is allocated once in InitFormSetting and is not cleared
		/// between operations.
		/// </summary>
		private string[] astrBuf;
		#endregion

		#region フォーム初期設定

		/// <summary>
		/// フォーム起動時
		/// </summary>
		public frmMainteEEPROMTest ()
		{
			// If either setup step throws, the partly built form is disposed before the exception
			// continues. Controls and handles already created in InitializeComponent are released
			// instead of being left to finalisation.
			try 
			{
				// InitializeComponent must run before InitFormSetting, which reads
				// txtReadAddress's width and sets tags on controls created here.
				InitializeComponent ();
				InitFormSetting ();
			}
			catch
			{
				// Disposes with true so managed child controls are released too.
				base.Dispose (true);
				// A bare throw rethrows the original exception with its stack trace intact.
				throw;
			}
		}


		/// <summary>
		/// 使用しているリソースに後処理を実行します
		/// </summary>
		[HandleProcessCorruptedStateExceptions]protected override void Dispose
			([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing true, owned components are released, and the finally block makes sure
			// base.Dispose(true) still runs if that release throws. InitializeComponent never
			// assigns components, so the null check keeps this path from failing. With false, only
			// the base class's unmanaged cleanup runs.
			if (disposing == true)
			{
				// The components container is disposed first, and the form's own controls are
				// disposed by base.Dispose in the finally block.
				try { if (this.components != null) this.components.Dispose (); } finally { base.Dispose (true); }
			}
			else
				base.Dispose (false);
		}


		/// <summary>
		/// Windows フォーム デザイナ サポートに必要なメソッド。
		/// </summary>
		private void InitializeComponent ()
		{
			// Client area of the dialog, 456 × 352. It holds two 440 × 144 group boxes stacked
			// vertically, with the OK and Cancel buttons along the bottom at y = 320.
			System.Drawing.Size s1=new System.Drawing.Size (456, 352);
			// Font-based scaling baseline. Together with AutoScaleMode.Font below, it scales the
			// layout if the runtime font cell differs from 6 × 12.
			System.Drawing.SizeF sf1=new System.Drawing.SizeF (6F, 12F);
			// Both group boxes share this size, and their inner controls use the same points. The
			// read grid and the write grid therefore line up cell for cell.
			System.Drawing.Size s2=new System.Drawing.Size (440, 144);
			// Column header positions, starting at x = 56 and stepping 24 pixels, one per offset
			// +0 to +F. They are shared by lblROffsetNN and lblWOffsetNN.
			System.Drawing.Point p4=new System.Drawing.Point (56, 48);
			System.Drawing.Point p7=new System.Drawing.Point (80, 48);
			System.Drawing.Point p10=new System.Drawing.Point (104, 48);
			System.Drawing.Point p13=new System.Drawing.Point (128, 48);
			System.Drawing.Point p16=new System.Drawing.Point (152, 48);
			System.Drawing.Point p19=new System.Drawing.Point (176, 48);
			System.Drawing.Point p22=new System.Drawing.Point (200, 48);
			System.Drawing.Point p25=new System.Drawing.Point (224, 48);
			System.Drawing.Point p28=new System.Drawing.Point (248, 48);
			System.Drawing.Point p31=new System.Drawing.Point (272, 48);
			System.Drawing.Point p34=new System.Drawing.Point (296, 48);
			System.Drawing.Point p37=new System.Drawing.Point (320, 48);
			System.Drawing.Point p40=new System.Drawing.Point (344, 48);
			System.Drawing.Point p43=new System.Drawing.Point (368, 48);
			System.Drawing.Point p46=new System.Drawing.Point (392, 48);
			System.Drawing.Point p49=new System.Drawing.Point (416, 48);
			// Row address label positions at x = 16, one per 16-byte row, at y = 64, 80, 96 and
			// 112.
			System.Drawing.Point p52=new System.Drawing.Point (16, 64);
			System.Drawing.Point p55=new System.Drawing.Point (16, 80);
			System.Drawing.Point p58=new System.Drawing.Point (16, 96);
			System.Drawing.Point p61=new System.Drawing.Point (16, 112);
			// Data cell positions, row-major: x = 48 + 24 × column and y = 64 + 16 × row. For cell
			// 37 (row 2, column 5), x = 48 + 120 = 168 and y = 96, which is p175. The read labels
			// and the write text boxes both use these points.
			System.Drawing.Point p64=new System.Drawing.Point (48, 64);
			System.Drawing.Point p67=new System.Drawing.Point (72, 64);
			System.Drawing.Point p70=new System.Drawing.Point (96, 64);
			System.Drawing.Point p73=new System.Drawing.Point (120, 64);
			System.Drawing.Point p76=new System.Drawing.Point (144, 64);
			System.Drawing.Point p79=new System.Drawing.Point (168, 64);
			System.Drawing.Point p82=new System.Drawing.Point (192, 64);
			System.Drawing.Point p85=new System.Drawing.Point (216, 64);
			System.Drawing.Point p88=new System.Drawing.Point (240, 64);
			System.Drawing.Point p91=new System.Drawing.Point (264, 64);
			System.Drawing.Point p94=new System.Drawing.Point (288, 64);
			System.Drawing.Point p97=new System.Drawing.Point (312, 64);
			System.Drawing.Point p100=new System.Drawing.Point (336, 64);
			System.Drawing.Point p103=new System.Drawing.Point (360, 64);
			System.Drawing.Point p106=new System.Drawing.Point (384, 64);
			System.Drawing.Point p109=new System.Drawing.Point (408, 64);
			// Second row of cells, y = 80, for data indexes 16 to 31 (offsets 0x10 to 0x1F).
			System.Drawing.Point p112=new System.Drawing.Point (48, 80);
			System.Drawing.Point p115=new System.Drawing.Point (72, 80);
			System.Drawing.Point p118=new System.Drawing.Point (96, 80);
			System.Drawing.Point p121=new System.Drawing.Point (120, 80);
			System.Drawing.Point p124=new System.Drawing.Point (144, 80);
			System.Drawing.Point p127=new System.Drawing.Point (168, 80);
			System.Drawing.Point p130=new System.Drawing.Point (192, 80);
			System.Drawing.Point p133=new System.Drawing.Point (216, 80);
			System.Drawing.Point p136=new System.Drawing.Point (240, 80);
			System.Drawing.Point p139=new System.Drawing.Point (264, 80);
			System.Drawing.Point p142=new System.Drawing.Point (288, 80);
			System.Drawing.Point p145=new System.Drawing.Point (312, 80);
			System.Drawing.Point p148=new System.Drawing.Point (336, 80);
			System.Drawing.Point p151=new System.Drawing.Point (360, 80);
			System.Drawing.Point p154=new System.Drawing.Point (384, 80);
			System.Drawing.Point p157=new System.Drawing.Point (408, 80);
			// Third row of cells, y = 96, for data indexes 32 to 47 (offsets 0x20 to 0x2F).
			System.Drawing.Point p160=new System.Drawing.Point (48, 96);
			System.Drawing.Point p163=new System.Drawing.Point (72, 96);
			System.Drawing.Point p166=new System.Drawing.Point (96, 96);
			System.Drawing.Point p169=new System.Drawing.Point (120, 96);
			System.Drawing.Point p172=new System.Drawing.Point (144, 96);
			System.Drawing.Point p175=new System.Drawing.Point (168, 96);
			System.Drawing.Point p178=new System.Drawing.Point (192, 96);
			System.Drawing.Point p181=new System.Drawing.Point (216, 96);
			System.Drawing.Point p184=new System.Drawing.Point (240, 96);
			System.Drawing.Point p187=new System.Drawing.Point (264, 96);
			System.Drawing.Point p190=new System.Drawing.Point (288, 96);
			System.Drawing.Point p193=new System.Drawing.Point (312, 96);
			System.Drawing.Point p196=new System.Drawing.Point (336, 96);
			System.Drawing.Point p199=new System.Drawing.Point (360, 96);
			System.Drawing.Point p202=new System.Drawing.Point (384, 96);
			System.Drawing.Point p205=new System.Drawing.Point (408, 96);
			// Fourth row of cells, y = 112, for data indexes 48 to 63 (offsets 0x30 to 0x3F).
			System.Drawing.Point p208=new System.Drawing.Point (48, 112);
			System.Drawing.Point p211=new System.Drawing.Point (72, 112);
			System.Drawing.Point p214=new System.Drawing.Point (96, 112);
			System.Drawing.Point p217=new System.Drawing.Point (120, 112);
			System.Drawing.Point p220=new System.Drawing.Point (144, 112);
			System.Drawing.Point p223=new System.Drawing.Point (168, 112);
			System.Drawing.Point p226=new System.Drawing.Point (192, 112);
			System.Drawing.Point p229=new System.Drawing.Point (216, 112);
			System.Drawing.Point p232=new System.Drawing.Point (240, 112);
			System.Drawing.Point p235=new System.Drawing.Point (264, 112);
			System.Drawing.Point p238=new System.Drawing.Point (288, 112);
			System.Drawing.Point p241=new System.Drawing.Point (312, 112);
			System.Drawing.Point p244=new System.Drawing.Point (336, 112);
			System.Drawing.Point p247=new System.Drawing.Point (360, 112);
			System.Drawing.Point p250=new System.Drawing.Point (384, 112);
			System.Drawing.Point p253=new System.Drawing.Point (408, 112);
			// Pairs of identical points place the unit label, the address box and the "Address"
			// caption at the same spot inside each group box, keeping both headers the same.
			System.Drawing.Point p256=new System.Drawing.Point (288, 24);
			System.Drawing.Point p259=new System.Drawing.Point (160, 24);
			System.Drawing.Point p262=new System.Drawing.Point (8, 24);
			System.Drawing.Point p265=new System.Drawing.Point (8, 24);
			System.Drawing.Point p268=new System.Drawing.Point (160, 24);
			System.Drawing.Point p271=new System.Drawing.Point (288, 24);
			// Write group position. The read group starts at y = 16 and is 144 high, so it ends at
			// y = 160, just above the write group at y = 168.
			System.Drawing.Point p274=new System.Drawing.Point (8, 168);
			System.Drawing.Point p289=new System.Drawing.Point (8, 16);
			// s3 sizes the write text boxes and s4 the read labels. Both are 24 wide, matching the
			// 24-pixel column step so neighbouring cells touch without overlapping.
			System.Drawing.Size s3=new System.Drawing.Size (24, 19);
			System.Drawing.Size s4=new System.Drawing.Size (24, 16);
			System.Drawing.Size s5=new System.Drawing.Size (128, 16);
			// Address text box size. Its 120-pixel width is far larger than the 24-pixel data
			// boxes, which is what the width filters in the scans rely on.
			System.Drawing.Size s6=new System.Drawing.Size (120, 19);
			System.Drawing.Size s7=new System.Drawing.Size (144, 16);
			System.Drawing.Size s8=new System.Drawing.Size (53, 16);
			System.Drawing.Size s9=new System.Drawing.Size (47, 16);
			System.Drawing.Size s10=new System.Drawing.Size (29, 12);
			System.Drawing.Size s11=new System.Drawing.Size (17, 12);
			// Radio button positions. They sit on the form at the top edge of the matching group
			// box, whose own Text is never set.
			System.Drawing.Point p277=new System.Drawing.Point (16, 168);
			System.Drawing.Point p280=new System.Drawing.Point (16, 16);
			// The single Blue colour given to every read data label. ReceiveData and StartProcess
			// compare label fore colours with Color.Blue to find exactly these 64 labels.
			System.Drawing.Color color1=System.Drawing.Color.Blue;
			// Button sizes and positions. OK at x = 296 is 72 wide and ends at 368, leaving an
			// 8-pixel gap before Cancel at x = 376.
			System.Drawing.Size s12=new System.Drawing.Size (72, 24);
			System.Drawing.Point p283=new System.Drawing.Point (376, 320);
			System.Drawing.Size s13=new System.Drawing.Size (72, 24);
			System.Drawing.Point p286=new System.Drawing.Point (296, 320);
			// All controls are created first and configured afterwards. The creation order here
			// does not affect the Controls index order, which comes from the Controls.Add calls
			// below.
			this.grbEEPROMTestRead = new System.Windows.Forms.GroupBox();
			this.lblROffset00 = new System.Windows.Forms.Label();
			this.lblROffset01 = new System.Windows.Forms.Label();
			this.lblROffset02 = new System.Windows.Forms.Label();
			this.lblROffset03 = new System.Windows.Forms.Label();
			this.lblROffset04 = new System.Windows.Forms.Label();
			this.lblROffset05 = new System.Windows.Forms.Label();
			this.lblROffset06 = new System.Windows.Forms.Label();
			this.lblROffset07 = new System.Windows.Forms.Label();
			this.lblROffset08 = new System.Windows.Forms.Label();
			this.lblROffset09 = new System.Windows.Forms.Label();
			this.lblROffset10 = new System.Windows.Forms.Label();
			this.lblROffset11 = new System.Windows.Forms.Label();
			this.lblROffset12 = new System.Windows.Forms.Label();
			this.lblROffset13 = new System.Windows.Forms.Label();
			this.lblROffset14 = new System.Windows.Forms.Label();
			this.lblROffset15 = new System.Windows.Forms.Label();
			this.lblReadAddress0 = new System.Windows.Forms.Label();
			this.lblReadAddress1 = new System.Windows.Forms.Label();
			this.lblReadAddress2 = new System.Windows.Forms.Label();
			this.lblReadAddress3 = new System.Windows.Forms.Label();
			this.lblReadData00 = new System.Windows.Forms.Label();
			this.lblReadData01 = new System.Windows.Forms.Label();
			this.lblReadData02 = new System.Windows.Forms.Label();
			this.lblReadData03 = new System.Windows.Forms.Label();
			this.lblReadData04 = new System.Windows.Forms.Label();
			this.lblReadData05 = new System.Windows.Forms.Label();
			this.lblReadData06 = new System.Windows.Forms.Label();
			this.lblReadData07 = new System.Windows.Forms.Label();
			this.lblReadData08 = new System.Windows.Forms.Label();
			this.lblReadData09 = new System.Windows.Forms.Label();
			this.lblReadData10 = new System.Windows.Forms.Label();
			this.lblReadData11 = new System.Windows.Forms.Label();
			this.lblReadData12 = new System.Windows.Forms.Label();
			this.lblReadData13 = new System.Windows.Forms.Label();
			this.lblReadData14 = new System.Windows.Forms.Label();
			this.lblReadData15 = new System.Windows.Forms.Label();
			this.lblReadData16 = new System.Windows.Forms.Label();
			this.lblReadData17 = new System.Windows.Forms.Label();
			this.lblReadData18 = new System.Windows.Forms.Label();
			this.lblReadData19 = new System.Windows.Forms.Label();
			this.lblReadData20 = new System.Windows.Forms.Label();
			this.lblReadData21 = new System.Windows.Forms.Label();
			this.lblReadData22 = new System.Windows.Forms.Label();
			this.lblReadData23 = new System.Windows.Forms.Label();
			this.lblReadData24 = new System.Windows.Forms.Label();
			this.lblReadData25 = new System.Windows.Forms.Label();
			this.lblReadData26 = new System.Windows.Forms.Label();
			this.lblReadData27 = new System.Windows.Forms.Label();
			this.lblReadData28 = new System.Windows.Forms.Label();
			this.lblReadData29 = new System.Windows.Forms.Label();
			this.lblReadData30 = new System.Windows.Forms.Label();
			this.lblReadData31 = new System.Windows.Forms.Label();
			this.lblReadData32 = new System.Windows.Forms.Label();
			this.lblReadData33 = new System.Windows.Forms.Label();
			this.lblReadData34 = new System.Windows.Forms.Label();
			this.lblReadData35 = new System.Windows.Forms.Label();
			this.lblReadData36 = new System.Windows.Forms.Label();
			this.lblReadData37 = new System.Windows.Forms.Label();
			this.lblReadData38 = new System.Windows.Forms.Label();
			this.lblReadData39 = new System.Windows.Forms.Label();
			this.lblReadData40 = new System.Windows.Forms.Label();
			this.lblReadData41 = new System.Windows.Forms.Label();
			this.lblReadData42 = new System.Windows.Forms.Label();
			this.lblReadData43 = new System.Windows.Forms.Label();
			this.lblReadData44 = new System.Windows.Forms.Label();
			this.lblReadData45 = new System.Windows.Forms.Label();
			this.lblReadData46 = new System.Windows.Forms.Label();
			this.lblReadData47 = new System.Windows.Forms.Label();
			this.lblReadData48 = new System.Windows.Forms.Label();
			this.lblReadData49 = new System.Windows.Forms.Label();
			this.lblReadData50 = new System.Windows.Forms.Label();
			this.lblReadData51 = new System.Windows.Forms.Label();
			this.lblReadData52 = new System.Windows.Forms.Label();
			this.lblReadData53 = new System.Windows.Forms.Label();
			this.lblReadData54 = new System.Windows.Forms.Label();
			this.lblReadData55 = new System.Windows.Forms.Label();
			this.lblReadData56 = new System.Windows.Forms.Label();
			this.lblReadData57 = new System.Windows.Forms.Label();
			this.lblReadData58 = new System.Windows.Forms.Label();
			this.lblReadData59 = new System.Windows.Forms.Label();
			this.lblReadData60 = new System.Windows.Forms.Label();
			this.lblReadData61 = new System.Windows.Forms.Label();
			this.lblReadData62 = new System.Windows.Forms.Label();
			this.lblReadData63 = new System.Windows.Forms.Label();
			this.lblReadAddressUnit = new System.Windows.Forms.Label();
			this.txtReadAddress = new System.Windows.Forms.TextBox();
			this.lblReadAddressA = new System.Windows.Forms.Label();
			this.grbEEPROMTestWrite = new System.Windows.Forms.GroupBox();
			this.txtWriteData00 = new System.Windows.Forms.TextBox();
			this.txtWriteData01 = new System.Windows.Forms.TextBox();
			this.txtWriteData02 = new System.Windows.Forms.TextBox();
			this.txtWriteData03 = new System.Windows.Forms.TextBox();
			this.txtWriteData04 = new System.Windows.Forms.TextBox();
			this.txtWriteData05 = new System.Windows.Forms.TextBox();
			this.txtWriteData06 = new System.Windows.Forms.TextBox();
			this.txtWriteData07 = new System.Windows.Forms.TextBox();
			this.txtWriteData08 = new System.Windows.Forms.TextBox();
			this.txtWriteData09 = new System.Windows.Forms.TextBox();
			this.txtWriteData10 = new System.Windows.Forms.TextBox();
			this.txtWriteData11 = new System.Windows.Forms.TextBox();
			this.txtWriteData12 = new System.Windows.Forms.TextBox();
			this.txtWriteData13 = new System.Windows.Forms.TextBox();
			this.txtWriteData14 = new System.Windows.Forms.TextBox();
			this.txtWriteData15 = new System.Windows.Forms.TextBox();
			this.txtWriteData16 = new System.Windows.Forms.TextBox();
			this.txtWriteData17 = new System.Windows.Forms.TextBox();
			this.txtWriteData18 = new System.Windows.Forms.TextBox();
			this.txtWriteData19 = new System.Windows.Forms.TextBox();
			this.txtWriteData20 = new System.Windows.Forms.TextBox();
			this.txtWriteData21 = new System.Windows.Forms.TextBox();
			this.txtWriteData22 = new System.Windows.Forms.TextBox();
			this.txtWriteData23 = new System.Windows.Forms.TextBox();
			this.txtWriteData24 = new System.Windows.Forms.TextBox();
			this.txtWriteData25 = new System.Windows.Forms.TextBox();
			this.txtWriteData26 = new System.Windows.Forms.TextBox();
			this.txtWriteData27 = new System.Windows.Forms.TextBox();
			this.txtWriteData28 = new System.Windows.Forms.TextBox();
			this.txtWriteData29 = new System.Windows.Forms.TextBox();
			this.txtWriteData30 = new System.Windows.Forms.TextBox();
			this.txtWriteData31 = new System.Windows.Forms.TextBox();
			this.txtWriteData32 = new System.Windows.Forms.TextBox();
			this.txtWriteData33 = new System.Windows.Forms.TextBox();
			this.txtWriteData34 = new System.Windows.Forms.TextBox();
			this.txtWriteData35 = new System.Windows.Forms.TextBox();
			this.txtWriteData36 = new System.Windows.Forms.TextBox();
			this.txtWriteData37 = new System.Windows.Forms.TextBox();
			this.txtWriteData38 = new System.Windows.Forms.TextBox();
			this.txtWriteData39 = new System.Windows.Forms.TextBox();
			this.txtWriteData40 = new System.Windows.Forms.TextBox();
			this.txtWriteData41 = new System.Windows.Forms.TextBox();
			this.txtWriteData42 = new System.Windows.Forms.TextBox();
			this.txtWriteData43 = new System.Windows.Forms.TextBox();
			this.txtWriteData44 = new System.Windows.Forms.TextBox();
			this.txtWriteData45 = new System.Windows.Forms.TextBox();
			this.txtWriteData46 = new System.Windows.Forms.TextBox();
			this.txtWriteData47 = new System.Windows.Forms.TextBox();
			this.txtWriteData48 = new System.Windows.Forms.TextBox();
			this.txtWriteData49 = new System.Windows.Forms.TextBox();
			this.txtWriteData50 = new System.Windows.Forms.TextBox();
			this.txtWriteData51 = new System.Windows.Forms.TextBox();
			this.txtWriteData52 = new System.Windows.Forms.TextBox();
			this.txtWriteData53 = new System.Windows.Forms.TextBox();
			this.txtWriteData54 = new System.Windows.Forms.TextBox();
			this.txtWriteData55 = new System.Windows.Forms.TextBox();
			this.txtWriteData56 = new System.Windows.Forms.TextBox();
			this.txtWriteData57 = new System.Windows.Forms.TextBox();
			this.txtWriteData58 = new System.Windows.Forms.TextBox();
			this.txtWriteData59 = new System.Windows.Forms.TextBox();
			this.txtWriteData60 = new System.Windows.Forms.TextBox();
			this.txtWriteData61 = new System.Windows.Forms.TextBox();
			this.txtWriteData62 = new System.Windows.Forms.TextBox();
			this.txtWriteData63 = new System.Windows.Forms.TextBox();
			this.lblWriteAddress0 = new System.Windows.Forms.Label();
			this.lblWriteAddress1 = new System.Windows.Forms.Label();
			this.lblWriteAddress2 = new System.Windows.Forms.Label();
			this.lblWriteAddress3 = new System.Windows.Forms.Label();
			this.lblWOffset00 = new System.Windows.Forms.Label();
			this.lblWOffset01 = new System.Windows.Forms.Label();
			this.lblWOffset02 = new System.Windows.Forms.Label();
			this.lblWOffset03 = new System.Windows.Forms.Label();
			this.lblWOffset04 = new System.Windows.Forms.Label();
			this.lblWOffset05 = new System.Windows.Forms.Label();
			this.lblWOffset06 = new System.Windows.Forms.Label();
			this.lblWOffset07 = new System.Windows.Forms.Label();
			this.lblWOffset08 = new System.Windows.Forms.Label();
			this.lblWOffset09 = new System.Windows.Forms.Label();
			this.lblWOffset10 = new System.Windows.Forms.Label();
			this.lblWOffset11 = new System.Windows.Forms.Label();
			this.lblWOffset12 = new System.Windows.Forms.Label();
			this.lblWOffset13 = new System.Windows.Forms.Label();
			this.lblWOffset14 = new System.Windows.Forms.Label();
			this.lblWOffset15 = new System.Windows.Forms.Label();
			this.lblWriteAddressUnit = new System.Windows.Forms.Label();
			this.txtWriteAddress = new System.Windows.Forms.TextBox();
			this.lblWriteAddressA = new System.Windows.Forms.Label();
			this.rdbWrite = new System.Windows.Forms.RadioButton();
			this.rdbRead = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			// Layout is suspended on both groups and the form while properties are set, then
			// resumed once at the end. This avoids a layout pass for each of the many property
			// changes.
			this.grbEEPROMTestRead.SuspendLayout ();
			this.grbEEPROMTestWrite.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// grbEEPROMTestRead
			// 
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset00);
			// The read group's children are added as offset headers, then row labels, then data
			// labels 00 to 63 in order, then the address controls. ControlCollection keeps this
			// add order as its index order, which the fill loops depend on.
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset01);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset02);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset03);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset04);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset05);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset06);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset07);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset08);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset09);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset10);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset11);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset12);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset13);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset14);
			this.grbEEPROMTestRead.Controls.Add (this.lblROffset15);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadAddress0);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadAddress1);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadAddress2);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadAddress3);
			// The 64 data labels start here and are added in numeric order. Because they are the
			// only Blue labels, the n-th Blue child met while walking the list is lblReadDataNN,
			// which is what ReceiveData's counter assumes.
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData00);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData01);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData02);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData03);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData04);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData05);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData06);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData07);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData08);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData09);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData10);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData11);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData12);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData13);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData14);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData15);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData16);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData17);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData18);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData19);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData20);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData21);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData22);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData23);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData24);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData25);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData26);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData27);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData28);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData29);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData30);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData31);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData32);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData33);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData34);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData35);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData36);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData37);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData38);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData39);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData40);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData41);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData42);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData43);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData44);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData45);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData46);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData47);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData48);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData49);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData50);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData51);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData52);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData53);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData54);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData55);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData56);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData57);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData58);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData59);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData60);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData61);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData62);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadData63);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadAddressUnit);
			this.grbEEPROMTestRead.Controls.Add (this.txtReadAddress);
			this.grbEEPROMTestRead.Controls.Add (this.lblReadAddressA);
			// The group box has no Text; the Read radio button placed at its top edge serves as
			// its caption.
			this.grbEEPROMTestRead.Location = p289;
			this.grbEEPROMTestRead.Name = "grbEEPROMTestRead";
			this.grbEEPROMTestRead.Size = s2;
			this.grbEEPROMTestRead.TabIndex = 1;
			// The group box itself is not a tab stop; tabbing moves straight to the controls
			// inside it.
			this.grbEEPROMTestRead.TabStop = false;
			// 
			// lblROffset00
			// 
			this.lblROffset00.AutoSize = true;
			// The first column header goes at p4 (56, 48), one row above the first data row at y =
			// 64.
			this.lblROffset00.Location = p4;
			this.lblROffset00.Name = "lblROffset00";
			this.lblROffset00.Size = s11;
			this.lblROffset00.TabIndex = 0;
			// Offsets are written in hex, so the sixteen headers run +0 to +F.
			this.lblROffset00.Text = "+0";
			// 
			// lblROffset01
			// 
			this.lblROffset01.AutoSize = true;
			this.lblROffset01.Location = p7;
			this.lblROffset01.Name = "lblROffset01";
			this.lblROffset01.Size = s11;
			this.lblROffset01.TabIndex = 0;
			this.lblROffset01.Text = "+1";
			// 
			// lblROffset02
			// 
			this.lblROffset02.AutoSize = true;
			this.lblROffset02.Location = p10;
			this.lblROffset02.Name = "lblROffset02";
			this.lblROffset02.Size = s11;
			this.lblROffset02.TabIndex = 0;
			this.lblROffset02.Text = "+2";
			// 
			// lblROffset03
			// 
			this.lblROffset03.AutoSize = true;
			this.lblROffset03.Location = p13;
			this.lblROffset03.Name = "lblROffset03";
			this.lblROffset03.Size = s11;
			this.lblROffset03.TabIndex = 0;
			this.lblROffset03.Text = "+3";
			// 
			// lblROffset04
			// 
			this.lblROffset04.AutoSize = true;
			this.lblROffset04.Location = p16;
			this.lblROffset04.Name = "lblROffset04";
			this.lblROffset04.Size = s11;
			this.lblROffset04.TabIndex = 0;
			this.lblROffset04.Text = "+4";
			// 
			// lblROffset05
			// 
			this.lblROffset05.AutoSize = true;
			this.lblROffset05.Location = p19;
			this.lblROffset05.Name = "lblROffset05";
			this.lblROffset05.Size = s11;
			this.lblROffset05.TabIndex = 0;
			this.lblROffset05.Text = "+5";
			// 
			// lblROffset06
			// 
			this.lblROffset06.AutoSize = true;
			this.lblROffset06.Location = p22;
			this.lblROffset06.Name = "lblROffset06";
			this.lblROffset06.Size = s11;
			this.lblROffset06.TabIndex = 0;
			this.lblROffset06.Text = "+6";
			// 
			// lblROffset07
			// 
			this.lblROffset07.AutoSize = true;
			this.lblROffset07.Location = p25;
			this.lblROffset07.Name = "lblROffset07";
			this.lblROffset07.Size = s11;
			this.lblROffset07.TabIndex = 0;
			this.lblROffset07.Text = "+7";
			// 
			// lblROffset08
			// 
			this.lblROffset08.AutoSize = true;
			this.lblROffset08.Location = p28;
			this.lblROffset08.Name = "lblROffset08";
			this.lblROffset08.Size = s11;
			this.lblROffset08.TabIndex = 0;
			this.lblROffset08.Text = "+8";
			// 
			// lblROffset09
			// 
			this.lblROffset09.AutoSize = true;
			this.lblROffset09.Location = p31;
			this.lblROffset09.Name = "lblROffset09";
			this.lblROffset09.Size = s11;
			this.lblROffset09.TabIndex = 0;
			this.lblROffset09.Text = "+9";
			// 
			// lblROffset10
			// 
			this.lblROffset10.AutoSize = true;
			this.lblROffset10.Location = p34;
			this.lblROffset10.Name = "lblROffset10";
			this.lblROffset10.Size = s11;
			this.lblROffset10.TabIndex = 0;
			// Offset 10 is shown as +A because the headers use hex digits; the label names stay
			// decimal.
			this.lblROffset10.Text = "+A";
			// 
			// lblROffset11
			// 
			this.lblROffset11.AutoSize = true;
			this.lblROffset11.Location = p37;
			this.lblROffset11.Name = "lblROffset11";
			this.lblROffset11.Size = s11;
			this.lblROffset11.TabIndex = 0;
			this.lblROffset11.Text = "+B";
			// 
			// lblROffset12
			// 
			this.lblROffset12.AutoSize = true;
			this.lblROffset12.Location = p40;
			this.lblROffset12.Name = "lblROffset12";
			this.lblROffset12.Size = s11;
			this.lblROffset12.TabIndex = 0;
			this.lblROffset12.Text = "+C";
			// 
			// lblROffset13
			// 
			this.lblROffset13.AutoSize = true;
			this.lblROffset13.Location = p43;
			this.lblROffset13.Name = "lblROffset13";
			this.lblROffset13.Size = s11;
			this.lblROffset13.TabIndex = 0;
			this.lblROffset13.Text = "+D";
			// 
			// lblROffset14
			// 
			this.lblROffset14.AutoSize = true;
			this.lblROffset14.Location = p46;
			this.lblROffset14.Name = "lblROffset14";
			this.lblROffset14.Size = s11;
			this.lblROffset14.TabIndex = 0;
			this.lblROffset14.Text = "+E";
			// 
			// lblROffset15
			// 
			this.lblROffset15.AutoSize = true;
			this.lblROffset15.Location = p49;
			this.lblROffset15.Name = "lblROffset15";
			this.lblROffset15.Size = s11;
			this.lblROffset15.TabIndex = 0;
			this.lblROffset15.Text = "+F";
			// 
			// lblReadAddress0
			// 
			this.lblReadAddress0.AutoSize = true;
			// Row labels sit left of the grid at x = 16, aligned with the four data rows.
			this.lblReadAddress0.Location = p52;
			this.lblReadAddress0.Name = "lblReadAddress0";
			this.lblReadAddress0.Size = s10;
			this.lblReadAddress0.TabIndex = 0;
			// Initial row addresses assume a start of 0, with rows 0x10 apart. StartProcess resets
			// them to the same values, and each read rewrites them from the real start address.
			this.lblReadAddress0.Text = "0000";
			// 
			// lblReadAddress1
			// 
			this.lblReadAddress1.AutoSize = true;
			this.lblReadAddress1.Location = p55;
			this.lblReadAddress1.Name = "lblReadAddress1";
			this.lblReadAddress1.Size = s10;
			this.lblReadAddress1.TabIndex = 0;
			// Second row begins 0x10 bytes after the start.
			this.lblReadAddress1.Text = "0010";
			// 
			// lblReadAddress2
			// 
			this.lblReadAddress2.AutoSize = true;
			this.lblReadAddress2.Location = p58;
			this.lblReadAddress2.Name = "lblReadAddress2";
			this.lblReadAddress2.Size = s10;
			this.lblReadAddress2.TabIndex = 0;
			this.lblReadAddress2.Text = "0020";
			// 
			// lblReadAddress3
			// 
			this.lblReadAddress3.AutoSize = true;
			this.lblReadAddress3.Location = p61;
			this.lblReadAddress3.Name = "lblReadAddress3";
			this.lblReadAddress3.Size = s10;
			this.lblReadAddress3.TabIndex = 0;
			this.lblReadAddress3.Text = "0030";
			// 
			// lblReadData00
			// 
			this.lblReadData00.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Fixed-pitch font so two-digit hex values line up across columns.
			this.lblReadData00.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			// This Blue fore colour marks the label as a data cell. Giving another label in the
			// group Blue would make it take a byte in ReceiveData's fill loop and shift every
			// later byte by one cell.
			this.lblReadData00.ForeColor = color1;
			// NoControl leaves the input method state alone for this label.
			this.lblReadData00.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData00.Location = p64;
			this.lblReadData00.Name = "lblReadData00";
			this.lblReadData00.Size = s4;
			this.lblReadData00.TabIndex = 0;
			// Right-aligned so values sit against the cell edge, matching the right-aligned write
			// boxes below.
			this.lblReadData00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData01
			// 
			this.lblReadData01.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData01.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData01.ForeColor = color1;
			this.lblReadData01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData01.Location = p67;
			this.lblReadData01.Name = "lblReadData01";
			this.lblReadData01.Size = s4;
			this.lblReadData01.TabIndex = 0;
			this.lblReadData01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData02
			// 
			this.lblReadData02.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData02.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData02.ForeColor = color1;
			this.lblReadData02.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData02.Location = p70;
			this.lblReadData02.Name = "lblReadData02";
			this.lblReadData02.Size = s4;
			this.lblReadData02.TabIndex = 0;
			this.lblReadData02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData03
			// 
			this.lblReadData03.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData03.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData03.ForeColor = color1;
			this.lblReadData03.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData03.Location = p73;
			this.lblReadData03.Name = "lblReadData03";
			this.lblReadData03.Size = s4;
			this.lblReadData03.TabIndex = 0;
			this.lblReadData03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData04
			// 
			this.lblReadData04.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData04.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData04.ForeColor = color1;
			this.lblReadData04.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData04.Location = p76;
			this.lblReadData04.Name = "lblReadData04";
			this.lblReadData04.Size = s4;
			this.lblReadData04.TabIndex = 0;
			this.lblReadData04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData05
			// 
			this.lblReadData05.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData05.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData05.ForeColor = color1;
			this.lblReadData05.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData05.Location = p79;
			this.lblReadData05.Name = "lblReadData05";
			this.lblReadData05.Size = s4;
			this.lblReadData05.TabIndex = 0;
			this.lblReadData05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData06
			// 
			this.lblReadData06.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData06.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData06.ForeColor = color1;
			this.lblReadData06.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData06.Location = p82;
			this.lblReadData06.Name = "lblReadData06";
			this.lblReadData06.Size = s4;
			this.lblReadData06.TabIndex = 0;
			this.lblReadData06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData07
			// 
			this.lblReadData07.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData07.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData07.ForeColor = color1;
			this.lblReadData07.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData07.Location = p85;
			this.lblReadData07.Name = "lblReadData07";
			this.lblReadData07.Size = s4;
			this.lblReadData07.TabIndex = 0;
			this.lblReadData07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData08
			// 
			this.lblReadData08.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData08.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData08.ForeColor = color1;
			this.lblReadData08.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData08.Location = p88;
			this.lblReadData08.Name = "lblReadData08";
			this.lblReadData08.Size = s4;
			this.lblReadData08.TabIndex = 0;
			this.lblReadData08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData09
			// 
			this.lblReadData09.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData09.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData09.ForeColor = color1;
			this.lblReadData09.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData09.Location = p91;
			this.lblReadData09.Name = "lblReadData09";
			this.lblReadData09.Size = s4;
			this.lblReadData09.TabIndex = 0;
			this.lblReadData09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData10
			// 
			this.lblReadData10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData10.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData10.ForeColor = color1;
			this.lblReadData10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData10.Location = p94;
			this.lblReadData10.Name = "lblReadData10";
			this.lblReadData10.Size = s4;
			this.lblReadData10.TabIndex = 0;
			this.lblReadData10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData11
			// 
			this.lblReadData11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData11.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData11.ForeColor = color1;
			this.lblReadData11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData11.Location = p97;
			this.lblReadData11.Name = "lblReadData11";
			this.lblReadData11.Size = s4;
			this.lblReadData11.TabIndex = 0;
			this.lblReadData11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData12
			// 
			this.lblReadData12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData12.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData12.ForeColor = color1;
			this.lblReadData12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData12.Location = p100;
			this.lblReadData12.Name = "lblReadData12";
			this.lblReadData12.Size = s4;
			this.lblReadData12.TabIndex = 0;
			this.lblReadData12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData13
			// 
			this.lblReadData13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData13.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData13.ForeColor = color1;
			this.lblReadData13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData13.Location = p103;
			this.lblReadData13.Name = "lblReadData13";
			this.lblReadData13.Size = s4;
			this.lblReadData13.TabIndex = 0;
			this.lblReadData13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData14
			// 
			this.lblReadData14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData14.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData14.ForeColor = color1;
			this.lblReadData14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData14.Location = p106;
			this.lblReadData14.Name = "lblReadData14";
			this.lblReadData14.Size = s4;
			this.lblReadData14.TabIndex = 0;
			this.lblReadData14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData15
			// 
			this.lblReadData15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData15.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData15.ForeColor = color1;
			this.lblReadData15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData15.Location = p109;
			this.lblReadData15.Name = "lblReadData15";
			this.lblReadData15.Size = s4;
			this.lblReadData15.TabIndex = 0;
			this.lblReadData15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData16
			// 
			this.lblReadData16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData16.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData16.ForeColor = color1;
			this.lblReadData16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			// Second row of read labels starts here at p112, holding bytes at offsets 0x10 to
			// 0x1F.
			this.lblReadData16.Location = p112;
			this.lblReadData16.Name = "lblReadData16";
			this.lblReadData16.Size = s4;
			this.lblReadData16.TabIndex = 0;
			this.lblReadData16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData17
			// 
			this.lblReadData17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData17.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData17.ForeColor = color1;
			this.lblReadData17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData17.Location = p115;
			this.lblReadData17.Name = "lblReadData17";
			this.lblReadData17.Size = s4;
			this.lblReadData17.TabIndex = 0;
			this.lblReadData17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData18
			// 
			this.lblReadData18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData18.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData18.ForeColor = color1;
			this.lblReadData18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData18.Location = p118;
			this.lblReadData18.Name = "lblReadData18";
			this.lblReadData18.Size = s4;
			this.lblReadData18.TabIndex = 0;
			this.lblReadData18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData19
			// 
			this.lblReadData19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData19.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData19.ForeColor = color1;
			this.lblReadData19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData19.Location = p121;
			this.lblReadData19.Name = "lblReadData19";
			this.lblReadData19.Size = s4;
			this.lblReadData19.TabIndex = 0;
			this.lblReadData19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData20
			// 
			this.lblReadData20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData20.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData20.ForeColor = color1;
			this.lblReadData20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData20.Location = p124;
			this.lblReadData20.Name = "lblReadData20";
			this.lblReadData20.Size = s4;
			this.lblReadData20.TabIndex = 0;
			this.lblReadData20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData21
			// 
			this.lblReadData21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData21.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData21.ForeColor = color1;
			this.lblReadData21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData21.Location = p127;
			this.lblReadData21.Name = "lblReadData21";
			this.lblReadData21.Size = s4;
			this.lblReadData21.TabIndex = 0;
			this.lblReadData21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData22
			// 
			this.lblReadData22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData22.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData22.ForeColor = color1;
			this.lblReadData22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData22.Location = p130;
			this.lblReadData22.Name = "lblReadData22";
			this.lblReadData22.Size = s4;
			this.lblReadData22.TabIndex = 0;
			this.lblReadData22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData23
			// 
			this.lblReadData23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData23.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData23.ForeColor = color1;
			this.lblReadData23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData23.Location = p133;
			this.lblReadData23.Name = "lblReadData23";
			this.lblReadData23.Size = s4;
			this.lblReadData23.TabIndex = 0;
			this.lblReadData23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData24
			// 
			this.lblReadData24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData24.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData24.ForeColor = color1;
			this.lblReadData24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData24.Location = p136;
			this.lblReadData24.Name = "lblReadData24";
			this.lblReadData24.Size = s4;
			this.lblReadData24.TabIndex = 0;
			this.lblReadData24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData25
			// 
			this.lblReadData25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData25.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData25.ForeColor = color1;
			this.lblReadData25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData25.Location = p139;
			this.lblReadData25.Name = "lblReadData25";
			this.lblReadData25.Size = s4;
			this.lblReadData25.TabIndex = 0;
			this.lblReadData25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData26
			// 
			this.lblReadData26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData26.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData26.ForeColor = color1;
			this.lblReadData26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData26.Location = p142;
			this.lblReadData26.Name = "lblReadData26";
			this.lblReadData26.Size = s4;
			this.lblReadData26.TabIndex = 0;
			this.lblReadData26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData27
			// 
			this.lblReadData27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData27.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData27.ForeColor = color1;
			this.lblReadData27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData27.Location = p145;
			this.lblReadData27.Name = "lblReadData27";
			this.lblReadData27.Size = s4;
			this.lblReadData27.TabIndex = 0;
			this.lblReadData27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData28
			// 
			this.lblReadData28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData28.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData28.ForeColor = color1;
			this.lblReadData28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData28.Location = p148;
			this.lblReadData28.Name = "lblReadData28";
			this.lblReadData28.Size = s4;
			this.lblReadData28.TabIndex = 0;
			this.lblReadData28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData29
			// 
			this.lblReadData29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData29.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData29.ForeColor = color1;
			this.lblReadData29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData29.Location = p151;
			this.lblReadData29.Name = "lblReadData29";
			this.lblReadData29.Size = s4;
			this.lblReadData29.TabIndex = 0;
			this.lblReadData29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData30
			// 
			this.lblReadData30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData30.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData30.ForeColor = color1;
			this.lblReadData30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData30.Location = p154;
			this.lblReadData30.Name = "lblReadData30";
			this.lblReadData30.Size = s4;
			this.lblReadData30.TabIndex = 0;
			this.lblReadData30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData31
			// 
			this.lblReadData31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData31.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData31.ForeColor = color1;
			this.lblReadData31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData31.Location = p157;
			this.lblReadData31.Name = "lblReadData31";
			this.lblReadData31.Size = s4;
			this.lblReadData31.TabIndex = 0;
			this.lblReadData31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData32
			// 
			this.lblReadData32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData32.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData32.ForeColor = color1;
			this.lblReadData32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			// Third row of read labels starts here at p160, holding offsets 0x20 to 0x2F.
			this.lblReadData32.Location = p160;
			this.lblReadData32.Name = "lblReadData32";
			this.lblReadData32.Size = s4;
			this.lblReadData32.TabIndex = 0;
			this.lblReadData32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData33
			// 
			this.lblReadData33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData33.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData33.ForeColor = color1;
			this.lblReadData33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData33.Location = p163;
			this.lblReadData33.Name = "lblReadData33";
			this.lblReadData33.Size = s4;
			this.lblReadData33.TabIndex = 0;
			this.lblReadData33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData34
			// 
			this.lblReadData34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData34.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData34.ForeColor = color1;
			this.lblReadData34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData34.Location = p166;
			this.lblReadData34.Name = "lblReadData34";
			this.lblReadData34.Size = s4;
			this.lblReadData34.TabIndex = 0;
			this.lblReadData34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData35
			// 
			this.lblReadData35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData35.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData35.ForeColor = color1;
			this.lblReadData35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData35.Location = p169;
			this.lblReadData35.Name = "lblReadData35";
			this.lblReadData35.Size = s4;
			this.lblReadData35.TabIndex = 0;
			this.lblReadData35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData36
			// 
			this.lblReadData36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData36.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData36.ForeColor = color1;
			this.lblReadData36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData36.Location = p172;
			this.lblReadData36.Name = "lblReadData36";
			this.lblReadData36.Size = s4;
			this.lblReadData36.TabIndex = 0;
			this.lblReadData36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData37
			// 
			this.lblReadData37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData37.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData37.ForeColor = color1;
			this.lblReadData37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData37.Location = p175;
			this.lblReadData37.Name = "lblReadData37";
			this.lblReadData37.Size = s4;
			this.lblReadData37.TabIndex = 0;
			this.lblReadData37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData38
			// 
			this.lblReadData38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData38.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData38.ForeColor = color1;
			this.lblReadData38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData38.Location = p178;
			this.lblReadData38.Name = "lblReadData38";
			this.lblReadData38.Size = s4;
			this.lblReadData38.TabIndex = 0;
			this.lblReadData38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData39
			// 
			this.lblReadData39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData39.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData39.ForeColor = color1;
			this.lblReadData39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData39.Location = p181;
			this.lblReadData39.Name = "lblReadData39";
			this.lblReadData39.Size = s4;
			this.lblReadData39.TabIndex = 0;
			this.lblReadData39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData40
			// 
			this.lblReadData40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData40.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData40.ForeColor = color1;
			this.lblReadData40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData40.Location = p184;
			this.lblReadData40.Name = "lblReadData40";
			this.lblReadData40.Size = s4;
			this.lblReadData40.TabIndex = 0;
			this.lblReadData40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData41
			// 
			this.lblReadData41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData41.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData41.ForeColor = color1;
			this.lblReadData41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData41.Location = p187;
			this.lblReadData41.Name = "lblReadData41";
			this.lblReadData41.Size = s4;
			this.lblReadData41.TabIndex = 0;
			this.lblReadData41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData42
			// 
			this.lblReadData42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData42.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData42.ForeColor = color1;
			this.lblReadData42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData42.Location = p190;
			this.lblReadData42.Name = "lblReadData42";
			this.lblReadData42.Size = s4;
			this.lblReadData42.TabIndex = 0;
			this.lblReadData42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData43
			// 
			this.lblReadData43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData43.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData43.ForeColor = color1;
			this.lblReadData43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData43.Location = p193;
			this.lblReadData43.Name = "lblReadData43";
			this.lblReadData43.Size = s4;
			this.lblReadData43.TabIndex = 0;
			this.lblReadData43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData44
			// 
			this.lblReadData44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData44.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData44.ForeColor = color1;
			this.lblReadData44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData44.Location = p196;
			this.lblReadData44.Name = "lblReadData44";
			this.lblReadData44.Size = s4;
			this.lblReadData44.TabIndex = 0;
			this.lblReadData44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData45
			// 
			this.lblReadData45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData45.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData45.ForeColor = color1;
			this.lblReadData45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData45.Location = p199;
			this.lblReadData45.Name = "lblReadData45";
			this.lblReadData45.Size = s4;
			this.lblReadData45.TabIndex = 0;
			this.lblReadData45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData46
			// 
			this.lblReadData46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData46.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData46.ForeColor = color1;
			this.lblReadData46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData46.Location = p202;
			this.lblReadData46.Name = "lblReadData46";
			this.lblReadData46.Size = s4;
			this.lblReadData46.TabIndex = 0;
			this.lblReadData46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData47
			// 
			this.lblReadData47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData47.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData47.ForeColor = color1;
			this.lblReadData47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData47.Location = p205;
			this.lblReadData47.Name = "lblReadData47";
			this.lblReadData47.Size = s4;
			this.lblReadData47.TabIndex = 0;
			this.lblReadData47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData48
			// 
			this.lblReadData48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData48.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData48.ForeColor = color1;
			this.lblReadData48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			// Fourth row of read labels starts here at p208, holding offsets 0x30 to 0x3F.
			this.lblReadData48.Location = p208;
			this.lblReadData48.Name = "lblReadData48";
			this.lblReadData48.Size = s4;
			this.lblReadData48.TabIndex = 0;
			this.lblReadData48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData49
			// 
			this.lblReadData49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData49.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData49.ForeColor = color1;
			this.lblReadData49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData49.Location = p211;
			this.lblReadData49.Name = "lblReadData49";
			this.lblReadData49.Size = s4;
			this.lblReadData49.TabIndex = 0;
			this.lblReadData49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData50
			// 
			this.lblReadData50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData50.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData50.ForeColor = color1;
			this.lblReadData50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData50.Location = p214;
			this.lblReadData50.Name = "lblReadData50";
			this.lblReadData50.Size = s4;
			this.lblReadData50.TabIndex = 0;
			this.lblReadData50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData51
			// 
			this.lblReadData51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData51.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData51.ForeColor = color1;
			this.lblReadData51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData51.Location = p217;
			this.lblReadData51.Name = "lblReadData51";
			this.lblReadData51.Size = s4;
			this.lblReadData51.TabIndex = 0;
			this.lblReadData51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData52
			// 
			this.lblReadData52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData52.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData52.ForeColor = color1;
			this.lblReadData52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData52.Location = p220;
			this.lblReadData52.Name = "lblReadData52";
			this.lblReadData52.Size = s4;
			this.lblReadData52.TabIndex = 0;
			this.lblReadData52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData53
			// 
			this.lblReadData53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData53.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData53.ForeColor = color1;
			this.lblReadData53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData53.Location = p223;
			this.lblReadData53.Name = "lblReadData53";
			this.lblReadData53.Size = s4;
			this.lblReadData53.TabIndex = 0;
			this.lblReadData53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData54
			// 
			this.lblReadData54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData54.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData54.ForeColor = color1;
			this.lblReadData54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData54.Location = p226;
			this.lblReadData54.Name = "lblReadData54";
			this.lblReadData54.Size = s4;
			this.lblReadData54.TabIndex = 0;
			this.lblReadData54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData55
			// 
			this.lblReadData55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData55.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData55.ForeColor = color1;
			this.lblReadData55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData55.Location = p229;
			this.lblReadData55.Name = "lblReadData55";
			this.lblReadData55.Size = s4;
			this.lblReadData55.TabIndex = 0;
			this.lblReadData55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData56
			// 
			this.lblReadData56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData56.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData56.ForeColor = color1;
			this.lblReadData56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData56.Location = p232;
			this.lblReadData56.Name = "lblReadData56";
			this.lblReadData56.Size = s4;
			this.lblReadData56.TabIndex = 0;
			this.lblReadData56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData57
			// 
			this.lblReadData57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData57.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData57.ForeColor = color1;
			this.lblReadData57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData57.Location = p235;
			this.lblReadData57.Name = "lblReadData57";
			this.lblReadData57.Size = s4;
			this.lblReadData57.TabIndex = 0;
			this.lblReadData57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData58
			// 
			this.lblReadData58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData58.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData58.ForeColor = color1;
			this.lblReadData58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData58.Location = p238;
			this.lblReadData58.Name = "lblReadData58";
			this.lblReadData58.Size = s4;
			this.lblReadData58.TabIndex = 0;
			this.lblReadData58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData59
			// 
			this.lblReadData59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData59.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData59.ForeColor = color1;
			this.lblReadData59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData59.Location = p241;
			this.lblReadData59.Name = "lblReadData59";
			this.lblReadData59.Size = s4;
			this.lblReadData59.TabIndex = 0;
			this.lblReadData59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData60
			// 
			this.lblReadData60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData60.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData60.ForeColor = color1;
			this.lblReadData60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData60.Location = p244;
			this.lblReadData60.Name = "lblReadData60";
			this.lblReadData60.Size = s4;
			this.lblReadData60.TabIndex = 0;
			this.lblReadData60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData61
			// 
			this.lblReadData61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData61.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData61.ForeColor = color1;
			this.lblReadData61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData61.Location = p247;
			this.lblReadData61.Name = "lblReadData61";
			this.lblReadData61.Size = s4;
			this.lblReadData61.TabIndex = 0;
			this.lblReadData61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData62
			// 
			this.lblReadData62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData62.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData62.ForeColor = color1;
			this.lblReadData62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData62.Location = p250;
			this.lblReadData62.Name = "lblReadData62";
			this.lblReadData62.Size = s4;
			this.lblReadData62.TabIndex = 0;
			this.lblReadData62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadData63
			// 
			this.lblReadData63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblReadData63.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadData63.ForeColor = color1;
			this.lblReadData63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadData63.Location = p253;
			this.lblReadData63.Name = "lblReadData63";
			this.lblReadData63.Size = s4;
			this.lblReadData63.TabIndex = 0;
			this.lblReadData63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReadAddressUnit
			// 
			this.lblReadAddressUnit.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			// ControlText rather than Blue keeps this unit label out of the data label scans.
			this.lblReadAddressUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblReadAddressUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadAddressUnit.Location = p256;
			this.lblReadAddressUnit.Name = "lblReadAddressUnit";
			this.lblReadAddressUnit.Size = s5;
			this.lblReadAddressUnit.TabIndex = 0;
			// "H" after the address box marks the entered address as hexadecimal.
			this.lblReadAddressUnit.Text = "H";
			this.lblReadAddressUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtReadAddress
			// 
			this.txtReadAddress.Location = p259;
			// Four hex digits limit the typed start address to 0000 to FFFF.
			this.txtReadAddress.MaxLength = 4;
			this.txtReadAddress.Name = "txtReadAddress";
			this.txtReadAddress.Size = s6;
			// Tab index 2 puts the read address box right after the Read radio button.
			this.txtReadAddress.TabIndex = 2;
			// Key presses go through LimitKeyInput, which uppercases each character and lets
			// CControls decide whether to drop it.
			this.txtReadAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			// Entering the box selects its whole text, so typing replaces the old address.
			this.txtReadAddress.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// lblReadAddressA
			// 
			this.lblReadAddressA.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblReadAddressA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblReadAddressA.Location = p262;
			this.lblReadAddressA.Name = "lblReadAddressA";
			this.lblReadAddressA.Size = s7;
			this.lblReadAddressA.TabIndex = 0;
			// Caption left of the address box, at the group's top-left.
			this.lblReadAddressA.Text = "Address";
			this.lblReadAddressA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grbEEPROMTestWrite
			// 
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData00);
			// The write group's first children are txtWriteData00 to 63, in numeric order, with 00
			// added on the line above. SetWriteStart and ReceiveData count qualifying children
			// from index 0, so box n always pairs with astrBuf[n].
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData01);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData02);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData03);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData04);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData05);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData06);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData07);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData08);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData09);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData10);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData11);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData12);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData13);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData14);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData15);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData16);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData17);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData18);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData19);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData20);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData21);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData22);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData23);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData24);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData25);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData26);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData27);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData28);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData29);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData30);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData31);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData32);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData33);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData34);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData35);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData36);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData37);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData38);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData39);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData40);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData41);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData42);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData43);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData44);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData45);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData46);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData47);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData48);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData49);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData50);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData51);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData52);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData53);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData54);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData55);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData56);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData57);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData58);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData59);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData60);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData61);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData62);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteData63);
			// After the 64 data boxes come row labels, headers and the address controls.
			// txtWriteAddress is also a TextBox, which is why the scans filter by width as well as
			// by type.
			this.grbEEPROMTestWrite.Controls.Add (this.lblWriteAddress0);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWriteAddress1);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWriteAddress2);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWriteAddress3);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset00);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset01);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset02);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset03);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset04);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset05);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset06);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset07);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset08);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset09);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset10);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset11);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset12);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset13);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset14);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWOffset15);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWriteAddressUnit);
			this.grbEEPROMTestWrite.Controls.Add (this.txtWriteAddress);
			this.grbEEPROMTestWrite.Controls.Add (this.lblWriteAddressA);
			// Placed below the read group at (8, 168).
			this.grbEEPROMTestWrite.Location = p274;
			this.grbEEPROMTestWrite.Name = "grbEEPROMTestWrite";
			this.grbEEPROMTestWrite.Size = s2;
			// Group tab index 4 places it after the read group and its address box in tab order.
			this.grbEEPROMTestWrite.TabIndex = 4;
			this.grbEEPROMTestWrite.TabStop = false;
			// 
			// txtWriteData00
			// 
			this.txtWriteData00.Location = p64;
			// Two hex digits per box limit each value to one byte, 00 to FF.
			this.txtWriteData00.MaxLength = 2;
			this.txtWriteData00.Name = "txtWriteData00";
			this.txtWriteData00.Size = s3;
			// Tab indexes 6 to 69 follow the cell order, so Tab moves left to right along a row
			// and then to the next row.
			this.txtWriteData00.TabIndex = 6;
			// Each byte starts as FF; StartProcess puts this value back every time the form opens.
			this.txtWriteData00.Text = "FF";
			// Right alignment keeps one-digit entries against the cell's right edge.
			this.txtWriteData00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// The same key filter and select-on-enter handlers are attached to every data box and
			// both address boxes.
			this.txtWriteData00.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData00.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData01
			// 
			this.txtWriteData01.Location = p67;
			this.txtWriteData01.MaxLength = 2;
			this.txtWriteData01.Name = "txtWriteData01";
			this.txtWriteData01.Size = s3;
			this.txtWriteData01.TabIndex = 7;
			this.txtWriteData01.Text = "FF";
			this.txtWriteData01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData01.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData01.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData02
			// 
			this.txtWriteData02.Location = p70;
			this.txtWriteData02.MaxLength = 2;
			this.txtWriteData02.Name = "txtWriteData02";
			this.txtWriteData02.Size = s3;
			this.txtWriteData02.TabIndex = 8;
			this.txtWriteData02.Text = "FF";
			this.txtWriteData02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData02.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData02.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData03
			// 
			this.txtWriteData03.Location = p73;
			this.txtWriteData03.MaxLength = 2;
			this.txtWriteData03.Name = "txtWriteData03";
			this.txtWriteData03.Size = s3;
			this.txtWriteData03.TabIndex = 9;
			this.txtWriteData03.Text = "FF";
			this.txtWriteData03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData03.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData03.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData04
			// 
			this.txtWriteData04.Location = p76;
			this.txtWriteData04.MaxLength = 2;
			this.txtWriteData04.Name = "txtWriteData04";
			this.txtWriteData04.Size = s3;
			this.txtWriteData04.TabIndex = 10;
			this.txtWriteData04.Text = "FF";
			this.txtWriteData04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData04.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData04.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData05
			// 
			this.txtWriteData05.Location = p79;
			this.txtWriteData05.MaxLength = 2;
			this.txtWriteData05.Name = "txtWriteData05";
			this.txtWriteData05.Size = s3;
			this.txtWriteData05.TabIndex = 11;
			this.txtWriteData05.Text = "FF";
			this.txtWriteData05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData05.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData05.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData06
			// 
			this.txtWriteData06.Location = p82;
			this.txtWriteData06.MaxLength = 2;
			this.txtWriteData06.Name = "txtWriteData06";
			this.txtWriteData06.Size = s3;
			this.txtWriteData06.TabIndex = 12;
			this.txtWriteData06.Text = "FF";
			this.txtWriteData06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData06.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData06.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData07
			// 
			this.txtWriteData07.Location = p85;
			this.txtWriteData07.MaxLength = 2;
			this.txtWriteData07.Name = "txtWriteData07";
			this.txtWriteData07.Size = s3;
			this.txtWriteData07.TabIndex = 13;
			this.txtWriteData07.Text = "FF";
			this.txtWriteData07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData07.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData07.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData08
			// 
			this.txtWriteData08.Location = p88;
			this.txtWriteData08.MaxLength = 2;
			this.txtWriteData08.Name = "txtWriteData08";
			this.txtWriteData08.Size = s3;
			this.txtWriteData08.TabIndex = 14;
			this.txtWriteData08.Text = "FF";
			this.txtWriteData08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData08.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData08.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData09
			// 
			this.txtWriteData09.Location = p91;
			this.txtWriteData09.MaxLength = 2;
			this.txtWriteData09.Name = "txtWriteData09";
			this.txtWriteData09.Size = s3;
			this.txtWriteData09.TabIndex = 15;
			this.txtWriteData09.Text = "FF";
			this.txtWriteData09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData09.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData09.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData10
			// 
			this.txtWriteData10.Location = p94;
			this.txtWriteData10.MaxLength = 2;
			this.txtWriteData10.Name = "txtWriteData10";
			this.txtWriteData10.Size = s3;
			this.txtWriteData10.TabIndex = 16;
			this.txtWriteData10.Text = "FF";
			this.txtWriteData10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData10.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData10.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData11
			// 
			this.txtWriteData11.Location = p97;
			this.txtWriteData11.MaxLength = 2;
			this.txtWriteData11.Name = "txtWriteData11";
			this.txtWriteData11.Size = s3;
			this.txtWriteData11.TabIndex = 17;
			this.txtWriteData11.Text = "FF";
			this.txtWriteData11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData11.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData11.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData12
			// 
			this.txtWriteData12.Location = p100;
			this.txtWriteData12.MaxLength = 2;
			this.txtWriteData12.Name = "txtWriteData12";
			this.txtWriteData12.Size = s3;
			this.txtWriteData12.TabIndex = 18;
			this.txtWriteData12.Text = "FF";
			this.txtWriteData12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData12.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData12.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData13
			// 
			this.txtWriteData13.Location = p103;
			this.txtWriteData13.MaxLength = 2;
			this.txtWriteData13.Name = "txtWriteData13";
			this.txtWriteData13.Size = s3;
			this.txtWriteData13.TabIndex = 19;
			this.txtWriteData13.Text = "FF";
			this.txtWriteData13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData13.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData13.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData14
			// 
			this.txtWriteData14.Location = p106;
			this.txtWriteData14.MaxLength = 2;
			this.txtWriteData14.Name = "txtWriteData14";
			this.txtWriteData14.Size = s3;
			this.txtWriteData14.TabIndex = 20;
			this.txtWriteData14.Text = "FF";
			this.txtWriteData14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData14.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData14.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData15
			// 
			this.txtWriteData15.Location = p109;
			this.txtWriteData15.MaxLength = 2;
			this.txtWriteData15.Name = "txtWriteData15";
			this.txtWriteData15.Size = s3;
			this.txtWriteData15.TabIndex = 21;
			this.txtWriteData15.Text = "FF";
			this.txtWriteData15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData15.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData15.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData16
			// 
			this.txtWriteData16.Location = p112;
			// Second row of write boxes starts here, for bytes at offsets 0x10 to 0x1F.
			this.txtWriteData16.MaxLength = 2;
			this.txtWriteData16.Name = "txtWriteData16";
			this.txtWriteData16.Size = s3;
			this.txtWriteData16.TabIndex = 22;
			this.txtWriteData16.Text = "FF";
			this.txtWriteData16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData16.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData16.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData17
			// 
			this.txtWriteData17.Location = p115;
			this.txtWriteData17.MaxLength = 2;
			this.txtWriteData17.Name = "txtWriteData17";
			this.txtWriteData17.Size = s3;
			this.txtWriteData17.TabIndex = 23;
			this.txtWriteData17.Text = "FF";
			this.txtWriteData17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData17.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData17.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData18
			// 
			this.txtWriteData18.Location = p118;
			this.txtWriteData18.MaxLength = 2;
			this.txtWriteData18.Name = "txtWriteData18";
			this.txtWriteData18.Size = s3;
			this.txtWriteData18.TabIndex = 24;
			this.txtWriteData18.Text = "FF";
			this.txtWriteData18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData18.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData18.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData19
			// 
			this.txtWriteData19.Location = p121;
			this.txtWriteData19.MaxLength = 2;
			this.txtWriteData19.Name = "txtWriteData19";
			this.txtWriteData19.Size = s3;
			this.txtWriteData19.TabIndex = 25;
			this.txtWriteData19.Text = "FF";
			this.txtWriteData19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData19.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData19.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData20
			// 
			this.txtWriteData20.Location = p124;
			this.txtWriteData20.MaxLength = 2;
			this.txtWriteData20.Name = "txtWriteData20";
			this.txtWriteData20.Size = s3;
			this.txtWriteData20.TabIndex = 26;
			this.txtWriteData20.Text = "FF";
			this.txtWriteData20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData20.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData20.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData21
			// 
			this.txtWriteData21.Location = p127;
			this.txtWriteData21.MaxLength = 2;
			this.txtWriteData21.Name = "txtWriteData21";
			this.txtWriteData21.Size = s3;
			this.txtWriteData21.TabIndex = 27;
			this.txtWriteData21.Text = "FF";
			this.txtWriteData21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData21.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData21.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData22
			// 
			this.txtWriteData22.Location = p130;
			this.txtWriteData22.MaxLength = 2;
			this.txtWriteData22.Name = "txtWriteData22";
			this.txtWriteData22.Size = s3;
			this.txtWriteData22.TabIndex = 28;
			this.txtWriteData22.Text = "FF";
			this.txtWriteData22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData22.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData22.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData23
			// 
			this.txtWriteData23.Location = p133;
			this.txtWriteData23.MaxLength = 2;
			this.txtWriteData23.Name = "txtWriteData23";
			this.txtWriteData23.Size = s3;
			this.txtWriteData23.TabIndex = 29;
			this.txtWriteData23.Text = "FF";
			this.txtWriteData23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData23.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData23.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData24
			// 
			this.txtWriteData24.Location = p136;
			this.txtWriteData24.MaxLength = 2;
			this.txtWriteData24.Name = "txtWriteData24";
			this.txtWriteData24.Size = s3;
			this.txtWriteData24.TabIndex = 30;
			this.txtWriteData24.Text = "FF";
			this.txtWriteData24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData24.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData24.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData25
			// 
			this.txtWriteData25.Location = p139;
			this.txtWriteData25.MaxLength = 2;
			this.txtWriteData25.Name = "txtWriteData25";
			this.txtWriteData25.Size = s3;
			this.txtWriteData25.TabIndex = 31;
			this.txtWriteData25.Text = "FF";
			this.txtWriteData25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData25.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData25.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData26
			// 
			this.txtWriteData26.Location = p142;
			this.txtWriteData26.MaxLength = 2;
			this.txtWriteData26.Name = "txtWriteData26";
			this.txtWriteData26.Size = s3;
			this.txtWriteData26.TabIndex = 32;
			this.txtWriteData26.Text = "FF";
			this.txtWriteData26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData26.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData26.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData27
			// 
			this.txtWriteData27.Location = p145;
			this.txtWriteData27.MaxLength = 2;
			this.txtWriteData27.Name = "txtWriteData27";
			this.txtWriteData27.Size = s3;
			this.txtWriteData27.TabIndex = 33;
			this.txtWriteData27.Text = "FF";
			this.txtWriteData27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData27.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData27.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData28
			// 
			this.txtWriteData28.Location = p148;
			this.txtWriteData28.MaxLength = 2;
			this.txtWriteData28.Name = "txtWriteData28";
			this.txtWriteData28.Size = s3;
			this.txtWriteData28.TabIndex = 34;
			this.txtWriteData28.Text = "FF";
			this.txtWriteData28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData28.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData28.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData29
			// 
			this.txtWriteData29.Location = p151;
			this.txtWriteData29.MaxLength = 2;
			this.txtWriteData29.Name = "txtWriteData29";
			this.txtWriteData29.Size = s3;
			this.txtWriteData29.TabIndex = 35;
			this.txtWriteData29.Text = "FF";
			this.txtWriteData29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData29.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData29.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData30
			// 
			this.txtWriteData30.Location = p154;
			this.txtWriteData30.MaxLength = 2;
			this.txtWriteData30.Name = "txtWriteData30";
			this.txtWriteData30.Size = s3;
			this.txtWriteData30.TabIndex = 36;
			this.txtWriteData30.Text = "FF";
			this.txtWriteData30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData30.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData30.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData31
			// 
			this.txtWriteData31.Location = p157;
			this.txtWriteData31.MaxLength = 2;
			this.txtWriteData31.Name = "txtWriteData31";
			this.txtWriteData31.Size = s3;
			this.txtWriteData31.TabIndex = 37;
			this.txtWriteData31.Text = "FF";
			this.txtWriteData31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData31.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData31.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData32
			// 
			this.txtWriteData32.Location = p160;
			// Third row of write boxes starts here, for offsets 0x20 to 0x2F.
			this.txtWriteData32.MaxLength = 2;
			this.txtWriteData32.Name = "txtWriteData32";
			this.txtWriteData32.Size = s3;
			this.txtWriteData32.TabIndex = 38;
			this.txtWriteData32.Text = "FF";
			this.txtWriteData32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData32.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData32.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData33
			// 
			this.txtWriteData33.Location = p163;
			this.txtWriteData33.MaxLength = 2;
			this.txtWriteData33.Name = "txtWriteData33";
			this.txtWriteData33.Size = s3;
			this.txtWriteData33.TabIndex = 39;
			this.txtWriteData33.Text = "FF";
			this.txtWriteData33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData33.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData33.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData34
			// 
			this.txtWriteData34.Location = p166;
			this.txtWriteData34.MaxLength = 2;
			this.txtWriteData34.Name = "txtWriteData34";
			this.txtWriteData34.Size = s3;
			this.txtWriteData34.TabIndex = 40;
			this.txtWriteData34.Text = "FF";
			this.txtWriteData34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData34.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData34.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData35
			// 
			this.txtWriteData35.Location = p169;
			this.txtWriteData35.MaxLength = 2;
			this.txtWriteData35.Name = "txtWriteData35";
			this.txtWriteData35.Size = s3;
			this.txtWriteData35.TabIndex = 41;
			this.txtWriteData35.Text = "FF";
			this.txtWriteData35.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData35.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData35.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData36
			// 
			this.txtWriteData36.Location = p172;
			this.txtWriteData36.MaxLength = 2;
			this.txtWriteData36.Name = "txtWriteData36";
			this.txtWriteData36.Size = s3;
			this.txtWriteData36.TabIndex = 42;
			this.txtWriteData36.Text = "FF";
			this.txtWriteData36.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData36.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData36.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData37
			// 
			this.txtWriteData37.Location = p175;
			this.txtWriteData37.MaxLength = 2;
			this.txtWriteData37.Name = "txtWriteData37";
			this.txtWriteData37.Size = s3;
			this.txtWriteData37.TabIndex = 43;
			this.txtWriteData37.Text = "FF";
			this.txtWriteData37.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData37.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData37.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData38
			// 
			this.txtWriteData38.Location = p178;
			this.txtWriteData38.MaxLength = 2;
			this.txtWriteData38.Name = "txtWriteData38";
			this.txtWriteData38.Size = s3;
			this.txtWriteData38.TabIndex = 44;
			this.txtWriteData38.Text = "FF";
			this.txtWriteData38.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData38.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData38.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData39
			// 
			this.txtWriteData39.Location = p181;
			this.txtWriteData39.MaxLength = 2;
			this.txtWriteData39.Name = "txtWriteData39";
			this.txtWriteData39.Size = s3;
			this.txtWriteData39.TabIndex = 45;
			this.txtWriteData39.Text = "FF";
			this.txtWriteData39.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData39.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData39.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData40
			// 
			this.txtWriteData40.Location = p184;
			this.txtWriteData40.MaxLength = 2;
			this.txtWriteData40.Name = "txtWriteData40";
			this.txtWriteData40.Size = s3;
			this.txtWriteData40.TabIndex = 46;
			this.txtWriteData40.Text = "FF";
			this.txtWriteData40.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData40.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData40.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData41
			// 
			this.txtWriteData41.Location = p187;
			this.txtWriteData41.MaxLength = 2;
			this.txtWriteData41.Name = "txtWriteData41";
			this.txtWriteData41.Size = s3;
			this.txtWriteData41.TabIndex = 47;
			this.txtWriteData41.Text = "FF";
			this.txtWriteData41.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData41.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData41.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData42
			// 
			this.txtWriteData42.Location = p190;
			this.txtWriteData42.MaxLength = 2;
			this.txtWriteData42.Name = "txtWriteData42";
			this.txtWriteData42.Size = s3;
			this.txtWriteData42.TabIndex = 48;
			this.txtWriteData42.Text = "FF";
			this.txtWriteData42.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData42.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData42.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData43
			// 
			this.txtWriteData43.Location = p193;
			this.txtWriteData43.MaxLength = 2;
			this.txtWriteData43.Name = "txtWriteData43";
			this.txtWriteData43.Size = s3;
			this.txtWriteData43.TabIndex = 49;
			this.txtWriteData43.Text = "FF";
			this.txtWriteData43.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData43.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData43.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData44
			// 
			this.txtWriteData44.Location = p196;
			this.txtWriteData44.MaxLength = 2;
			this.txtWriteData44.Name = "txtWriteData44";
			this.txtWriteData44.Size = s3;
			this.txtWriteData44.TabIndex = 50;
			this.txtWriteData44.Text = "FF";
			this.txtWriteData44.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData44.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData44.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData45
			// 
			this.txtWriteData45.Location = p199;
			this.txtWriteData45.MaxLength = 2;
			this.txtWriteData45.Name = "txtWriteData45";
			this.txtWriteData45.Size = s3;
			this.txtWriteData45.TabIndex = 51;
			this.txtWriteData45.Text = "FF";
			this.txtWriteData45.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData45.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData45.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData46
			// 
			this.txtWriteData46.Location = p202;
			this.txtWriteData46.MaxLength = 2;
			this.txtWriteData46.Name = "txtWriteData46";
			this.txtWriteData46.Size = s3;
			this.txtWriteData46.TabIndex = 52;
			this.txtWriteData46.Text = "FF";
			this.txtWriteData46.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData46.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData46.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData47
			// 
			this.txtWriteData47.Location = p205;
			this.txtWriteData47.MaxLength = 2;
			this.txtWriteData47.Name = "txtWriteData47";
			this.txtWriteData47.Size = s3;
			this.txtWriteData47.TabIndex = 53;
			this.txtWriteData47.Text = "FF";
			this.txtWriteData47.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData47.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData47.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData48
			// 
			this.txtWriteData48.Location = p208;
			// Fourth row of write boxes starts here, for offsets 0x30 to 0x3F.
			this.txtWriteData48.MaxLength = 2;
			this.txtWriteData48.Name = "txtWriteData48";
			this.txtWriteData48.Size = s3;
			this.txtWriteData48.TabIndex = 54;
			this.txtWriteData48.Text = "FF";
			this.txtWriteData48.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData48.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData48.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData49
			// 
			this.txtWriteData49.Location = p211;
			this.txtWriteData49.MaxLength = 2;
			this.txtWriteData49.Name = "txtWriteData49";
			this.txtWriteData49.Size = s3;
			this.txtWriteData49.TabIndex = 55;
			this.txtWriteData49.Text = "FF";
			this.txtWriteData49.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData49.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData49.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData50
			// 
			this.txtWriteData50.Location = p214;
			this.txtWriteData50.MaxLength = 2;
			this.txtWriteData50.Name = "txtWriteData50";
			this.txtWriteData50.Size = s3;
			this.txtWriteData50.TabIndex = 56;
			this.txtWriteData50.Text = "FF";
			this.txtWriteData50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData50.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData50.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData51
			// 
			this.txtWriteData51.Location = p217;
			this.txtWriteData51.MaxLength = 2;
			this.txtWriteData51.Name = "txtWriteData51";
			this.txtWriteData51.Size = s3;
			this.txtWriteData51.TabIndex = 57;
			this.txtWriteData51.Text = "FF";
			this.txtWriteData51.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData51.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData51.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData52
			// 
			this.txtWriteData52.Location = p220;
			this.txtWriteData52.MaxLength = 2;
			this.txtWriteData52.Name = "txtWriteData52";
			this.txtWriteData52.Size = s3;
			this.txtWriteData52.TabIndex = 58;
			this.txtWriteData52.Text = "FF";
			this.txtWriteData52.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData52.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData52.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData53
			// 
			this.txtWriteData53.Location = p223;
			this.txtWriteData53.MaxLength = 2;
			this.txtWriteData53.Name = "txtWriteData53";
			this.txtWriteData53.Size = s3;
			this.txtWriteData53.TabIndex = 59;
			this.txtWriteData53.Text = "FF";
			this.txtWriteData53.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData53.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData53.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData54
			// 
			this.txtWriteData54.Location = p226;
			this.txtWriteData54.MaxLength = 2;
			this.txtWriteData54.Name = "txtWriteData54";
			this.txtWriteData54.Size = s3;
			this.txtWriteData54.TabIndex = 60;
			this.txtWriteData54.Text = "FF";
			this.txtWriteData54.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData54.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData54.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData55
			// 
			this.txtWriteData55.Location = p229;
			this.txtWriteData55.MaxLength = 2;
			this.txtWriteData55.Name = "txtWriteData55";
			this.txtWriteData55.Size = s3;
			this.txtWriteData55.TabIndex = 61;
			this.txtWriteData55.Text = "FF";
			this.txtWriteData55.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData55.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData55.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData56
			// 
			this.txtWriteData56.Location = p232;
			this.txtWriteData56.MaxLength = 2;
			this.txtWriteData56.Name = "txtWriteData56";
			this.txtWriteData56.Size = s3;
			this.txtWriteData56.TabIndex = 62;
			this.txtWriteData56.Text = "FF";
			this.txtWriteData56.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData56.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData56.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData57
			// 
			this.txtWriteData57.Location = p235;
			this.txtWriteData57.MaxLength = 2;
			this.txtWriteData57.Name = "txtWriteData57";
			this.txtWriteData57.Size = s3;
			this.txtWriteData57.TabIndex = 63;
			this.txtWriteData57.Text = "FF";
			this.txtWriteData57.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData57.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData57.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData58
			// 
			this.txtWriteData58.Location = p238;
			this.txtWriteData58.MaxLength = 2;
			this.txtWriteData58.Name = "txtWriteData58";
			this.txtWriteData58.Size = s3;
			this.txtWriteData58.TabIndex = 64;
			this.txtWriteData58.Text = "FF";
			this.txtWriteData58.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData58.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData58.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData59
			// 
			this.txtWriteData59.Location = p241;
			this.txtWriteData59.MaxLength = 2;
			this.txtWriteData59.Name = "txtWriteData59";
			this.txtWriteData59.Size = s3;
			this.txtWriteData59.TabIndex = 65;
			this.txtWriteData59.Text = "FF";
			this.txtWriteData59.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData59.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData59.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData60
			// 
			this.txtWriteData60.Location = p244;
			this.txtWriteData60.MaxLength = 2;
			this.txtWriteData60.Name = "txtWriteData60";
			this.txtWriteData60.Size = s3;
			this.txtWriteData60.TabIndex = 66;
			this.txtWriteData60.Text = "FF";
			this.txtWriteData60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData60.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData60.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData61
			// 
			this.txtWriteData61.Location = p247;
			this.txtWriteData61.MaxLength = 2;
			this.txtWriteData61.Name = "txtWriteData61";
			this.txtWriteData61.Size = s3;
			this.txtWriteData61.TabIndex = 67;
			this.txtWriteData61.Text = "FF";
			this.txtWriteData61.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData61.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData61.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData62
			// 
			this.txtWriteData62.Location = p250;
			this.txtWriteData62.MaxLength = 2;
			this.txtWriteData62.Name = "txtWriteData62";
			this.txtWriteData62.Size = s3;
			this.txtWriteData62.TabIndex = 68;
			this.txtWriteData62.Text = "FF";
			this.txtWriteData62.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData62.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData62.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// txtWriteData63
			// 
			this.txtWriteData63.Location = p253;
			this.txtWriteData63.MaxLength = 2;
			this.txtWriteData63.Name = "txtWriteData63";
			this.txtWriteData63.Size = s3;
			this.txtWriteData63.TabIndex = 69;
			this.txtWriteData63.Text = "FF";
			this.txtWriteData63.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWriteData63.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteData63.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// lblWriteAddress0
			// 
			this.lblWriteAddress0.AutoSize = true;
			// Write row labels reuse the read row positions so both grids match.
			this.lblWriteAddress0.Location = p52;
			this.lblWriteAddress0.Name = "lblWriteAddress0";
			this.lblWriteAddress0.Size = s10;
			this.lblWriteAddress0.TabIndex = 0;
			this.lblWriteAddress0.Text = "0000";
			// 
			// lblWriteAddress1
			// 
			this.lblWriteAddress1.AutoSize = true;
			this.lblWriteAddress1.Location = p55;
			this.lblWriteAddress1.Name = "lblWriteAddress1";
			this.lblWriteAddress1.Size = s10;
			this.lblWriteAddress1.TabIndex = 0;
			this.lblWriteAddress1.Text = "0010";
			// 
			// lblWriteAddress2
			// 
			this.lblWriteAddress2.AutoSize = true;
			this.lblWriteAddress2.Location = p58;
			this.lblWriteAddress2.Name = "lblWriteAddress2";
			this.lblWriteAddress2.Size = s10;
			this.lblWriteAddress2.TabIndex = 0;
			this.lblWriteAddress2.Text = "0020";
			// 
			// lblWriteAddress3
			// 
			this.lblWriteAddress3.AutoSize = true;
			this.lblWriteAddress3.Location = p61;
			this.lblWriteAddress3.Name = "lblWriteAddress3";
			this.lblWriteAddress3.Size = s10;
			this.lblWriteAddress3.TabIndex = 0;
			this.lblWriteAddress3.Text = "0030";
			// 
			// lblWOffset00
			// 
			this.lblWOffset00.AutoSize = true;
			// Write column headers reuse the read header positions.
			this.lblWOffset00.Location = p4;
			this.lblWOffset00.Name = "lblWOffset00";
			this.lblWOffset00.Size = s11;
			this.lblWOffset00.TabIndex = 0;
			this.lblWOffset00.Text = "+0";
			// 
			// lblWOffset01
			// 
			this.lblWOffset01.AutoSize = true;
			this.lblWOffset01.Location = p7;
			this.lblWOffset01.Name = "lblWOffset01";
			this.lblWOffset01.Size = s11;
			this.lblWOffset01.TabIndex = 0;
			this.lblWOffset01.Text = "+1";
			// 
			// lblWOffset02
			// 
			this.lblWOffset02.AutoSize = true;
			this.lblWOffset02.Location = p10;
			this.lblWOffset02.Name = "lblWOffset02";
			this.lblWOffset02.Size = s11;
			this.lblWOffset02.TabIndex = 0;
			this.lblWOffset02.Text = "+2";
			// 
			// lblWOffset03
			// 
			this.lblWOffset03.AutoSize = true;
			this.lblWOffset03.Location = p13;
			this.lblWOffset03.Name = "lblWOffset03";
			this.lblWOffset03.Size = s11;
			this.lblWOffset03.TabIndex = 0;
			this.lblWOffset03.Text = "+3";
			// 
			// lblWOffset04
			// 
			this.lblWOffset04.AutoSize = true;
			this.lblWOffset04.Location = p16;
			this.lblWOffset04.Name = "lblWOffset04";
			this.lblWOffset04.Size = s11;
			this.lblWOffset04.TabIndex = 0;
			this.lblWOffset04.Text = "+4";
			// 
			// lblWOffset05
			// 
			this.lblWOffset05.AutoSize = true;
			this.lblWOffset05.Location = p19;
			this.lblWOffset05.Name = "lblWOffset05";
			this.lblWOffset05.Size = s11;
			this.lblWOffset05.TabIndex = 0;
			this.lblWOffset05.Text = "+5";
			// 
			// lblWOffset06
			// 
			this.lblWOffset06.AutoSize = true;
			this.lblWOffset06.Location = p22;
			this.lblWOffset06.Name = "lblWOffset06";
			this.lblWOffset06.Size = s11;
			this.lblWOffset06.TabIndex = 0;
			this.lblWOffset06.Text = "+6";
			// 
			// lblWOffset07
			// 
			this.lblWOffset07.AutoSize = true;
			this.lblWOffset07.Location = p25;
			this.lblWOffset07.Name = "lblWOffset07";
			this.lblWOffset07.Size = s11;
			this.lblWOffset07.TabIndex = 0;
			this.lblWOffset07.Text = "+7";
			// 
			// lblWOffset08
			// 
			this.lblWOffset08.AutoSize = true;
			this.lblWOffset08.Location = p28;
			this.lblWOffset08.Name = "lblWOffset08";
			this.lblWOffset08.Size = s11;
			this.lblWOffset08.TabIndex = 0;
			this.lblWOffset08.Text = "+8";
			// 
			// lblWOffset09
			// 
			this.lblWOffset09.AutoSize = true;
			this.lblWOffset09.Location = p31;
			this.lblWOffset09.Name = "lblWOffset09";
			this.lblWOffset09.Size = s11;
			this.lblWOffset09.TabIndex = 0;
			this.lblWOffset09.Text = "+9";
			// 
			// lblWOffset10
			// 
			this.lblWOffset10.AutoSize = true;
			this.lblWOffset10.Location = p34;
			this.lblWOffset10.Name = "lblWOffset10";
			this.lblWOffset10.Size = s11;
			this.lblWOffset10.TabIndex = 0;
			this.lblWOffset10.Text = "+A";
			// 
			// lblWOffset11
			// 
			this.lblWOffset11.AutoSize = true;
			this.lblWOffset11.Location = p37;
			this.lblWOffset11.Name = "lblWOffset11";
			this.lblWOffset11.Size = s11;
			this.lblWOffset11.TabIndex = 0;
			this.lblWOffset11.Text = "+B";
			// 
			// lblWOffset12
			// 
			this.lblWOffset12.AutoSize = true;
			this.lblWOffset12.Location = p40;
			this.lblWOffset12.Name = "lblWOffset12";
			this.lblWOffset12.Size = s11;
			this.lblWOffset12.TabIndex = 0;
			this.lblWOffset12.Text = "+C";
			// 
			// lblWOffset13
			// 
			this.lblWOffset13.AutoSize = true;
			this.lblWOffset13.Location = p43;
			this.lblWOffset13.Name = "lblWOffset13";
			this.lblWOffset13.Size = s11;
			this.lblWOffset13.TabIndex = 0;
			this.lblWOffset13.Text = "+D";
			// 
			// lblWOffset14
			// 
			this.lblWOffset14.AutoSize = true;
			this.lblWOffset14.Location = p46;
			this.lblWOffset14.Name = "lblWOffset14";
			this.lblWOffset14.Size = s11;
			this.lblWOffset14.TabIndex = 0;
			this.lblWOffset14.Text = "+E";
			// 
			// lblWOffset15
			// 
			this.lblWOffset15.AutoSize = true;
			this.lblWOffset15.Location = p49;
			this.lblWOffset15.Name = "lblWOffset15";
			this.lblWOffset15.Size = s11;
			this.lblWOffset15.TabIndex = 0;
			this.lblWOffset15.Text = "+F";
			// 
			// lblWriteAddressUnit
			// 
			this.lblWriteAddressUnit.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			// ControlText keeps this label visually distinct from the Blue data cells.
			this.lblWriteAddressUnit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblWriteAddressUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWriteAddressUnit.Location = p271;
			this.lblWriteAddressUnit.Name = "lblWriteAddressUnit";
			this.lblWriteAddressUnit.Size = s5;
			this.lblWriteAddressUnit.TabIndex = 0;
			this.lblWriteAddressUnit.Text = "H";
			this.lblWriteAddressUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWriteAddress
			// 
			this.txtWriteAddress.Location = p268;
			// Same four-hex-digit limit as the read address.
			this.txtWriteAddress.MaxLength = 4;
			this.txtWriteAddress.Name = "txtWriteAddress";
			this.txtWriteAddress.Size = s6;
			// Tab index 5 puts the write address right after the write group in tab order.
			this.txtWriteAddress.TabIndex = 5;
			this.txtWriteAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.LimitKeyInput);
			this.txtWriteAddress.Enter += new System.EventHandler (this.SelectAllText);
			// 
			// lblWriteAddressA
			// 
			this.lblWriteAddressA.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F);
			this.lblWriteAddressA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWriteAddressA.Location = p265;
			this.lblWriteAddressA.Name = "lblWriteAddressA";
			this.lblWriteAddressA.Size = s7;
			this.lblWriteAddressA.TabIndex = 0;
			this.lblWriteAddressA.Text = "Address";
			this.lblWriteAddressA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rdbWrite
			// 
			this.rdbWrite.AutoSize = true;
			// Placed on the form at the top edge of the write group, serving as that group's
			// caption.
			this.rdbWrite.Location = p277;
			this.rdbWrite.Name = "rdbWrite";
			this.rdbWrite.Size = s8;
			// Highest tab index on the form, so the Write radio button comes last in tab order.
			this.rdbWrite.TabIndex = 72;
			// Both radio buttons are tab stops, so each can be reached by Tab even though they
			// share a container.
			this.rdbWrite.TabStop = true;
			this.rdbWrite.Text = "Write";
			this.rdbWrite.UseVisualStyleBackColor = true;
			// Both radio buttons use Click rather than CheckedChanged, so the group enabling
			// changes when the user picks a mode. Setting Checked from code, as StartProcess does,
			// does not run rdb_Click.
			this.rdbWrite.Click += new System.EventHandler (this.rdb_Click);
			// 
			// rdbRead
			// 
			this.rdbRead.AutoSize = true;
			// Placed at the top edge of the read group, where it serves as that group's caption.
			this.rdbRead.Location = p280;
			this.rdbRead.Name = "rdbRead";
			this.rdbRead.Size = s9;
			// Tab index 0 makes Read the first control in tab order.
			this.rdbRead.TabIndex = 0;
			this.rdbRead.TabStop = true;
			this.rdbRead.Text = "Read";
			this.rdbRead.UseVisualStyleBackColor = true;
			this.rdbRead.Click += new System.EventHandler (this.rdb_Click);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			// OK sits left of Cancel on the bottom edge.
			this.btnOK.Location = p286;
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = s12;
			// OK and Cancel come after the 64 write boxes in tab order.
			this.btnOK.TabIndex = 70;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// SetWriteStart handles both read and write; the name does not limit it to writes.
			this.btnOK.Click += new System.EventHandler (this.SetWriteStart);
			// 
			// btnCancel
			// 
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = p283;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = s13;
			// Cancel follows OK in tab order.
			this.btnCancel.TabIndex = 71;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// Cancel runs CloseForm, which hides the form rather than closing it.
			this.btnCancel.Click += new System.EventHandler (this.CloseForm);
			// 
			// frmMainteEEPROMTest
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = sf1;
			// Font-based scaling resizes the layout if the form's font differs from the design
			// baseline.
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = s1;
			// Top-level children are the two buttons, the two radio buttons and the two group
			// boxes. InitFormSetting and StartProcess scan this list for GroupBox children.
			this.Controls.Add (this.btnOK);
			this.Controls.Add (this.btnCancel);
			this.Controls.Add (this.rdbRead);
			this.Controls.Add (this.rdbWrite);
			this.Controls.Add (this.grbEEPROMTestWrite);
			this.Controls.Add (this.grbEEPROMTestRead);
			// Without a control box there is no title-bar close button; Cancel and Escape are the
			// ways out.
			this.ControlBox = false;
			this.Font = new System.Drawing.Font ("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (128)));
			// Fixed dialog border with no maximise or minimise, so the grid layout cannot be
			// resized.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			// KeyPreview lets FormKeyDown see Escape before the focused child control handles it.
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMainteEEPROMTest";
			// Kept off the taskbar; it is opened from the main window's menu.
			this.ShowInTaskbar = false;
			// Manual start position uses the form's Location property instead of a system-chosen
			// position.
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "EEPROM Test";
			// Form-level KeyDown handles Escape through FormKeyDown.
			this.KeyDown += new System.Windows.Forms.KeyEventHandler (this.FormKeyDown);
			// Layout is resumed without an immediate pass, then PerformLayout lays each container
			// out once with all properties set.
			this.grbEEPROMTestRead.ResumeLayout (false);
			this.grbEEPROMTestRead.PerformLayout ();
			this.grbEEPROMTestWrite.ResumeLayout (false);
			this.grbEEPROMTestWrite.PerformLayout ();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		#endregion


		/// <summary>
		/// フォーム画面の初期設定
		/// </summary>
		private void InitFormSetting ()
		{
			// ushort counters index the control collections; each count is cast to ushort for the
			// comparison.
			ushort	unintI, unintJ;
			CControls	objFixForm = null;

			// A fresh CControls helper is created for this setup.
			objFixForm = new CControls ();
			// Room for four blocks of 16 bytes. Every entry is null until the first write collects
			// the boxes or the first read fills it.
			astrBuf = new string[64] ;

			// The form's enum value becomes its identity in SendCommand, RemoveCmdQue and
			// EnableMenuBar calls. The same ID must be used in all of them.
			uintFormID = (ushort)CDrareVex.WinForm.frmMainteEEPROMTest;

			// Applies the shared font settings to the form before the tagging loop below reads
			// control widths.
			objFixForm.SetFont (this);

			// Both address boxes are tagged HEX by name, because they are too wide to pass the
			// width filter in the loop below.
			txtReadAddress.Tag = "HEX";
			txtWriteAddress.Tag = "HEX";
			// Walks only the form's direct children, looking for the two group boxes; controls
			// nested deeper are not reached.
			for (unintI = 0; unintI < (ushort)this.Controls.Count; unintI++)
			{
				// Matches on the exact short type name, so only plain GroupBox instances qualify,
				// not subclasses.
				if (this.Controls[unintI].GetType ().Name == "GroupBox")
				{
					for (unintJ = 0; unintJ < (ushort)this.Controls[unintI].Controls.Count; unintJ++)
					{
						// Only text boxes narrower than the address box qualify. With the designer
						// sizes, 24 against 120, these are exactly the 64 write data boxes; the
						// read group holds no other TextBox.
						if (this.Controls[unintI].Controls[unintJ].GetType ().Name == "TextBox" && this.Controls[unintI].Controls[unintJ].Width < txtReadAddress.Width)
						{
							// Marks each data box as hexadecimal input, the same as the two
							// address boxes, so every box wired to LimitKeyInput carries this tag.
							this.Controls[unintI].Controls[unintJ].Tag = "HEX";
						}
					}
				}
			}
		}


		/// <summary>
		/// データライト開始処理
		/// </summary>
		private void SetWriteStart (object sender, EventArgs e)
		{
			// Counter for walking the form's direct children in the write branch.
			ushort	unintI;
			CControls	objFixForm = null;

			// CControls supplies the input checks, message boxes and enabling used below.
			objFixForm = new CControls ();

			//読込み処理の場合
			if (rdbRead.Checked == true)
			{
				//入力に誤りがあるか？
				if (objFixForm.ExistsInvalidText (txtReadAddress) == true)
				{
					//入力誤りがあるときは、エラーメッセージを表示する
					objFixForm.ShowMsgBoxConfirmOK ((int)CDrareVex.ErrorMessage.W001, this.Text);
				}
				else
				{
					//問い合わせメッセージを表示する
					if (objFixForm.ShowMsgBoxConfirmOK ((int)CDrareVex.ErrorMessage.I006, this.Text) == true)
					{
						//コマンド送信パラメータのセット
						CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eAddress] = Convert.ToInt64 (txtReadAddress.Text, 16);
						// The start address above is parsed as base-16 into a long; for example
						// "1A0" becomes 416. The block counter starts at 0 so ReceiveData puts the
						// first reply in astrBuf[0..15] and in row label 0, adding 16 per later
						// block. It is stored as a byte because ReceiveData reads it back with
						// Convert.ToByte.
						CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter] = System.Convert.ToByte(0);

						//実行中は、フォームを使用禁止に設定する
						this.Cursor = Cursors.WaitCursor;
						// The whole form is disabled with a wait cursor while the four-block
						// exchange runs, so no second request can start. ReceiveData enables the
						// controls again after the fourth block.
						objFixForm.EnableControls (this, false);

						//コマンド送信処理を行う
						SetSendCommand (1, 1);
					}
				}
			}
			else
			{
				//データ書込み用データのチェック

				//各データのセット

				//入力に誤りがあるか？
				for (unintI = 0; unintI < (ushort)this.Controls.Count; unintI++)
				{
					// Finds the write group by its Name string, so renaming the control would make
					// this loop collect nothing.
					if (this.Controls[unintI].Name == "grbEEPROMTestWrite")
					{
						// Counter into astrBuf, advanced only for qualifying data boxes so the
						// index equals the box number.
						ushort		unintJ;
						// Reset to 0 inside the group match, so collection always starts at
						// astrBuf[0].
						ushort		uintReadAddCount = 0;
		
						// Walks the group's children in add order, which starts with
						// txtWriteData00 to 63.
						for (unintJ = 0; unintJ < (ushort)this.Controls[unintI].Controls.Count; unintJ++)
						{
							// Same width filter as InitFormSetting, so only the 64 data boxes are
							// collected and txtWriteAddress is skipped.
							if (this.Controls[unintI].Controls[unintJ].GetType ().Name == "TextBox" && this.Controls[unintI].Controls[unintJ].Width < txtReadAddress.Width)
							{
								// Any invalid input that ExistsInvalidText reports shows W001 and
								// returns at once. Neither gobjParam nor the command queue has
								// been touched yet, though astrBuf may already hold some of the
								// new texts.
								if (objFixForm.ExistsInvalidText (this) == true)
								{
									//入力誤りがあるときは、エラーメッセージを表示する
									objFixForm.ShowMsgBoxConfirmOK ((int)CDrareVex.ErrorMessage.W001, this.Text);
									// Leaves without asking for confirmation and without disabling
									// the form.
									return;
								}
								else
								{
									// Stores the box text unchanged; parsing to a number happens
									// only when a block is loaded into gobjParam.
									astrBuf[uintReadAddCount] = this.Controls[unintI].Controls[unintJ].Text;
									// At most 64 boxes pass the filter, so the index stays within
									// astrBuf's 64 entries.
									uintReadAddCount++;
								}
							}
						}
					}
				}

				//問い合わせメッセージを表示する
				if (objFixForm.ShowMsgBoxConfirmOK ((int)CDrareVex.ErrorMessage.I006, this.Text) == true)
				{
					//コマンド送信パラメータのセット
					CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eAddress] = Convert.ToInt64 (txtWriteAddress.Text, 16);
					// As in the read branch, the address is parsed from hex and the block counter
					// starts at 0. The write reply handler uses that counter to choose which 16
					// entries of astrBuf go out next.
					CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter] = System.Convert.ToByte(0);

					// Only the first block, astrBuf[0..15], is loaded now. ReceiveData loads
					// blocks 1 to 3 one at a time as each reply comes back.
					for (unintI = 0; unintI < 16; unintI++)
					{
						// Each two-digit string is parsed as hex, for example "0A" to 10 and "FF"
						// to 255, into the consecutive slots from eWriteData00.
						CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eWriteData00 + unintI] = Convert.ToInt32 (astrBuf[unintI], 16);
					}

					//実行中は、フォームを使用禁止に設定する
					this.Cursor = Cursors.WaitCursor;
					// The form stays disabled until ReceiveData handles the fourth write reply.
					objFixForm.EnableControls (this, false);

					//コマンド送信処理を行う
					SetSendCommand (2, 1);
				}
			}
		}


		/// <summary>
		/// コマンドセット処理
		/// </summary>
		private void SetSendCommand (byte ubyt1stSortNo, byte ubytSendNum)
		{
			// Starts at 0. A sort number other than 1 or 2 leaves it at 0 on the first pass, or at
			// the previous command on later passes.
			byte				ubytCommand = default(byte);
			byte ubytSortNo;
			byte ubytCounter;
			byte[] ubytParam;
			CHart.dgtSendToRecv	objSendToRecv = null;
			CHart				objHart = null;

			objSendToRecv = null;
			ubytParam = null;
			// A new CHart is created for every send; ReceiveData also creates its own.
			objHart = new CHart ();
			// The callback is bound to ReceiveData. ReceiveData checks InvokeRequired, so it also
			// works when called from a thread other than the UI thread.
			objSendToRecv = new CHart.dgtSendToRecv (ReceiveData);

			// The eight-byte parameter array stays all zero here. The address, counter and data
			// bytes this form prepares are placed in CDrareVex.gobjParam instead.
			ubytParam = new byte[8];
			// The sort number travels with each command and comes back as ReceiveData's first
			// argument, where it selects the read or write handling.
			ubytSortNo = ubyt1stSortNo;

			// Queues ubytSendNum commands with sort numbers counting up from the first one. Every
			// call in this file passes 1, so one command is queued per call and each block waits
			// for the previous reply.
			for (ubytCounter = 0; ubytCounter < ubytSendNum; ubytCounter++, ubytSortNo++)
			{
				// Maps the sort number to a command: 1 reads and 2 writes. ReceiveData's switch
				// uses the same two numbers.
				switch (ubytSortNo)
				{
					// Sort number 1 selects the read command used by SetWriteStart's read branch
					// and by each later read block.
					case 1:
						ubytCommand = (byte)CDrareVex.enumHARTCommand.eReadMatrix;
						break;
					// Sort number 2 selects the write command used for each of the four write
					// blocks.
					case 2:
						ubytCommand = (byte)CDrareVex.enumHARTCommand.eWriteMatrix;
						break;
				}

				//コマンドをＨＡＲＴ通信スレッドにセットする
				objHart.SendCommand (this.uintFormID, ubytCommand, ubytParam, objSendToRecv, ubytSortNo);
			}
		}


		/// <summary>
		/// ＨＡＲＴ通信スレッドから受け取ったデータの表示処理
		/// </summary>
		private void ReceiveData (byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
		{
			ushort	unintI;
			ushort	unintJ;
			int		intTemp;
			CControls	objFixForm = null;
			Object[]	objParam = null;
			int intMod;
			CHart.dgtSendToRecv	objSendToRecv = null;
			CHart				objHart = null;
			CGeneral objGeneral = null;
			// Helpers are created on every call, including the marshalling path that uses none of
			// them.
			objHart = new CHart ();
			objFixForm = new CControls ();
			objGeneral = new CGeneral ();

			//フォームが新しく創られた場合は、コントロールの階層を調査する迄
			//時間がかかってしまう為、ありえないことではあるがその対策
			if (this.InvokeRequired == true)
			{
				// Calls from a non-UI thread are re-sent through Invoke with the same three
				// arguments, and the re-entered call then takes the else branch. If the form has
				// been disposed in the meantime, the ObjectDisposedException is swallowed and that
				// reply is dropped.
				try
				{
					//デリゲートの定義（データを送った場合自分自身を呼ぶ）
					objSendToRecv = new CHart.dgtSendToRecv (ReceiveData);

					// Arguments are packed in the delegate's parameter order: sort number, command
					// number, response code.
					objParam = new Object[3] { ubytSortNo, ubytCmdNo, ubytResCode };
	
					// Invoke blocks the calling thread until the UI thread has finished handling
					// this reply.
					this.Invoke (objSendToRecv, objParam);
				}
				catch (ObjectDisposedException)
				{

				}
			}
			else
			{
				// Branches on the sort number that SetSendCommand attached: 1 is a read block and
				// 2 a write block. Only case 0 breaks out to the cleanup after the switch; the
				// other cases return.
				switch (ubytSortNo)
				{
					// Sort number 0 falls through to the code after the switch, which removes this
					// form's queued commands, enables the form and shows the response-code
					// message.
					case 0:

						//放送なので何もしない
						break;

					// Read reply. The counter in gobjParam says which of the four 16-byte blocks
					// this reply belongs to.
					case 1:			//EEPROM READ
						//int 4byte
						intTemp = Convert.ToInt32 (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eAddress]);
						// The row address is start + counter × 16; for counter 0 the start is used
						// as it is. For example, start 0x01F0 with counter 3 gives 0x01F0 + 48 =
						// 0x0220.
						if (Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) > 0)
						{
							intTemp += Convert.ToInt32(Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) * 16);
						}

						// Picks the row label for this block. A counter above 3 matches no case
						// and updates no label.
						switch (Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]))
						{
							case 0:
								intMod = intTemp;
								// X4 writes at least four uppercase hex digits. Larger values
								// print in full, so 0xFFF0 + 0x30 = 0x10020 shows as "10020".
								lblReadAddress0.Text = intMod.ToString ("X4");
								intMod = intTemp;
								// The write grid's row label gets the same address, so after a
								// read both grids show the same rows.
								lblWriteAddress0.Text = intMod.ToString ("X4");
								break;
							case 1:
								intMod = intTemp;
								lblReadAddress1.Text = intMod.ToString ("X4");
								intMod = intTemp;
								lblWriteAddress1.Text = intMod.ToString ("X4");
								break;
							case 2:
								intMod = intTemp;
								lblReadAddress2.Text = intMod.ToString ("X4");
								intMod = intTemp;
								lblWriteAddress2.Text = intMod.ToString ("X4");
								break;
							case 3:
								intMod = intTemp;
								lblReadAddress3.Text = intMod.ToString ("X4");
								intMod = intTemp;
								lblWriteAddress3.Text = intMod.ToString ("X4");
								break;
						}

						// Copies the 16 values this reply left in eWriteData00 to 15 into this
						// block's slots of astrBuf. With counter 2, offset 5 goes to astrBuf[37],
						// and the value 171 is stored as "AB".
						for (unintI = 0; unintI < 16; unintI++)
						{
							intTemp = Convert.ToInt32 (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eWriteData00 + unintI]);
							intMod = intTemp;
							astrBuf[unintI + (Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) * 16)] = intMod.ToString ("X2");

						}

						//最後の取得ブロックまで、Read処理を繰返す
						CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter] = (byte)(Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) + 1);
						// The counter has just been advanced. Values 1 to 3 queue the next read
						// with the same sort number, so four requests in all cover bytes 0 to 63.
						// At 4 the grids are filled.
						if (Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) < 4)
						{
							// Queues the next block; this handler runs again when its reply
							// arrives.
							SetSendCommand (ubytSortNo, 1);
						}
						else
						{
							// After the fourth block, astrBuf is copied into the read labels, then
							// into the write boxes.
							for (unintI = 0; unintI < (ushort)this.Controls.Count; unintI++)
							{
								// Finds the read group by its Name string.
								if (this.Controls[unintI].Name == "grbEEPROMTestRead")
								{
									// Index into astrBuf, advanced once per Blue label filled.
									ushort uintReadAddCount = 0;
					
									for (unintJ = 0; unintJ < (ushort)this.Controls[unintI].Controls.Count; unintJ++)
									{
										// Only labels are considered here; the address text box is
										// skipped by type.
										if (this.Controls[unintI].Controls[unintJ].GetType().Name == "Label")
										{
											System.Drawing.Color objColor = System.Drawing.Color.Blue;
											// Blue marks the 64 data labels. Headers, row labels
											// and the unit label have other colours and are passed
											// over without using up a buffer entry.
											if (this.Controls[unintI].Controls[unintJ].ForeColor == objColor)
											{
												// The n-th Blue label, which is lblReadDataNN by add
												// order, gets astrBuf[n].
												this.Controls[unintI].Controls[unintJ].Text =  astrBuf[uintReadAddCount];
												// The counter stops at 63, and the loop breaks after
												// the 64th label is filled, so no index past
												// astrBuf's end is read.
												if (uintReadAddCount < 63)
												{
													uintReadAddCount++;
												}
												else
												{
													break;
												}
											}
										}
									}
								}
							}
							// The same 64 bytes also go into the write boxes, so a block just read
							// can be edited and written back without retyping.
							for (unintI = 0; unintI < (ushort)this.Controls.Count; unintI++)
							{
								if (this.Controls[unintI].Name == "grbEEPROMTestWrite")
								{
									ushort uintReadAddCount = 0;
					
									for (unintJ = 0; unintJ < (ushort)this.Controls[unintI].Controls.Count; unintJ++)
									{
										// Same width filter as elsewhere, so only the data boxes
										// receive bytes and the address box is left alone.
										if (this.Controls[unintI].Controls[unintJ].GetType ().Name == "TextBox" && this.Controls[unintI].Controls[unintJ].Width < txtReadAddress.Width)
										{
											this.Controls[unintI].Controls[unintJ].Text =  astrBuf[uintReadAddCount];
											if (uintReadAddCount < 63)
											{
												uintReadAddCount++;
											}
											else
											{
												break;
											}
										}
									}
								}
							}

							// Both address boxes are rewritten from the stored start as four hex
							// digits; for example, a typed "1A" becomes "001A".
							intTemp = Convert.ToInt32 (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eAddress]);
							intMod = intTemp;
							txtReadAddress.Text = intMod.ToString ("X4");
							intTemp = Convert.ToInt32 (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eAddress]);
							intMod = intTemp;
							txtWriteAddress.Text = intMod.ToString ("X4");

							//コントロールを使用可にセット
							this.Cursor = Cursors.Default;
							// Enabling all controls would also enable the write group, so the next
							// two lines put back read-mode enabling afterwards.
							objFixForm.EnableControls (this, true);
							grbEEPROMTestRead.Enabled = true;
							grbEEPROMTestWrite.Enabled = false;
							// Focus returns to OK, which is also the AcceptButton, so Enter
							// repeats the read.
							btnOK.Focus ();
							//終了を知らせるメッセージを表示する
							objFixForm.ShowMsgBoxConfirmOK ((int)CDrareVex.ErrorMessage.I015, this.Text);
						}
						// Returns before the cleanup after the switch, so the response-code
						// message and RemoveCmdQue are not run for read replies.
						return;

					// Write reply. The counter says which block was just sent.
					case 2:			//EEPROM WRITE
						// Stores the values now in eWriteData00 to 15 back into this block's slots
						// of astrBuf as two-digit hex, before the counter moves on.
						for (unintI = 0; unintI < 16; unintI++)
						{
							intTemp = Convert.ToInt32 (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eWriteData00 + unintI]);
							intMod = intTemp;
							astrBuf[unintI + (Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) * 16)] = intMod.ToString ("X2");
						}

						//最後の取得ブロックまで、Write処理を繰返す
						CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter] = (byte)(Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) + 1);
						// The counter has just been advanced. Values 1 to 3 load and queue the
						// next block; at 4 the write is complete.
						if (Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) < 4)
						{
							for (unintI = 0; unintI < 16; unintI++)
							{
								// Loads the next block from astrBuf[counter × 16 .. counter × 16 +
								// 15]. For example, after block 0 the counter is 1 and
								// astrBuf[16..31] is parsed from hex into eWriteData00 to 15.
								CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eWriteData00 + unintI] = System.Convert.ToInt32 (astrBuf[(Convert.ToByte (CDrareVex.gobjParam[(int)CDrareVex.enumMainteEEPROMTest.eSequenceCounter]) * 16) + unintI], 16);
							}
							// Queues the next write with the same sort number; its reply comes
							// back to this case.
							SetSendCommand (ubytSortNo, 1);
						}
						else
						{
							// After the fourth block, the write boxes are refreshed from astrBuf,
							// which now holds the values stored from gobjParam during each reply.
							for (unintI = 0; unintI < (ushort)this.Controls.Count; unintI++)
							{
								if (this.Controls[unintI].Name == "grbEEPROMTestWrite")
								{
									ushort uintReadAddCount = 0;
					
									for (unintJ = 0; unintJ < (ushort)this.Controls[unintI].Controls.Count; unintJ++)
									{
										// Same width filter, so only the 64 data boxes are
										// refreshed.
										if (this.Controls[unintI].Controls[unintJ].GetType ().Name == "TextBox" && this.Controls[unintI].Controls[unintJ].Width < txtReadAddress.Width)
										{
											this.Controls[unintI].Controls[unintJ].Text =  astrBuf[uintReadAddCount];
											if (uintReadAddCount < 63)
											{
												uintReadAddCount++;
											}
											else
											{
												break;
											}
										}
									}
								}
							}
							//コントロールを使用可にセット
							this.Cursor = Cursors.Default;
							// After enabling everything, write-mode enabling is put back so the
							// user stays in write mode.
							objFixForm.EnableControls (this, true);
							grbEEPROMTestRead.Enabled = false;
							grbEEPROMTestWrite.Enabled = true;
							// Focus moves to Cancel rather than OK after a write, so pressing
							// Enter right after a write does not repeat it.
							btnCancel.Focus ();
							//終了を知らせるメッセージを表示する
							objFixForm.ShowMsgBoxConfirmOK ((int)CDrareVex.ErrorMessage.I015, this.Text);
						}
						// Like the read case, returns before the cleanup after the switch.
						return;

					// Any other sort number returns without changing the form.
					default :
						return;
				}

			//返信コマンドをキューから削除する
			objHart.RemoveCmdQue (this.uintFormID);

			//コントロールを使用可にセット
			this.Cursor = Cursors.Default;
			// Reached only from case 0. Controls are enabled without choosing a group, then focus
			// goes to Cancel before the response-code message.
			objFixForm.EnableControls (this, true);
			btnCancel.Focus ();

			//エラー（レスポンスコードが正常以外）の場合にエラーメッセージを表示する
			objFixForm.ShowMsgBoxResCode (ubytCmdNo, ubytResCode, this.Text);
			}
		}


		/// <summary>
		/// 何処でも使うフォーム共通のイベント処理
		/// </summary>
		private void FormKeyDown (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// With KeyPreview on, Escape closes the dialog from any focused control, standing in
			// for the missing close box.
			if (e.KeyCode == Keys.Escape)
			{
				// Passes the key event arguments on as plain EventArgs; CloseForm does not use
				// them.
				CloseForm (sender, e);
			}
		}


		/// <summary>
		/// テキストボックスフォーカス受取り時の独自処理
		/// </summary>
		private void SelectAllText (object sender, System.EventArgs e)
		{
			TextBox objText = null;

			// Only text boxes subscribe to this handler in InitializeComponent, so the cast holds.
			objText = (TextBox)sender;

			// Selecting everything lets typing replace a full entry. Without it, a box already
			// holding "FF" would refuse new characters because of MaxLength 2.
			objText.SelectAll ();
		}


		/// <summary>
		/// テキストボックスキー押下時の独自処理
		/// </summary>
		private void LimitKeyInput (object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			CControls	objFixForm = null;

			// A fresh CControls helper is created for each key press.
			objFixForm = new CControls ();

			// The character is uppercased before the check, so a to f are treated like A to F, and
			// what reaches the box is uppercase.
			e.KeyChar = System.Char.ToUpper (e.KeyChar);

			// When IsInvalidKey returns true, setting Handled drops the character before it
			// reaches the text box.
			e.Handled = objFixForm.IsInvalidKey ((TextBox)sender, e);
		}


		/// <summary>
		/// リードライト切替時処理
		/// </summary>
		private void rdb_Click(object sender, System.EventArgs e)
		{
			CGeneral objGeneral = null;

			// Only the radio state below is used in this handler.
			objGeneral = new CGeneral();

			//リードの場合
			if (rdbRead.Checked == true)
			{
				// Read mode enables only the read group, leaving the write boxes unavailable.
				grbEEPROMTestRead.Enabled = true;
				grbEEPROMTestWrite.Enabled = false;
			}
			else
			{
				// Write mode enables only the write group.
				grbEEPROMTestRead.Enabled = false;
				grbEEPROMTestWrite.Enabled = true;
			}
		}


		/// <summary>
		/// フォーム起動時の初期処理
		/// </summary>
		public void StartProcess ()
		{
			// Counters for the reset scan over both group boxes.
			ushort	unintI, unintJ;
			CControls	objFixForm = null;

			objFixForm = new CControls ();

			//初期状態はリード
			rdbRead.Checked = true;
			// Write is cleared explicitly alongside checking Read. Setting Checked from code does
			// not raise Click, so the group enabling is also set here directly.
			rdbWrite.Checked = false;
			// Read group on, write group off, matching the read mode just selected.
			grbEEPROMTestRead.Enabled = true;
			grbEEPROMTestWrite.Enabled = false;
			//値の初期化
			
			//16進アドレス開始アドレスの初期値
			txtReadAddress.Text = "0";
			// The address boxes start at "0", which SetWriteStart parses as address 0.
			txtWriteAddress.Text = "0";
			// Row labels go back to offsets from a start of 0, matching the address boxes.
			lblReadAddress0.Text = "0000";
			lblReadAddress1.Text = "0010";
			lblReadAddress2.Text = "0020";
			lblReadAddress3.Text = "0030";
			lblWriteAddress0.Text = "0000";
			lblWriteAddress1.Text = "0010";
			lblWriteAddress2.Text = "0020";
			lblWriteAddress3.Text = "0030";

			// Resets both groups: every data box back to FF and every Blue label blanked. astrBuf
			// itself keeps whatever the last operation left.
			for (unintI = 0; unintI < (ushort)this.Controls.Count; unintI++)
			{
				if (this.Controls[unintI].GetType().Name == "GroupBox")
				{
					for (unintJ = 0; unintJ < (ushort)this.Controls[unintI].Controls.Count; unintJ++)
					{
						// Same width filter, so the address boxes keep the "0" set above.
						if (this.Controls[unintI].Controls[unintJ].GetType().Name == "TextBox" && this.Controls[unintI].Controls[unintJ].Width < txtReadAddress.Width)
						{
							// Restores the designer default for each write byte.
							this.Controls[unintI].Controls[unintJ].Text = "FF";
						}
						if (this.Controls[unintI].Controls[unintJ].GetType().Name == "Label")
						{
							System.Drawing.Color objColor = System.Drawing.Color.Blue;
							// Only the Blue data labels are cleared; headers and row labels keep
							// their text.
							if (this.Controls[unintI].Controls[unintJ].ForeColor == objColor)
							{
								// An empty label shows a blank cell until the next read fills it.
								this.Controls[unintI].Controls[unintJ].Text = "";
							}
						}
					}
				}
			}

			//表示設定
			this.Visible = true;

			//メニューバー設定
			CDrareVex.frmNMDIMain.EnableMenuBar ((ushort)this.uintFormID, false);

			//コントロールを使用可にセット
			this.Cursor = Cursors.Default;
			// EnableControls runs after the form is shown and the menu is updated, making
			// everything usable again after any earlier operation.
			objFixForm.EnableControls (this, true);

			// Focus on OK, which is also the AcceptButton, so Enter starts a read at once.
			btnOK.Focus ();
			// Read-mode group enabling is set again after EnableControls, so the read group ends
			// enabled and the write group disabled whatever EnableControls did to them.
			grbEEPROMTestRead.Enabled = true;
			grbEEPROMTestWrite.Enabled = false;
		}


		/// <summary>
		/// フォームを閉じる処理
		/// </summary>
		public void CloseForm (object sender, System.EventArgs e)
		{
			CHart	objHart = null;

			// The form is hidden rather than closed, so the same instance, its controls and
			// astrBuf survive until StartProcess shows it again. The menu entry for this form ID
			// is enabled again, and CHart is asked to drop any queued commands for the form.
			objHart = new CHart ();

			//表示設定
			this.Visible = false;

			//メニューバー設定
			CDrareVex.frmNMDIMain.EnableMenuBar ((ushort)this.uintFormID, true);

			//返信コマンドをキューから削除する
			objHart.RemoveCmdQue (this.uintFormID);
		}


	}
}

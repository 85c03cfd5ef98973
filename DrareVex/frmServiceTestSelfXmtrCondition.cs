/*
 * Runs a transmitter self-check that sends commands through CHart and shows OK or FAIL for six
 * items. OK sends the sort-1 command; its reply queues sorts 2 and 3, and each later sort-3 reply
 * queues another pair while the 60-second timeout runs, so replies poll the device. The one-second
 * timer advances bytProgressSts, and each reply fills only the label for the current step, 1 to 6.
 * Step 6, an error reply, the timeout or closing the form ends the run.
 */
using System;
using System.Windows.Forms;

namespace DrareVex
{
    public partial class frmServiceTestSelfXmtrCondition : Form
    {
        /// <summary>
        /// Form number 49 tags every command sent to CHart, so RemoveCmdQue drops only this form's
        /// queue; it also keys the main menu bar lock.
        /// </summary>
        private ushort uintFormID;
        /// <summary>
        /// Current check step, 0 to 6: raised only by the condition timer and reset to 0 when a run
        /// starts or finishes.
        /// </summary>
        private byte bytProgressSts;

        public frmServiceTestSelfXmtrCondition()
        {	
            InitializeComponent();
            InitFormSetting();
        }

        /// <summary>
        /// CDrareVex.gubytLocale 0 gives the Japanese instruction text and any other value gives
        /// English.
        /// </summary>
        private void InitFormSetting()
        {
            CControls cControls = null;
            cControls = new CControls();

            this.uintFormID = 49;

            // Language
            if (CDrareVex.gubytLocale == 0)
            {//Japanese
                this.lblCommentA.Text = "流体を、完全に停止させてからOKﾎﾞﾀﾝを押して下さい。";
            }
            else
            {//English
                this.lblCommentA.Text = "Close the downstream valve, stop the flow, and hold zero-flow condition.";
            }

            cControls.SetFont(this);

        }

        private void SetWriteCommand(object sender, EventArgs e)
        {
            CControls objCom = null;
            objCom = new CControls();

            // Nothing is cleared or sent unless the user confirms message 1005.
            if (objCom.ShowMsgBoxConfirmOK(1005, this.Text) == true)
            {
                lblTempConnect.Text = "";
                lblPOConnect.Text = "";
                lblDriveCoil.Text = "";
                lblEEPROM.Text = "";
                lblDataUpdate.Text = "";
                lblXmtrTemp.Text = "";
                lblTempConnect.ForeColor = System.Drawing.Color.Black;
                lblPOConnect.ForeColor = System.Drawing.Color.Black;
                lblDriveCoil.ForeColor = System.Drawing.Color.Black;
                lblEEPROM.ForeColor = System.Drawing.Color.Black;
                lblDataUpdate.ForeColor = System.Drawing.Color.Black;
                lblXmtrTemp.ForeColor = System.Drawing.Color.Black;

                // The controls stay disabled until step 6, an error reply or the timeout restores
                // them; starting the timeout here bounds the whole run, polling included, to 60
                // seconds.
                Cursor = Cursors.WaitCursor;
                objCom.EnableControls(this, false);
                tmrTimeOut.Enabled = true;

                SetSendCommand(1, 1);

            }
        }

        /// <summary>
        /// Queues ubytSendNum commands with consecutive sort numbers from ubyt1stSortNo, each with
        /// ReceiveData as its reply handler. For example (2, 2) sends sort 2 as command 243, then
        /// sort 3 as command 48.
        /// </summary>
        private void SetSendCommand(byte ubyt1stSortNo, byte ubytSendNum)
        {
            byte bytCmdNo = default(byte);
            byte bytSortNo = 0;
            int intSortNo = 0;
            byte wkbyte = 0;
            byte[] bytCod = null;
            CHart.dgtSendToRecv dlgSendToRecv = null;
            CHart objHart = null;

            dlgSendToRecv = null;
            bytCod = null;

            objHart = new CHart();
            dlgSendToRecv = ReceiveData;

            // One buffer serves every command in a call; only sort 1 writes to it, putting 0x02 in
            // byte 0 for command 144.
            bytCod = new byte[8];

            bytSortNo = ubyt1stSortNo;

            for (wkbyte = 0; wkbyte < ubytSendNum; ++wkbyte)
            {
                intSortNo = bytSortNo;

                // Create Command Code
                switch (intSortNo)
                {
                    case 1:
                        bytCmdNo = 144;
                        bytCod[0] = 0x02;
                        break;
                    case 2:
                        bytCmdNo = 243;
                        break;
                    case 3:
                        bytCmdNo = 48;
                        break;
                }


                objHart.SendCommand(this.uintFormID, bytCmdNo, bytCod, dlgSendToRecv, (byte)bytSortNo);

                bytSortNo = unchecked((byte)(bytSortNo + 1));
            }
        }


        private void ReceiveData(byte ubytSortNo, byte ubytCmdNo, byte ubytResCode)
        {
            CHart objHart = null;
            objHart = new CHart();

            CControls cControls;
            cControls = new CControls();

            CGeneral objGeneral;
            objGeneral = new CGeneral();

            CHart.dgtSendToRecv dlgSendToRecv = null;

            object[] objParam;

	        bool FindError = false;

            byte bytVal;
	
	        // Replies may arrive off the UI thread, so the call is re-posted onto it; if the form
	        // is already disposed the reply is dropped.
	        if(InvokeRequired == true) {
		        try {
			        dlgSendToRecv = ReceiveData;
			        objParam = new object[]{ubytSortNo, ubytCmdNo, ubytResCode};
			        Invoke(dlgSendToRecv, objParam); 
		        } catch (ObjectDisposedException) { 
		        }
	        }
	        else {
		        switch(ubytSortNo ){
		        case 0 :
			        FindError = true;
			        break;
		        case 1 :
			        // Starts polling and the step timer from step 0, so the first tick moves to
			        // step 1.
			        SetSendCommand( 2,2);

			        bytProgressSts = 0;
					tmrXmtrCondition.Enabled = true;
			        break;
		        case 2 :
			        // Sort 2 is used only at step 3, where parameter 2440 gives the drive coil
			        // result. A value of 0 stops the step timer and shows nothing, so step 3
			        // repeats on each poll until the value becomes 1 or 2 or the timeout fires.
			        if(bytProgressSts == 3){
                        bytVal = Convert.ToByte(CDrareVex.gobjParam[2440]);
					    if( bytVal == 0){
				            tmrXmtrCondition.Enabled = false;
			            }
                        else if( bytVal == 1){
				            lblDriveCoil.Text = "OK";
				            tmrXmtrCondition.Enabled = true;
			            }
			            else if (bytVal == 2)
                        {
				            lblDriveCoil.Text = "FAIL";
				            lblDriveCoil.ForeColor = System.Drawing.Color.Red;
				            tmrXmtrCondition.Enabled = true;
			            }
		            }
		            break;
		        case 3 :
			        // Each step tests its status bit after a sort-3 reply and re-arms the step
			        // timer, so the next step is shown on a reply after the next tick.
			        if(bytProgressSts == 1){
				        if(  (Convert.ToByte(CDrareVex.gobjParam[4802]) & 0x20) != 0) {
					        lblTempConnect.Text = "FAIL";
					        lblTempConnect.ForeColor = System.Drawing.Color.Red;
				        }
				        else{
					        lblTempConnect.Text = "OK";
				        }
				        tmrXmtrCondition.Enabled = true;
			        }
			        if(bytProgressSts == 2){
				        if(  (Convert.ToByte(CDrareVex.gobjParam[4802]) & 0x40) != 0) {
					        lblPOConnect.Text = "FAIL";
					        lblPOConnect.ForeColor = System.Drawing.Color.Red;
				        }
				        else{
					        lblPOConnect.Text = "OK";
				        }
				        tmrXmtrCondition.Enabled = true;
			        }
			        if(bytProgressSts == 4){
				        if(  (Convert.ToByte(CDrareVex.gobjParam[4803]) & 0x01) != 0) {
					        lblEEPROM.Text = "FAIL";
					        lblEEPROM.ForeColor = System.Drawing.Color.Red;
				        }
				        else{
					        lblEEPROM.Text = "OK";
				        }
				        tmrXmtrCondition.Enabled = true;
			        }
			        if(bytProgressSts == 5){
				        // Any of bits 0x02 to 0x20 of parameter 4803 set marks the data update as
				        // failed.
				        if( ((Convert.ToByte(CDrareVex.gobjParam[4803]) & 0x02)) != 0  
					        || ((Convert.ToByte(CDrareVex.gobjParam[4803]) & 0x04)) != 0 
					        || ((Convert.ToByte(CDrareVex.gobjParam[4803]) & 0x08)) != 0  
					        || ((Convert.ToByte(CDrareVex.gobjParam[4803]) & 0x10)) != 0 
					        || ((Convert.ToByte(CDrareVex.gobjParam[4803]) & 0x20)) != 0){
					        lblDataUpdate.Text = "FAIL";
					        lblDataUpdate.ForeColor = System.Drawing.Color.Red;
				        }
				        else{
					        lblDataUpdate.Text = "OK";
				        }
				        tmrXmtrCondition.Enabled = true;
			        }
			        if(bytProgressSts == 6){
				        if(  (Convert.ToByte(CDrareVex.gobjParam[4811]) & 0x01) != 0 ) {
					        lblXmtrTemp.Text = "FAIL";
					        lblXmtrTemp.ForeColor = System.Drawing.Color.Red;
				        }
				        else{
					        lblXmtrTemp.Text = "OK";
				        }
				        tmrXmtrCondition.Enabled = true;

				        // Step 6 ends the run: no further pair is sent, the timeout stops and
				        // message 2005 is shown.
				        bytProgressSts = 0;
				        Cursor = Cursors.Default;
				        cControls.EnableControls(this, true);
				        btnOK.Focus();
				        tmrTimeOut.Enabled = false;
				        cControls.ShowMsgBoxConfirmOK(2005, this.Text);
			        }
                    else if (tmrTimeOut.Enabled == true)
                    {
                        // Polling continues for every step before 6; once the timeout has fired
                        // and disabled its timer, replies stop queuing commands.
                        SetSendCommand(2, 2);
                    }
			        break;
		        }

		        // On an error reply both timers stop, this form's queued commands are dropped, and
		        // the command number and response code are shown.
		        if(FindError == true){
			        tmrTimeOut.Enabled = false;
			        tmrXmtrCondition.Enabled = false;
			        objHart.RemoveCmdQue((ushort)this.uintFormID);

			        Cursor = Cursors.Default;
			        cControls.EnableControls(this, true);
			        btnCancel.Focus();

			        cControls.ShowMsgBoxResCode(ubytCmdNo, ubytResCode, this.Text);
		        }
	        }

        }


        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.CloseForm(sender, e);
            }
	
        }

        /// <summary>
        /// Fires when a run is still unfinished after 60 seconds; it disables itself, restores the
        /// controls, drops this form's queued commands and shows message 2017.
        /// </summary>
        private void tmrTimeout_Timer(object sender, EventArgs e)
        {
            CControls objCom = null;
            CHart objHart = null;

            objCom = new CControls();
            objHart = new CHart();

            tmrTimeOut.Enabled = false;
            Cursor = Cursors.Default;
            objCom.EnableControls(this, true);
            btnOK.Focus();
            objHart.RemoveCmdQue(uintFormID);
            objCom.ShowMsgBoxConfirmOK(2017, this.Text);
        }

        /// <summary>
        /// Acts as a one-shot: it disables itself before advancing, so the step moves again only
        /// after a reply re-arms it.
        /// </summary>
        private void tmrXmtrCondition_Timer(object sender, EventArgs e)
        {
            tmrXmtrCondition.Enabled = false;
            bytProgressSts++;
        }

        /// <summary>
        /// Shows the form with blank black result labels and step 0, and disables the main menu bar
        /// for this form number until CloseForm re-enables it.
        /// </summary>
        public void StartProcess()
        {
            CControls objCom = null;

            objCom = new CControls();


            lblTempConnect.Text = "";
            lblPOConnect.Text = "";
            lblDriveCoil.Text = "";
            lblEEPROM.Text = "";
            lblDataUpdate.Text = "";
            lblXmtrTemp.Text = "";
            lblTempConnect.ForeColor = System.Drawing.Color.Black;
            lblPOConnect.ForeColor = System.Drawing.Color.Black;
            lblDriveCoil.ForeColor = System.Drawing.Color.Black;
            lblEEPROM.ForeColor = System.Drawing.Color.Black;
            lblDataUpdate.ForeColor = System.Drawing.Color.Black;
            lblXmtrTemp.ForeColor = System.Drawing.Color.Black;

            bytProgressSts = 0;
            this.Visible = true;
            CDrareVex.frmNMDIMain.EnableMenuBar((ushort)this.uintFormID, false);


            Cursor = Cursors.Default;
            objCom.EnableControls(this, true);
            btnOK.Focus();

        }


        /// <summary>
        /// Shared by the Close button and Escape; it hides rather than disposes the form, stops
        /// both timers, re-enables the menu bar and drops commands still queued for this form.
        /// </summary>
        public void CloseForm(object sender, EventArgs e)
        {
            CHart objHart;
            objHart = new CHart();
            this.Visible = false;
            tmrTimeOut.Enabled = false;
            tmrXmtrCondition.Enabled = false;
            CDrareVex.frmNMDIMain.EnableMenuBar((ushort)this.uintFormID, true);
            objHart.RemoveCmdQue((ushort)this.uintFormID);
        }

    }
}

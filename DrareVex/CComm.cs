/*
 * Opens and closes the one serial port held in CDrareVex's static fields, using the settings
 * stored there. CDrareVex.gblnCommPortOpen tracks whether the port is open, so opening an open
 * port or closing a closed one returns true and leaves the port alone. Each failure shows a
 * numbered system message box and returns false.
 */
using System.Runtime.InteropServices;
using nSerialPortAccess;
using System.Windows.Forms.DataVisualization.Charting;
namespace DrareVex
{
public class CComm
{
	[return: MarshalAs(UnmanagedType.U1)]
	public bool SetCommPort()
	{
		cSerialPortAccess.eErrorCode eErrorCode;
		bool blnRetuCode;
		var objControls = new CControls();

		blnRetuCode = true;

		// An open port is kept as it is, so settings changed in CDrareVex after opening take
		// effect only after CloseCommPort and another SetCommPort.
		if(CDrareVex.gblnCommPortOpen)
		{
			return(blnRetuCode);
		}

		//create a new sp object
		CDrareVex.gCSrlPrtAcs = new cSerialPortAccess();

		ushort rtn = 0;

		//set port timeout values
		CDrareVex.gCSrlPrtAcs.mSetTimer((int)CDrareVex.gulngCommReceiveTimeOut, 1000, (int)rtn);

		//initialize port system
		eErrorCode = CDrareVex.gCSrlPrtAcs.mPortSetting(
					CDrareVex.gstrCommPortName,
					(int)CDrareVex.gulngCommBaudRate,
					CDrareVex.geptpCommParity,
					(int)CDrareVex.gubytCommDataBits,
					CDrareVex.geptsCommStopBits);

		// If the settings are rejected, the port is not opened and the open flag stays false.
		if(eErrorCode != cSerialPortAccess.eErrorCode.SIO_ERR_NONE)
		{
			objControls.ShowMsgBoxSystem(10, CDrareVex.gstrCommPortName);
			blnRetuCode = false;
			return(blnRetuCode);
		}

		//open port
		eErrorCode = CDrareVex.gCSrlPrtAcs.mPortOpen();
		if(eErrorCode != cSerialPortAccess.eErrorCode.SIO_ERR_NONE)
		{
			objControls.ShowMsgBoxSystem(11, CDrareVex.gstrCommPortName);
			blnRetuCode = false;
			return(blnRetuCode);
		}

		// Set only after the settings and the open both succeed, because CloseCommPort checks this
		// flag before it closes.
		CDrareVex.gblnCommPortOpen = true;

		return(blnRetuCode);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool CloseCommPort()
	{
		bool blnRetuCode;
		var objControls = new CControls();

		blnRetuCode = true;

		if(CDrareVex.gblnCommPortOpen)
		{
			// If the close fails, the flag stays true, so a later call tries to close the port
			// again.
			if(CDrareVex.gCSrlPrtAcs.mPortClose() == cSerialPortAccess.eErrorCode.SIO_ERR_NONE)
			{
				CDrareVex.gblnCommPortOpen = false;
				CDrareVex.frmNMDIMain.DispCommStatus("CLOSE");
			}
			else
			{
				objControls.ShowMsgBoxSystem(12, CDrareVex.gstrCommPortName);
				blnRetuCode = false;
			}
		}
		return blnRetuCode;
	}
}
}

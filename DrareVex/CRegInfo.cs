/*
 * Lists the machine's serial port names, each cut to COM plus its number. Also returns 0 or 1 for
 * the UI language, which CDrareVex uses to pick its degree-sign text.
 */
using Microsoft.Win32;
using System.IO.Ports;
namespace DrareVex
{
public class CRegInfo 
{
	public string[] DetectSerialComm()
	{
		int intCde = 0;
		string[] strSerialPortNames = null;
		nSerialPortAccess.cSerialPortAccess objSerialPortAccess = null;

		objSerialPortAccess = new nSerialPortAccess.cSerialPortAccess();
		strSerialPortNames = objSerialPortAccess.GetPortNames();

		for(intCde = 0; intCde < strSerialPortNames.Length; intCde++)
		{
			// Names of four characters or fewer are left as they are. Index 3 holds the first
			// character after COM and is kept. Up to two more digits are kept, and anything after
			// them is dropped. Examples: "COM3x" becomes "COM3", "COM12x" becomes "COM12", and
			// "COM123x" becomes "COM123".
			if((strSerialPortNames[intCde].Length > 4) && strSerialPortNames[intCde].StartsWith("COM"))
			{
				if((strSerialPortNames[intCde][4] >= '0') && 
					(strSerialPortNames[intCde][4] <= '9'))
				{
					if(strSerialPortNames[intCde].Length > 5)
					{
						if((strSerialPortNames[intCde][5] >= '0') && 
							(strSerialPortNames[intCde][5] <= '9'))
						{
							strSerialPortNames[intCde] = 
								strSerialPortNames[intCde].Substring(0, 6);
						}
						else
						{
							strSerialPortNames[intCde] = 
								strSerialPortNames[intCde].Substring(0, 5);
						}
					}
					else
					{
						strSerialPortNames[intCde] = 
							strSerialPortNames[intCde].Substring(0, 5);
					}
				}
				else
				{
					strSerialPortNames[intCde] = 
						strSerialPortNames[intCde].Substring(0, 4);
				}
			}
		}

		return(strSerialPortNames);
	}

	//ロケール取得（0:日本語 1:英語）
	public byte GetSystemInfo()
	{
		// Any UI language other than Japanese returns 1, not only English.
		if(System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja")
		{
			return(0);
		}
		return(1);
	}
}
}

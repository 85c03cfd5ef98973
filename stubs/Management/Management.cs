// Stand-in for System.Management's ManagementClass / ManagementObject (Windows' WMI).
// Mono's System.Management throws NotImplementedException for ManagementClass.GetInstances(),
// which cSerialPortAccess.mPortSetting calls to read the serial ports' PnP captions.
// Only the members that caller uses: new ManagementClass("Win32_PnPEntity"), GetInstances()
// (enumerated as ManagementObject) and GetPropertyValue("Caption"). The instances are the
// machine's serial ports (SerialPort.GetPortNames()), each with Caption "Serial Port (NAME)",
// so the caller's "(" + PortName + ")" test still works.
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> dicProperties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(string strCaption)
        {
            dicProperties["Caption"] = strCaption;
        }

        // Value of the named property, or null when the object has no such property
        public object GetPropertyValue(string propertyName)
        {
            object objValue;
            return dicProperties.TryGetValue(propertyName, out objValue) ? objValue : null;
        }
    }

    public class ManagementClass
    {
        private readonly string strPath;

        public ManagementClass(string path)
        {
            strPath = path;
        }

        // Win32_PnPEntity: one object per serial port; any other class: none
        public ManagementObject[] GetInstances()
        {
            List<ManagementObject> lstObjects = new List<ManagementObject>();
            if (string.Equals(strPath, "Win32_PnPEntity", StringComparison.OrdinalIgnoreCase))
            {
                string[] astrNames;
                try { astrNames = SerialPort.GetPortNames(); }
                catch (Exception) { astrNames = new string[0]; }
                foreach (string strName in astrNames)
                {
                    lstObjects.Add(new ManagementObject("Serial Port (" + strName + ")"));
                }
            }
            return lstObjects.ToArray();
        }
    }
}

/*
 * Holds one terminal device's numeric ID and display name, as listed in Pos.PosDeviceList.
 */
using Ionic.Zip;
using System.Windows.Forms;

namespace ValdaLor.Classes
{
    public class PosDevice
    {
        public int ID;
        public string Name;
        public PosDevice() { }
        public PosDevice(int id, string name) { ID = id; Name = name; }
       
    }

}

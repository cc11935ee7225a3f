namespace SOLRITIX.Utilities
{
    using Resources;
    using System;
    using System.Text;
    using Ionic.Zip;
    using System.IO;
    using System.Security.Cryptography;
    using System.Runtime.InteropServices;
    #region HardDriveSerial

    /// <summary>
    /// Clase Para sacar los datos de la computadora
    /// </summary>
    public static class HardDriveSerial
    {
        [DllImport("kernel32.dll")]
        static extern long GetVolumeInformation(string PathName, StringBuilder VolumeNameBuffer, UInt32 VolumeNameSize, ref UInt32 VolumeSerialNumber, ref UInt32 MaximumComponentLength, ref UInt32 FileSystemFlags, StringBuilder FileSystemNameBuffer, UInt32 FileSystemNameSize);

        /// <summary>
        /// Extrae el serial number de un disco duro en entero
        /// </summary>
        public static string GetDiskSerial(string strDriveLetter)
        {
            UInt32 serNum = 0;
            UInt32 maxCompLen = 0;
            StringBuilder VolLabel = new StringBuilder(256); // Label
            UInt32 VolFlags = 0;
            StringBuilder FSName = new StringBuilder(256); // File System Name
            // Callers pass only the letter: "C" becomes the root path "C:\", trailing backslash
            // included.
            strDriveLetter += ":\\";
            // Buffer sizes come from the builders' 256 capacity; if the call fails, serNum keeps
            // its 0.
            GetVolumeInformation(strDriveLetter, VolLabel, (UInt32)VolLabel.Capacity, ref serNum, ref maxCompLen, ref VolFlags, FSName, (UInt32)FSName.Capacity);
            // Unsigned decimal, never negative: 0xFFFFFFFF gives "4294967295".
            return Convert.ToString(serNum);
        }
    }

    #endregion HardDriveSerial

}

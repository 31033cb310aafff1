/*
 * Declares Win32 constants, structs and functions through P/Invoke. They cover device-change
 * broadcasts for volumes, the time of the last user input, and a volume's label and serial number.
 * WndProcEventArgs carries a raw window message to event handlers.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Mitano.Model
{
    internal static class NativeMethods
    {
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVTYP_VOLUME = 0x00000002;

        /// <summary>
        /// Sequential layout keeps the fields in the native struct's order, so it can be
        /// marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_VOLUME
        {
            public int dbcv_size;
            public int dbcv_devicetype;
            public int dbcv_reserved;
            /// <summary>
            /// Has one bit per drive letter, with bit 0 for A.
            /// </summary>
            public int dbcv_unitmask;
            public short dbcv_flags;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct LASTINPUTINFO
        {
            /// <summary>
            /// GetLastInputInfo needs this set to the struct's size before the call.
            /// </summary>
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        public static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        /// <summary>
        /// Each StringBuilder needs a capacity of at least the size passed with it.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern bool GetVolumeInformation(string RootPathName, StringBuilder VolumeNameBuffer, uint VolumeNameSize,
            ref uint VolumeSerialNumber, ref uint MaximumComponentLength, ref uint FileSystemFlags,
            StringBuilder FileSystemNameBuffer, uint nFileSystemNameSize);
    }

    public class WndProcEventArgs : EventArgs
    {
        public Message Message { get; private set; }

        public WndProcEventArgs(Message Message)
        {
            this.Message = Message;
        }
    }
}

/*
 * A task step that blocks until a volume matching the configured serial number or volume label is
 * attached. Run hooks wndProc into the UI's message handling and polls a flag once a second.
 * wndProc picks out device-arrival messages for volumes, turns the unit mask into a drive letter,
 * and lets driveArrived set the flag when the new drive matches. RunEnded removes the hook
 * registered by Run.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Windows.Forms;

using Mitano.Common;
using Mitano.Controls;
using System.Threading;

namespace Mitano.Model
{
	/// <summary>
	/// Подождать, пока телефон не подцепится через USB
	/// </summary>
	public class TaskWaitUSB : Task
	{
		private bool arrived;
		private WndProcEventHandler handler;
		
		public override System.Windows.Forms.Control GetControl()
		{
			return new ControlWaitUSB();
		}

		public override Type ResultType {
			get { return null; }
		}

		/// <summary>
		/// The handler is kept in a field so RunEnded can unregister the same instance; the loop
		/// only ends when wndProc, through driveArrived, sets arrived.
		/// </summary>
		public override int Run(Project Project)
		{
			handler = new WndProcEventHandler(wndProc);
			App.CurrentApp.UI.RegisterWndProc(handler);
			arrived = false;
			while (!arrived) {
				Thread.Sleep(1000);
			}
			return base.Run(Project);
		}

		public override void RunEnded(Project Project)
		{
			App.CurrentApp.UI.UnregisterWndProc(handler);
			base.RunEnded(Project);
		}
		
		private void driveArrived(string letter)
		{
			DriveItem drive = new DriveItem(letter);
			// Serial is tried first, and an empty setting skips it, so either property alone is
			// enough to match.
			if (!string.IsNullOrEmpty(Serial) && Serial == drive.Serial) {
				arrived = true;
				return;
			}
			if (!string.IsNullOrEmpty(Volume) && Volume == drive.VolumeLabel) {
				arrived = true;
				return;
			}
		}

		private string serial;
		/// <summary>
		/// POTENTIALLY UNSAFE: use either serial or volume
		/// </summary>
		[XmlAttribute]
		public string Serial {
			get { return serial; }
			set { UpdateField(ref serial, value, "Serial"); }
		}
		
		private string volume;
		/// <summary>
		/// POTENTIALLY UNSAFE: use either serial or volume
		/// </summary>
		[XmlAttribute]
		public string Volume {
			get { return volume; }
			set { UpdateField(ref volume, value, "Volume"); }
		}
		
		/// <summary>
		/// The device type is read at offset 4 of the broadcast header before any structure is
		/// marshalled, so only volume notifications are decoded as DEV_BROADCAST_VOLUME.
		/// </summary>
		private void wndProc(object sender, WndProcEventArgs e)
		{
			//info came from device arrived, and the device is a volume
			if ((e.Message.Msg == NativeMethods.WM_DEVICECHANGE) &&
			    (e.Message.WParam.ToInt32() == NativeMethods.DBT_DEVICEARRIVAL) &&
			    (Marshal.ReadInt32(e.Message.LParam, 4) == NativeMethods.DBT_DEVTYP_VOLUME))
			{
				NativeMethods.DEV_BROADCAST_VOLUME vol = (NativeMethods.DEV_BROADCAST_VOLUME) Marshal.PtrToStructure(e.Message.LParam, typeof(NativeMethods.DEV_BROADCAST_VOLUME));
				driveArrived(DriveItem.DriveMaskToLetter(vol.dbcv_unitmask).ToString());
			}
		}
	}
}

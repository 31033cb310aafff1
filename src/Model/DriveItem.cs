/*
 * Describes one drive by its root name, volume label and volume serial number, with the serial
 * read through GetVolumeInformation and rendered as a decimal string. CurrentDevices lists ready
 * removable drives, and DriveMaskToLetter turns a device notification's unit mask into the drive
 * letter that the string constructor accepts.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Text;

using Mitano.Common;

namespace Mitano.Model
{
	public class DriveItem
	{
		public string Name;
		public string VolumeLabel;
		public string Serial;
		
		public DriveItem(DriveInfo info)
		{
			this.Name = info.Name;
			this.VolumeLabel = info.VolumeLabel;
			this.Serial = GetSerial(Name);
		}
		
		public DriveItem(string Letter)
		{
			DriveInfo info = new DriveInfo(Letter);
			this.Name = info.Name;
			this.VolumeLabel = info.VolumeLabel;
			this.Serial = GetSerial(Name);
		}
		
		public override string ToString()
		{
			return string.Format("{0} ({1})",VolumeLabel,Name);
		}

		/// <summary>
		/// Evaluated lazily on each enumeration, so the list reflects the drives present when it is
		/// iterated.
		/// </summary>
		public static IEnumerable<DriveItem> CurrentDevices {
			get {
				foreach (var item in DriveInfo.GetDrives()) {
					if (item.DriveType == DriveType.Removable && item.IsReady)
						yield return new DriveItem(item);
				}
			}
		}
		
		/// <summary>
		/// Returns the letter for the highest set bit by halving the mask until it reaches zero;
		/// for mask 16 (bit 4) the loop runs four times and gives 'E'. Masks 0 and 1 both give 'A',
		/// and bits past Z give '?'.
		/// </summary>
		public static char DriveMaskToLetter (int mask)
		{
			char letter;
			string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			int index = 0;
			int remaining = mask/2;
			while (remaining !=0) {
				remaining = remaining/2;
				index++;
			}
			if (index < alphabet.Length)
				letter = alphabet[index];
			else 
				letter = '?';
			return letter;
		}

		public static string GetSerial(string Drive)
		{
			uint serialNum = 0;
			uint maxCompLen = 0;
			StringBuilder VolLabel = new StringBuilder(256); // Label
			uint VolFlags = 0;
			StringBuilder FSName = new StringBuilder(256); // File System Name
			NativeMethods.GetVolumeInformation(Drive, VolLabel, (uint)VolLabel.Capacity, ref serialNum, ref maxCompLen, ref VolFlags, FSName, (uint)FSName.Capacity);
			return Convert.ToString(serialNum);
		}
	}
}

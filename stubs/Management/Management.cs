// Stand-in for System.Management (WMI), which is Windows-only (Mono's throws). Only what DownloadData
// asks: the disks of "SELECT * FROM Win32_PhysicalMedia" and their "SerialNumber", read from the
// serials Linux shows under /sys/block/*/device/serial (none where it shows none). Compiled into Soccer.exe.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
	public class ManagementObjectSearcher
	{
		public ManagementObjectSearcher(string queryString) { }

		public ManagementObject[] Get()
		{
			List<ManagementObject> diskovi = new List<ManagementObject>();
			if (Directory.Exists("/sys/block"))
				foreach (string disk in Directory.GetDirectories("/sys/block"))
					if (File.Exists(disk + "/device/serial"))
						diskovi.Add(new ManagementObject(File.ReadAllText(disk + "/device/serial").Trim()));
			return diskovi.ToArray();
		}
	}

	public class ManagementObject
	{
		private readonly string serijskiBroj;

		internal ManagementObject(string serijskiBroj)
		{
			this.serijskiBroj = serijskiBroj;
		}

		public object this[string propertyName] { get { return propertyName == "SerialNumber" ? serijskiBroj : null; } }
	}
}

/*
 * Value type pairing a major DWG version with a maintenance release; equality compares both parts
 * exactly, and the hash combines them arithmetically.
 */
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	public struct FullDwgVersion
	{
		private DwgVersion version;

		private MaintenanceReleaseVersion maintenanceVersion;

		public DwgVersion MajorVersion
		{
			get
			{
				DwgVersion dwgVersion = this.version;
				return dwgVersion;
			}
		}

		public MaintenanceReleaseVersion MinorVersion
		{
			get
			{
				MaintenanceReleaseVersion maintenanceReleaseVersion = this.maintenanceVersion;
				return maintenanceReleaseVersion;
			}
		}

		public FullDwgVersion(DwgVersion majorVersion, MaintenanceReleaseVersion minorVersion)
		{
			this.version = majorVersion;
			this.maintenanceVersion = minorVersion;
		}

		/// <summary>
		/// The native version is converted by a plain numeric cast, so the managed value carries
		/// the same number as the native one.
		/// </summary>
		internal FullDwgVersion(OdDb.DwgVersion ver, MaintenanceReleaseVersion mrv)
		{
			this.version = (DwgVersion)ver;
			this.maintenanceVersion = mrv;
		}

		public override int GetHashCode()
		{
			// The major version is weighted by 127 and the minor is added; for example, major 3
			// and minor 2 give 3 * 127 + 2 = 383.
			int num = (int)this.version * 127 + (int)this.maintenanceVersion;
			return num;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(FullDwgVersion ver1, FullDwgVersion ver2)
		{
			bool flag;
			if (ver1.MajorVersion == ver2.MajorVersion && ver1.MinorVersion == ver2.MinorVersion)
			{
				flag = true;
			}
			else {
				flag = false;
			}
			return flag;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(FullDwgVersion ver1, FullDwgVersion ver2)
		{
			bool flag;
			if (ver1.MajorVersion == ver2.MajorVersion && ver1.MinorVersion == ver2.MinorVersion)
			{
				flag = false;
			}
			else {
				flag = true;
			}
			return flag;
		}

		public override string ToString()
		{
			// Output is the major value's enum text, a comma, then the minor value's enum text,
			// with no spaces.
			string str = string.Concat(string.Concat(this.MajorVersion.ToString(), ","), this.maintenanceVersion.ToString());
			return str;
		}
	}
}

/*
 * Wraps five native license functions from lmapi.dll in instance methods. Each method passes its
 * arguments straight through and returns the native int unchanged, with no checks and no state
 * kept between calls.
 */
using System.Runtime.InteropServices;

namespace Intermec.DeviceManagement.License
{
	public class LMApi
	{
		/// <summary>
		/// Strings are marshaled as ANSI to match the A-suffixed exports. SetLastError lets callers
		/// read the native error with Marshal.GetLastWin32Error right after a call.
		/// </summary>
		[DllImport("lmapi.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		private static extern int LM_CompareVersionA(string v1, string v2);

		[DllImport("lmapi.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		private static extern int LM_GetLicenseCountA(string feature, string version);

		[DllImport("lmapi.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		private static extern int LM_IsFeatureA(string feature);

		[DllImport("lmapi.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		private static extern int LM_IsLicensedA(string feature, string version);

		[DllImport("lmapi.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		private static extern int LM_SetLicenseDefaultA(string path);

		public LMApi() {}

		/// <summary>
		/// The class holds no native handle, so there is nothing to release.
		/// </summary>
		public void Dispose() {}
		public int CompareVersion(string v1, string v2) 
		{
			return LM_CompareVersionA(v1, v2);
		}

		public int GetLicenseCount(string feature, string version) 
		{
			return LM_GetLicenseCountA(feature, version);
		}

		public int IsFeature(string feature) 
		{
			return LM_IsFeatureA(feature);
		}

		public int IsLicensed(string feature, string version) 
		{
			return LM_IsLicensedA(feature, version);
		}

		public int SetLicenseDefault(string path) 
		{
			return LM_SetLicenseDefaultA(path);
		}
	}
}

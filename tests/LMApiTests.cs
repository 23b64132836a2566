/*
 * xUnit creates a class instance per fact, so each test gets its own LMApi and temp file, writes
 * feature names to it, loads it and checks the return codes.
 */
using System.IO;
using System.Runtime.InteropServices;
using Intermec.DeviceManagement.License;
using Xunit;

namespace LMApiTests
{
	public class LMApiTests
	{
		LMApi api = new LMApi();
		string path = Path.GetTempFileName();

		[Fact]
		public void CompareVersion()
		{
			// Components compare as numbers, so 1.2 sorts before 1.10.
			Assert.Equal(-1, api.CompareVersion("1.2", "1.10"));
			Assert.Equal(0, api.CompareVersion("1.10", "1.10"));
			Assert.Equal(1, api.CompareVersion("1.10", "1.2"));
			api.Dispose();
		}

		[Fact]
		public void SetLicenseDefaultAndIsFeature()
		{
			// Both line endings must still yield names that match.
			File.WriteAllText(path, "Print\nScan\r\n");
			Assert.Equal(1, api.SetLicenseDefault(path));
			Assert.Equal(1, api.IsFeature("Scan"));
			Assert.Equal(0, api.IsFeature("Fax"));
			Assert.Equal(0, api.SetLicenseDefault(path + ".missing"));
			// 2 is the Win32 file-not-found code.
			Assert.Equal(2, Marshal.GetLastWin32Error());
		}

		[Fact]
		public void LicenceChecksRefuse()
		{
			File.WriteAllText(path, "Scan");
			api.SetLicenseDefault(path);
			Assert.Equal(0, api.IsLicensed("Scan", "1.0"));
			Assert.Equal(0, api.GetLicenseCount("Scan", "1.0"));
		}
	}
}

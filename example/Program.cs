/*
 * Loads the license file named by the first argument and prints each query's result for the
 * feature and versions given in the remaining three arguments.
 */
#:project ../src/LMApi.csproj
using Intermec.DeviceManagement.License;

public class Program
{
	public static void Main(string[] args)
	{
		LMApi api = new LMApi();
		Console.WriteLine("SetLicenseDefault: " + api.SetLicenseDefault(args[0]));
		Console.WriteLine("IsFeature: " + api.IsFeature(args[1]));
		Console.WriteLine("IsLicensed: " + api.IsLicensed(args[1], args[2]));
		Console.WriteLine("GetLicenseCount: " + api.GetLicenseCount(args[1], args[2]));
		Console.WriteLine("CompareVersion: " + api.CompareVersion(args[2], args[3]));
		api.Dispose();
	}
}

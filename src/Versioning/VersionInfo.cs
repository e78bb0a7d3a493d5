/*
 * Holds version strings as constants; the login form displays ProductVersion.
 */
namespace pc_dorsafen.Versioning
{
	internal class VersionInfo
	{
		internal const string FileVersion = "6.8.2.0";

		internal const string ProductVersion = "5.7.0";
	}
}

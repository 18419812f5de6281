// Stand-in for Steamworks.NET with only what the launcher calls. It answers as Steam does when
// it is not running: Init returns false, so the launcher closes. Only a test's own call
// (SetRunningForTest, visible to the test assembly alone) can make it answer as a running Steam.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Launcher.Tests")]

namespace Steamworks
{
	public struct AppId_t
	{
		public uint m_AppId;

		public static explicit operator AppId_t(uint value)
		{
			return new AppId_t { m_AppId = value };
		}
	}

	public static class SteamAPI
	{
		internal static bool m_IsRunning = false;
		internal static string m_Language = "english";

		internal static void SetRunningForTest(bool running, string language)
		{
			m_IsRunning = running;
			m_Language = language;
		}

		/// <summary>
		/// No restart is asked for; the running check is left to Init.
		/// </summary>
		public static bool RestartAppIfNecessary(AppId_t appId)
		{
			return false;
		}

		public static bool Init()
		{
			return m_IsRunning;
		}
	}

	public static class SteamApps
	{
		public static string GetCurrentGameLanguage()
		{
			return SteamAPI.m_Language;
		}
	}
}

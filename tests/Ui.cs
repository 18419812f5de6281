using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests create forms on one display and share static state (the settings folder, the language).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Launcher.Tests
{
	/// <summary>
	/// Reaches the forms' designer controls and handlers as a player's clicks would.
	/// </summary>
	static class Ui
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static T Get<T>(object owner, string name)
		{
			Type type = owner as Type ?? owner.GetType();
			return (T)type.GetField(name, All).GetValue(owner is Type ? null : owner);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			return owner.GetType().GetMethod(name, All, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
		}

		/// <summary>
		/// Points USERPROFILE at a new folder and drops the cached settings folder, as a fresh start.
		/// </summary>
		public static string NewSettingsFolder()
		{
			string home = Path.Combine(Path.GetTempPath(), "launcher-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			Environment.SetEnvironmentVariable("USERPROFILE", home);
			typeof(LauncherForm).GetField("m_SavedGames", All).SetValue(null, null);
			return LauncherForm.SettingsFilePath;
		}

		/// <summary>
		/// Starts the main window with Steam running, as the player's start would, and shows it.
		/// </summary>
		public static LauncherForm StartLauncher(string language = "english")
		{
			Steamworks.SteamAPI.SetRunningForTest(true, language);
			LauncherForm form = new LauncherForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static void Click(Form form, string button)
		{
			Get<Button>(form, button).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Runs act on the modal dialog of type T once it is open, from the dialog's own loop.
		/// </summary>
		public static void WhenOpen<T>(Action<T> act) where T : Form
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
				if (dialog != null)
				{
					timer.Stop();
					timer.Dispose();
					act(dialog);
				}
			};
			timer.Start();
		}
	}
}

/*
 * Starts LauncherForm, mostly through Ui.StartLauncher in a fresh settings folder, and checks the
 * main window end to end. The tests cover the defaults it shows, settings round-tripping through
 * SettingInfo, switching screen modes, the presets, saving and launching the game, hover pictures,
 * the system info it writes, and falling back on damaged files. Controls and fields are reached by
 * their names through Ui.Get, so the strings here must match the form's member names. SteamAPI
 * answers from static fields, and SetRunningForTest changes them for the whole test process.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
	public class LauncherFormTests
	{
		[Fact]
		public void Start_WithSteamRefusing_QuitsQuietlyWithoutAWindow()
		{
			Ui.NewSettingsFolder();
			// With m_IsRunning false, SteamAPI.Init returns false, and the form is expected to be
			// disposed by the time its constructor returns.
			Steamworks.SteamAPI.SetRunningForTest(false, "english");
			LauncherForm form = new LauncherForm();
			Assert.True(form.IsDisposed);

			// The program itself, as the start command runs it.
			var start = new ProcessStartInfo("mono", "Launcher.exe")
			{
				WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
				UseShellExecute = false,
				RedirectStandardError = true,
			};
			using (Process process = Process.Start(start))
			{
				// Standard error is read to its end before waiting, so the child process cannot
				// stall on a full pipe. In that process SteamAPI starts with m_IsRunning false, so
				// Init refuses there too. The run must end within 30 seconds with exit code 0 and
				// with no exception text.
				string errors = process.StandardError.ReadToEnd();
				Assert.True(process.WaitForExit(30000));
				Assert.Equal(0, process.ExitCode);
				Assert.DoesNotContain("Exception", errors);
			}
		}

		[Fact]
		public void MainWindow_OpensWithDefaultsAndTheScreensModes()
		{
			Ui.NewSettingsFolder();
			LauncherForm form = Ui.StartLauncher();

			Assert.True(form.Visible);
			Assert.Equal(new SimpleScreenMode("WINDOWED"), Ui.Get<ComboBox>(form, "comboBoxMode").SelectedItem);
			Assert.Equal(new SimpleExpandType("AUTO"), Ui.Get<ComboBox>(form, "comboBoxExpandType").SelectedItem);
			Assert.Equal(new SimpleMSAALevel("NONE"), Ui.Get<ComboBox>(form, "comboBoxMSAA").SelectedItem);
			Assert.Equal(new SimpleShadowResolution("High"), Ui.Get<ComboBox>(form, "comboBoxShadows").SelectedItem);
			Assert.Equal(new SimpleButtonPrompts("Xbox"), Ui.Get<ComboBox>(form, "comboBoxControl").SelectedItem);
			Assert.Equal(10, Ui.Get<TrackBar>(form, "trackBarSensitivity").Value);
			Assert.Equal(new Resolution(1280, 720, 60), Ui.Get<ComboBox>(form, "comboBoxResolution").SelectedItem);
			Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox2").Image);

			// Mode index 1 saves as FULLSCREEN, as the save test shows; its list must hold a mode
			// of the primary screen's size.
			Ui.Get<ComboBox>(form, "comboBoxMode").SelectedIndex = 1;
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			Assert.Contains(Ui.Get<ComboBox>(form, "comboBoxResolution").Items.Cast<Resolution>(),
				r => r.Width == screen.Width && r.Height == screen.Height);
			form.Close();
		}

		[Fact]
		public void SaveAndQuit_WritesWhatTheControlsHoldAndCloses()
		{
			Ui.NewSettingsFolder();
			LauncherForm form = Ui.StartLauncher();
			// 1920x1080 is chosen while windowed, before the switch, so the saved file holds a
			// windowed resolution and, in full, whatever the full list had selected.
			Ui.Get<ComboBox>(form, "comboBoxResolution").SelectedItem = new Resolution(1920, 1080, 60);
			Ui.Get<ComboBox>(form, "comboBoxMode").SelectedIndex = 1;
			Resolution full = (Resolution)Ui.Get<ComboBox>(form, "comboBoxResolution").SelectedItem;
			Ui.Get<ComboBox>(form, "comboBoxExpandType").SelectedIndex = 1;
			Ui.Get<CheckBox>(form, "checkBoxVSync").Checked = false;
			Ui.Get<ComboBox>(form, "comboBoxMSAA").SelectedIndex = 1;
			// Index mapping checked below: expand 1 is 21:9, MSAA 1 is FXAA, shadows 3 is Ultra,
			// prompts 1 is DualShock.
			Ui.Get<ComboBox>(form, "comboBoxShadows").SelectedIndex = 3;
			Ui.Get<CheckBox>(form, "checkBoxSSAO").Checked = false;
			Ui.Get<CheckBox>(form, "checkBoxSSR").Checked = false;
			Ui.Get<ComboBox>(form, "comboBoxControl").SelectedIndex = 1;
			Ui.Get<CheckBox>(form, "checkBoxMoveCameraWithMouse").Checked = false;
			Ui.Get<TrackBar>(form, "trackBarSensitivity").Value = 15;
			Ui.Get<CheckBox>(form, "checkBoxSkipLogos").Checked = true;

			Ui.Click(form, "buttonSaveQuit");

			Assert.True(form.IsDisposed);
			SettingInfo saved = SettingInfo.Parse(File.ReadAllText(LauncherForm.SettingsFileName));
			Assert.Equal("FULLSCREEN", saved.m_ScreenMode);
			Assert.Equal("21:9", saved.m_ExpandType);
			Assert.False(saved.m_VSync);
			Assert.Equal(new Resolution(1920, 1080, 60), Resolution.GetFrom(saved));
			Assert.Equal(full, Resolution.GetFullFrom(saved));
			Assert.Equal("FXAA", saved.m_AntiAlias);
			Assert.Equal("Ultra", saved.m_ShadowResolution);
			Assert.False(saved.m_SSAO);
			Assert.False(saved.m_SSR);
			Assert.Equal("DualShock", saved.m_ButtonPrompts);
			Assert.False(saved.m_Mouse.m_MoveCameraWithMouse);
			// The bar values in these tests fit sensitivity = (value - 10) / 10: 15 gives 0.5, 2
			// gives -0.8, and the default 10 gives 0.
			Assert.Equal(0.5f, saved.m_Mouse.m_Sensitivity);
			Assert.True(saved.m_SkipLogos);
		}

		[Theory]
		[InlineData("WINDOWED")]
		[InlineData("FULLSCREEN")]
		public void SavedSettings_AreShownAtStartAndSavedAgainUnchanged(string mode)
		{
			Ui.NewSettingsFolder();
			SettingInfo info = new SettingInfo();
			info.m_ScreenMode = mode;
			info.m_ExpandType = "16:9";
			info.m_VSync = false;
			new Resolution(2560, 1440, 30).SetTo(info);
			// Both resolutions are stored; only the one for the chosen mode is checked on screen,
			// but both must survive the save.
			new Resolutions(true).GetResolutions().Last().SetFullTo(info);
			info.m_AntiAlias = "SMAA";
			info.m_ShadowResolution = "Low";
			info.m_SSAO = false;
			info.m_ButtonPrompts = "Mouse / KB";
			info.m_Mouse.m_MoveCameraWithMouse = false;
			// Bar tick 2 of 0..20, as a save of the launcher writes it.
			info.m_Mouse.m_Sensitivity = -0.8f;
			info.m_SkipLogos = true;
			string json = info.GetSerialized();
			Directory.CreateDirectory(LauncherForm.SettingsFilePath);
			File.WriteAllText(LauncherForm.SettingsFileName, json);

			LauncherForm form = Ui.StartLauncher();
			Resolution shown = mode == "WINDOWED" ? Resolution.GetFrom(info) : Resolution.GetFullFrom(info);
			Assert.Equal(shown, Ui.Get<ComboBox>(form, "comboBoxResolution").SelectedItem);
			Assert.Equal(new SimpleShadowResolution("Low"), Ui.Get<ComboBox>(form, "comboBoxShadows").SelectedItem);
			Assert.Equal(2, Ui.Get<TrackBar>(form, "trackBarSensitivity").Value);
			Ui.Click(form, "buttonSaveQuit");

			// Saving unchanged must reproduce the input text exactly, so every field read at
			// start, including the resolution the current mode does not show, is written back as
			// it was.
			Assert.Equal(json, File.ReadAllText(LauncherForm.SettingsFileName));
		}

		[Fact]
		public void ScreenModeSwitch_SwapsTheListsAndEachModeKeepsItsChoice()
		{
			Ui.NewSettingsFolder();
			LauncherForm form = Ui.StartLauncher();
			ComboBox mode = Ui.Get<ComboBox>(form, "comboBoxMode");
			ComboBox resolution = Ui.Get<ComboBox>(form, "comboBoxResolution");
			ComboBox aspect = Ui.Get<ComboBox>(form, "comboBoxExpandType");
			resolution.SelectedItem = new Resolution(1920, 1080, 60);
			// The expand-type box is shown only in full-screen mode.
			Assert.False(aspect.Visible);

			mode.SelectedIndex = 1;
			Assert.True(aspect.Visible);
			// Full mode lists m_FullResolutions and windowed mode lists m_Resolutions; each mode
			// keeps its own selection across the two switches.
			Assert.Equal(Ui.Get<Resolutions>(form, "m_FullResolutions").GetResolutions(), resolution.Items.Cast<Resolution>());
			resolution.SelectedIndex = resolution.Items.Count - 1;

			mode.SelectedIndex = 0;
			Assert.False(aspect.Visible);
			Assert.Equal(Ui.Get<Resolutions>(form, "m_Resolutions").GetResolutions(), resolution.Items.Cast<Resolution>());
			Assert.Equal(new Resolution(1920, 1080, 60), resolution.SelectedItem);

			mode.SelectedIndex = 1;
			Assert.Equal(resolution.Items.Count - 1, resolution.SelectedIndex);
			form.Close();
		}

		[Fact]
		public void Presets_SetTheImageQualityControls()
		{
			Ui.NewSettingsFolder();
			LauncherForm form = Ui.StartLauncher();
			// Each tuple is the button name, then the expected SSAO, SSR, MSAA and shadow
			// settings.
			var presets = new[]
			{
				("buttonPortable", false, false, "NONE", "Low"),
				("buttonConsole", true, false, "FXAA", "Medium"),
				("buttonHigh", true, true, "SMAA", "High"),
				("buttonMaximum", true, true, "MSAA_8X", "Ultra"),
			};
			foreach (var (button, ssao, ssr, msaa, shadows) in presets)
			{
				// VSync is cleared before each click so that the check proves the preset turns it
				// on.
				Ui.Get<CheckBox>(form, "checkBoxVSync").Checked = false;
				Ui.Click(form, button);
				Assert.True(Ui.Get<CheckBox>(form, "checkBoxVSync").Checked);
				Assert.Equal(ssao, Ui.Get<CheckBox>(form, "checkBoxSSAO").Checked);
				Assert.Equal(ssr, Ui.Get<CheckBox>(form, "checkBoxSSR").Checked);
				Assert.Equal(new SimpleMSAALevel(msaa), Ui.Get<ComboBox>(form, "comboBoxMSAA").SelectedItem);
				Assert.Equal(new SimpleShadowResolution(shadows), Ui.Get<ComboBox>(form, "comboBoxShadows").SelectedItem);
			}
			form.Close();
		}

		[Fact]
		public void SaveAndLaunch_SavesAndStartsTheGameFromTheWorkingDirectoryOrItsParent()
		{
			// The ed9.exe beside the test assembly appends its working directory to ed9.log when
			// run, so the log shows which folder it was started in.
			string game = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ed9.exe");
			string cwd = Environment.CurrentDirectory;
			try
			{
				// The launcher runs in child; the game is there, in its parent, or nowhere.
				foreach (string gameAt in new[] { "child", "parent", "none" })
				{
					Ui.NewSettingsFolder();
					// A unique temporary root for each case, with the launcher's working directory
					// in its child folder.
					string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "launcher-tests", Guid.NewGuid().ToString("N"))).FullName;
					string child = Directory.CreateDirectory(Path.Combine(root, "child")).FullName;
					string gameFolder = gameAt == "child" ? child : root;
					if (gameAt != "none")
					{
						File.Copy(game, Path.Combine(gameFolder, "ed9.exe"));
					}
					Environment.CurrentDirectory = child;

					LauncherForm form = Ui.StartLauncher();
					Ui.Click(form, "buttonSaveLaunch");

					Assert.True(form.IsDisposed);
					Assert.True(File.Exists(LauncherForm.SettingsFileName));
					string log = Path.Combine(gameFolder, "ed9.log");
					// The game runs as a separate process, so the log is polled for up to 10
					// seconds (100 waits of 100 ms); there is no wait when there is no game.
					for (int i = 0; i < 100 && gameAt != "none" && !File.Exists(log); i++)
					{
						Thread.Sleep(100);
					}
					// The game's working directory is expected to be the folder it was found in,
					// which is root in the parent case; with no game there is no log, yet the
					// settings are still saved and the form closes.
					Assert.Equal(gameAt == "none" ? "" : gameFolder + "\n", File.Exists(log) ? File.ReadAllText(log) : "");
				}
			}
			finally
			{
				// The working directory is process-wide, so it is restored even when an assertion
				// fails.
				Environment.CurrentDirectory = cwd;
			}
		}

		[Fact]
		public void Cancel_ClosesWithoutSaving()
		{
			Ui.NewSettingsFolder();
			LauncherForm form = Ui.StartLauncher();
			Ui.Get<CheckBox>(form, "checkBoxSSR").Checked = false;
			Ui.Click(form, "buttonCancel");

			Assert.True(form.IsDisposed);
			// The changed checkbox and Cancel together must leave no settings file in the new
			// folder.
			Assert.False(File.Exists(LauncherForm.SettingsFileName));
		}

		[Fact]
		public void Hover_ShowsTheControlsPictureAndLeavingRestoresTheStartPicture()
		{
			Ui.NewSettingsFolder();
			LauncherForm form = Ui.StartLauncher();
			PictureBox picture = Ui.Get<PictureBox>(form, "pictureBox2");
			Image start = picture.Image;
			foreach (string name in new[] { "labelMSAA", "labelShadowResolution", "checkBoxSSAO", "checkBoxSSR", "comboBoxExpandType", "checkBoxVSync", "comboBoxResolution" })
			{
				Control control = Ui.Get<Control>(form, name);
				Ui.Call(control, "OnMouseHover", EventArgs.Empty);
				Assert.NotSame(start, picture.Image);
				Ui.Call(control, "OnMouseLeave", EventArgs.Empty);
				// Same, not Equal: leaving must put back the very Image object shown at start.
				Assert.Same(start, picture.Image);
			}
			form.Close();
		}

		[Fact]
		public void Start_WritesSystemInfoAndWithoutValuesTurnsMouseClipOff()
		{
			string folder = Ui.NewSettingsFolder();
			LauncherForm form = Ui.StartLauncher();

			// At start the launcher writes systeminfo.txt in the settings folder, and every
			// full-screen mode must appear in it.
			string text = File.ReadAllText(Path.Combine(folder, "systeminfo.txt"));
			foreach (Resolution mode in Ui.Get<Resolutions>(form, "m_FullResolutions").GetResolutions())
			{
				Assert.Contains(mode.ToString(), text);
			}
			Assert.Equal("", Ui.Get<Label>(form, "labelSystemInfo").Text);
			// With no system values, the info label stays empty and mouse clip is off.
			Assert.False(Ui.Get<FormKeyboardMouse>(form, "m_KeyboardMouseBindings").IsMouseClip);
			form.Close();
		}

		[Fact]
		public void DamagedSettings_LeaveTheDefaults()
		{
			// Unparseable text, then JSON whose values match no choice (MSAA_16X, Epic, and a 1x1
			// resolution at 1 Hz).
			foreach (string json in new[] { "not json", "{ \"AntiAlias\": \"MSAA_16X\", \"ShadowResolution\": \"Epic\", \"Resolution\": { \"Width\": 1, \"Height\": 1, \"Hz\": 1 } }" })
			{
				Ui.NewSettingsFolder();
				Directory.CreateDirectory(LauncherForm.SettingsFilePath);
				File.WriteAllText(LauncherForm.SettingsFileName, json);
				LauncherForm form = Ui.StartLauncher();

				Assert.Equal(new SimpleScreenMode("WINDOWED"), Ui.Get<ComboBox>(form, "comboBoxMode").SelectedItem);
				Assert.Equal(new SimpleMSAALevel("NONE"), Ui.Get<ComboBox>(form, "comboBoxMSAA").SelectedItem);
				Assert.Equal(new SimpleShadowResolution("High"), Ui.Get<ComboBox>(form, "comboBoxShadows").SelectedItem);
				Assert.Equal(new Resolution(1280, 720, 60), Ui.Get<ComboBox>(form, "comboBoxResolution").SelectedItem);
				form.Close();
			}
		}
	}
}

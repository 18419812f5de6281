/*
 * Runs a game settings launcher that only starts when Steam is available. The constructor fills
 * the option boxes and reads settings.json from the user's Saved Games folder in two passes, once
 * before and once after the windowed and fullscreen resolution lists exist. It then sets the
 * language from Steam and writes a system report. Two handlers keep each Resolutions object's
 * m_SelectIndex in step with the resolution box: m_IsFullScreen picks which list the box shows,
 * and m_IsDisableComboBox mutes both handlers while code changes selections. Saving reads every
 * control back into a SettingInfo and writes it as JSON, and Save and Launch then starts ed9.exe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using Newtonsoft.Json;
using System.Management;
using System.Drawing;
using Steamworks;

namespace Launcher
{
    public partial class LauncherForm : Form
    {
        /// <summary>
        /// Shell call that resolves a known folder by GUID. It returns 0 on success, and the string
        /// it hands back is allocated by the shell, so the caller must free it with
        /// Marshal.FreeCoTaskMem, as SettingsFilePath does.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHGetKnownFolderPath(
            [MarshalAs(UnmanagedType.LPStruct)] Guid rfid,
            uint dwFlags,
            IntPtr hToken,
            out IntPtr pszPath);

        /// <summary>
        /// Known-folder id that SettingsFilePath passes to SHGetKnownFolderPath.
        /// </summary>
        public static readonly Guid FOLDERID_SavedGames = new Guid("4C5C32FF-BB9D-43b0-B5B4-2D72E54EAAA4");

        // Steam app id (placeholder value).
        private const uint SteamAppId = 0u;

        // Constants
        private static List<Bitmap> ImgList = new List<Bitmap>()
        {
            Properties.Resources.default_001,
            Properties.Resources.default_002,
            Properties.Resources.default_003,
            Properties.Resources.default_004,
            Properties.Resources.default_005,
            Properties.Resources.default_006,
            Properties.Resources.default_007,
            Properties.Resources.default_008,
            Properties.Resources.default_009,
            Properties.Resources.default_010,
            Properties.Resources.default_011,
            Properties.Resources.default_012,
            Properties.Resources.default_013,
            Properties.Resources.default_014,
            Properties.Resources.default_015,
            Properties.Resources.default_016,
            Properties.Resources.default_017,
            Properties.Resources.default_018,
            Properties.Resources.default_019,
            Properties.Resources.default_020,
            Properties.Resources.default_021,
            Properties.Resources.default_022,
        };

        // Member variable
        private static string m_SavedGames = null;
        /// <summary>
        /// Key and mouse binding dialog, created once in the constructor and reused for every
        /// ShowDialog. It also receives language updates and the mouse-clip switch.
        /// </summary>
        private FormKeyboardMouse m_KeyboardMouseBindings;
        /// <summary>
        /// Controller binding dialog, created once and shown modally from buttonController_Click.
        /// </summary>
        private FormController m_ControllerBindings;
        /// <summary>
        /// Index into ImgList, picked at random in the constructor. mouseLeave_DefaultImage shows
        /// this picture again after a hover image.
        /// </summary>
        private int defaultImage;
        /// <summary>
        /// True whenever the selected screen mode is anything other than "WINDOWED". It decides
        /// which list the resolution box shows and which Resolutions object receives its selection.
        /// </summary>
        private bool m_IsFullScreen;
        /// <summary>
        /// Windowed list. Its m_SelectIndex is the windowed choice that SaveSettings writes through
        /// SetTo.
        /// </summary>
        private Resolutions m_Resolutions;
        /// <summary>
        /// Fullscreen list. Its m_SelectIndex is the choice that SaveSettings writes through
        /// SetFullTo.
        /// </summary>
        private Resolutions m_FullResolutions;
        /// <summary>
        /// While true, both combo handlers return at once. Selections set in code then neither
        /// rebuild the resolution list nor overwrite the stored select indexes.
        /// </summary>
        private bool m_IsDisableComboBox = false;
        /// <summary>
        /// Bound to the camera checkbox and sensitivity track bar through SetForms. It converts
        /// them to and from the mouse section of SettingInfo.
        /// </summary>
        private MouseSettings m_MouseSettings = new MouseSettings();
        /// <summary>
        /// Cleared by SystemRequirements when any OS, memory or VRAM value could not be read. The
        /// constructor then turns mouse clipping off in the binding dialog.
        /// </summary>
        private bool m_IsWindows = true;

        // Initialize
        public LauncherForm()
        {
            // RestartAppIfNecessary returns true when this process should exit so that Steam can
            // start the app. The form then closes before InitializeComponent runs, so no controls
            // exist on this path.
            try
            {
                // Restart through Steam if not launched from Steam.
                if (SteamAPI.RestartAppIfNecessary((AppId_t)SteamAppId))
                {
                    Close();
                    return;
                }
            }
            catch (System.DllNotFoundException e)
            {
                // A missing Steam native library is printed to the console, and the launcher quits
                // without building its controls.
                System.Console.WriteLine($"{e}");
                Close();
                return;
            }

            // Simply check if steam is running.
            if (!SteamAPI.Init())
            {
                // Init fails when the Steam client cannot be reached, and the launcher closes with
                // no controls created.
                Close();
                return;
            }

            // Every control field stays null until this designer code runs, so all of the steps
            // below depend on it.
            InitializeComponent();

            // Created before ApplyLangSetting, which calls ApplyLangSettings on both dialogs.
            m_KeyboardMouseBindings = new FormKeyboardMouse();
            m_ControllerBindings = new FormController();

            // The handlers are attached before the boxes are filled, so the selections made below
            // already raise them. The flag around the first mode selection keeps
            // comboBoxMode_SelectedIndexChanged from running while m_FullResolutions and
            // m_Resolutions are still null.
            AddComboBoxEvent();

            comboBoxMode.Items.AddRange(SimpleScreenMode.Create().ToArray());
            m_IsDisableComboBox = true;
            comboBoxMode.SelectedItem = comboBoxMode.Items[0];
            m_IsDisableComboBox = false;
            comboBoxExpandType.Items.AddRange(SimpleExpandType.Create().ToArray());
            // Defaults are expand type index 2, MSAA 0, shadows 2 and prompts 0. They stay in
            // place unless LoadSettings finds matching saved values.
            comboBoxExpandType.SelectedItem = comboBoxExpandType.Items[2];
            comboBoxMSAA.Items.AddRange(SimpleMSAALevel.Create().ToArray());
            comboBoxMSAA.SelectedItem = comboBoxMSAA.Items[0];
            comboBoxShadows.Items.AddRange(SimpleShadowResolution.Create().ToArray());
            comboBoxShadows.SelectedItem = comboBoxShadows.Items[2];
            comboBoxControl.Items.AddRange(SimpleButtonPrompts.Create().ToArray());
            comboBoxControl.SelectedItem = comboBoxControl.Items[0];

            m_MouseSettings.SetForms(checkBoxMoveCameraWithMouse, trackBarSensitivity);

            var rand = new System.Random();
            // One index per entry in ImgList.
            defaultImage = rand.Next(ImgList.Count);
            // Random.Next(n) returns 0 to n-1, so with the 22 pictures in ImgList, defaultImage
            // lies between 0 and 21.
            pictureBox2.Image = ImgList[defaultImage];
            // Passing false builds the windowed list and true the fullscreen list. Both must exist
            // before LoadSettings(false) and before the mode handler is allowed to run.
            m_Resolutions = new Resolutions(false);
            m_FullResolutions = new Resolutions(true);

            // Prepare setting info.
            LoadSettings(true);

            // After the preload pass, FlushSettingInfo has set m_IsFullScreen from the saved mode.
            // The aspect controls are therefore visible only for a non-windowed mode.
            SetVisibleAspect(m_IsFullScreen);

            // Both defaults use 60 Hz. Items.Contains below finds them only when a list entry is
            // equal to them, and otherwise nothing is selected here.
            Resolution desktopResolution = new Resolution(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, 60);
            Resolution resolution1280x720 = new Resolution(1280, 720, 60);

            // Set initial resolution is desktop resolution.
            m_FullResolutions.SetSelectResolution(desktopResolution);
            // Set initial resolution is 1280x720.
            m_Resolutions.SetSelectResolution(resolution1280x720);

            // The box is filled by hand here, because the mode handler was muted during the first
            // mode selection. The list placed in it follows the preloaded mode.
            comboBoxResolution.Items.Clear();
            if (m_IsFullScreen)
            {
                comboBoxResolution.Items.AddRange(m_FullResolutions.GetResolutions().ToArray());
                // Selecting the desktop resolution raises comboBoxResolution_SelectedIndexChanged.
                // With the flag off and m_IsFullScreen true, that handler copies the index into
                // m_FullResolutions.m_SelectIndex.
                if (comboBoxResolution.Items.Count > 0 && comboBoxResolution.SelectedIndex < 0 && comboBoxResolution.Items.Contains(desktopResolution))
                {
                    comboBoxResolution.SelectedItem = desktopResolution;
                }
            }
            else
            {
                // Same step for windowed mode. Selecting 1280x720 stores its index in
                // m_Resolutions.m_SelectIndex through the handler.
                comboBoxResolution.Items.AddRange(m_Resolutions.GetResolutions().ToArray());
                if (comboBoxResolution.Items.Count > 0 && comboBoxResolution.SelectedIndex < 0)
                {
                    m_Resolutions.GetSelectResolution();
                    if (comboBoxResolution.Items.Contains(resolution1280x720))
                    {
                        comboBoxResolution.SelectedItem = resolution1280x720;
                    }
                }
            }
            // Second pass, with is_preload false, where the resolution branch runs. The saved
            // resolution of the current mode is selected in the box, and the other mode's saved
            // size goes to its own Resolutions object. If the file was not read, is_load is false
            // and the defaults chosen above remain.
            LoadSettings(false);

            // Set Language from Steam.
            SetLanguageFromSteam();
            // Display translated item names.
            ApplyLangSetting();

            // avoid selecting the button, so the save and launch button does not show blue focus colors when opening the launcher.
            buttonSaveLaunch.Select();

            // Called after the resolution lists exist, because the report lists every
            // m_FullResolutions entry. The call may also clear m_IsWindows.
            SystemRequirements();

            if (m_IsWindows == false)
            {
                m_KeyboardMouseBindings.SetMouseClip(false);
            }
        }

        /// <summary>
        /// Walks every control through ForAllControls and attaches handlers to the mode and
        /// resolution boxes only. The other boxes get no change handler; SaveSettings reads their
        /// values directly.
        /// </summary>
        private void AddComboBoxEvent()
        {
            // One change can raise all four events, so the handler may run several times in a row.
            // The handlers only copy the current selection, so repeats do no harm. A selection set
            // in code raises SelectedIndexChanged, and under Mono not TextChanged.
            Action<ComboBox, Action<object, EventArgs>> funcAddEvent
                = (box_, func) =>
                {
                    box_.SelectionChangeCommitted += func.Invoke;
                    box_.TextChanged += func.Invoke;
                    box_.SelectedIndexChanged += func.Invoke;
                    box_.DropDownClosed += func.Invoke;
                };

            this.ForAllControls(c =>
            {
                if (c is ComboBox combo)
                {
                    if (combo == comboBoxMode)
                    {
                        funcAddEvent(combo, comboBoxMode_SelectedIndexChanged);
                    }
                    else if (combo == comboBoxResolution)
                    {
                        funcAddEvent(combo, comboBoxResolution_SelectedIndexChanged);
                    }
                }
            });
        }

        /// <summary>
        /// Maps Steam's game language to the translator. Only "tchinese" and "koreana" are matched,
        /// and any other code falls back to TW.
        /// </summary>
        private void SetLanguageFromSteam()
        {
            string lang_code = SteamApps.GetCurrentGameLanguage();
            Translator.Language lang = Translator.Language.TW;
            switch (lang_code)
            {
                case "tchinese":
                    lang = Translator.Language.TW;
                    break;
                case "koreana":
                    lang = Translator.Language.KO;
                    break;
                default:
                    break;
            }
            Translator.SetLanguage(lang);
        }

        /// <summary>
        /// Translates the text of every control and of the form title, then tells both binding
        /// dialogs to translate their own controls. Every combo box except shadows and expand type
        /// is also rebuilt with the same items in the same order, and its previous index is
        /// restored.
        /// </summary>
        private void ApplyLangSetting()
        {
            List<ComboBox> boxes = new List<ComboBox>();

            this.ForAllControls(c =>
            {
                c.Text = Translator.translate(c.Text);
                if (c is ComboBox combo)
                {
                    // The shadows and expand-type boxes keep their item collections untouched.
                    if (combo != comboBoxShadows && combo != comboBoxExpandType)
                    {
                        boxes.Add(combo);
                    }
                }
            });

            foreach (var box in boxes)
            {
                // The items are copied to an array first, because Clear empties the very
                // collection that AddRange would otherwise read from.
                Object[] objects = new object[box.Items.Count];
                int index = box.SelectedIndex;
                box.Items.CopyTo(objects, 0);
                box.Items.Clear();
                box.Items.AddRange(objects);
                // Restoring the index raises SelectedIndexChanged. For the mode box that reruns its
                // handler, which rebuilds the resolution list from the stored select index.
                box.SelectedIndex = index;
            }

            this.Text = Translator.translate(this.Text);

            // Both dialogs must already exist here, which the constructor ensures by creating them
            // before this call.
            m_KeyboardMouseBindings.ApplyLangSettings();
            m_ControllerBindings.ApplyLangSettings();
        }

        /// <summary>
        /// Resolved once and cached in the static m_SavedGames. The path is the shell's Saved Games
        /// folder plus a fixed subpath. If the shell call throws or returns nonzero, the same
        /// subpath under USERPROFILE\Saved Games is used instead.
        /// </summary>
        public static string SettingsFilePath
        {
            get
            {
                if (m_SavedGames == null)
                {
                    try
                    {
                        IntPtr pPath = IntPtr.Zero;
                        // A return of 0 means success, and only then is the returned pointer read
                        // and freed.
                        if (SHGetKnownFolderPath(FOLDERID_SavedGames, 0, IntPtr.Zero, out pPath) == 0)
                        {
                            if (pPath != IntPtr.Zero)
                            {
                                string path = Marshal.PtrToStringUni(pPath);
                                // Freed right after it is copied into a managed string, because
                                // the memory belongs to the caller.
                                Marshal.FreeCoTaskMem(pPath);
                                m_SavedGames = Path.Combine(path, "ExamplePublisher\\Kuro_no_Kiseki");
                            }
                        }
                    }
                    catch (Exception)
                    {
                        m_SavedGames = null;
                    }

                    if (m_SavedGames == null)
                    {
                        m_SavedGames = Path.Combine(Environment.GetEnvironmentVariable("USERPROFILE"), "Saved Games\\ExamplePublisher\\Kuro_no_Kiseki");
                    }
                }
                return m_SavedGames;
            }
        }

        /// <summary>
        /// settings.json inside the folder from SettingsFilePath. Nothing here checks whether the
        /// file exists.
        /// </summary>
        public static string SettingsFileName
        {
            get
            {
                return Path.Combine(SettingsFilePath, "settings.json");
            }
        }

        /// <summary>
        /// Builds a SettingInfo from the current controls and both Resolutions objects, serialises
        /// it with GetSerialized, and overwrites settings.json.
        /// </summary>
        private void SaveSettings()
        {
            // CreateDirectory does nothing if the folder already exists. On a first run it makes
            // sure the StreamWriter below can open the file.
            System.IO.Directory.CreateDirectory(SettingsFilePath);

            SettingInfo settingInfo = new SettingInfo();
            // Screen mode, shadows and button prompts are read through the base
            // SimpleSelectionList type; MSAA and expand type are read through their own types.
            settingInfo.m_ScreenMode = (comboBoxMode.SelectedItem as SimpleSelectionList).GetValue();
            settingInfo.m_ExpandType = (comboBoxExpandType.SelectedItem as SimpleExpandType).GetValue();
            settingInfo.m_VSync = checkBoxVSync.Checked;

            {
                // Both resolutions are saved every time, whatever the mode: the windowed one
                // through SetTo and the fullscreen one through SetFullTo. Each is chosen by that
                // object's m_SelectIndex, not by the box.
                m_Resolutions.GetResolutions()[m_Resolutions.m_SelectIndex].SetTo(settingInfo);
                m_FullResolutions.GetResolutions()[m_FullResolutions.m_SelectIndex].SetFullTo(settingInfo);
            }

            settingInfo.m_AntiAlias = (comboBoxMSAA.SelectedItem as SimpleMSAALevel).GetValue();
            settingInfo.m_ShadowResolution = (comboBoxShadows.SelectedItem as SimpleSelectionList).GetValue();
            settingInfo.m_SSAO = checkBoxSSAO.Checked;
            settingInfo.m_SSR = checkBoxSSR.Checked;
            settingInfo.m_ButtonPrompts = (comboBoxControl.SelectedItem as SimpleSelectionList).GetValue();
            settingInfo.m_Mouse = m_MouseSettings.GetMouseInfo();
            settingInfo.m_SkipLogos = checkBoxSkipLogos.Checked;

            string json = settingInfo.GetSerialized();

            // Creates or truncates the file and writes UTF-8 text. The using block closes the
            // file, so the text is flushed before the form closes or the game starts.
            using (var sw = new StreamWriter(SettingsFileName))
            {
                sw.Write(json);
            }
        }

        /// <summary>
        /// Selects the first item equal to value under T's Equals. If nothing matches or an item is
        /// not a T, First or Cast throws, and the catch leaves the selection unchanged. For
        /// example, a saved mode string that no item carries keeps the default mode.
        /// </summary>
        public static void SetItem<T>(ComboBox box, T value)
        {
            try
            {
                T item = box.Items.Cast<T>().First(x => x.Equals(value));
                box.SelectedItem = item;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Boolean.Parse accepts "true" or "false" in any case, with surrounding whitespace. Any
        /// other text, or null, throws, and the checkbox keeps its state.
        /// </summary>
        public static void SetBool(CheckBox check, string str)
        {
            try
            {
                check.Checked = Boolean.Parse(str);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Overload for values that are already bool, as FlushSettingInfo passes them.
        /// </summary>
        public static void SetBool(CheckBox check, bool val)
        {
            check.Checked = val;
        }

        // 設定
        public static void SetTrack(TrackBar track, int val)
        {
            // Values outside the range are dropped and the track bar keeps its value. For example,
            // with the Maximum of 20 set in the designer, a saved 25 is ignored.
            try
            {
                if ((val >= track.Minimum) && (val <= track.Maximum))
                {
                    track.Value = val;
                }
            }
            catch (Exception) { }
        }

        // 設定
        public static void SetNumeric(NumericUpDown numeric, int val)
        {
            // Same range rule for a NumericUpDown. The int is compared against its decimal Minimum
            // and Maximum.
            try
            {
                if ((val >= numeric.Minimum) && (val <= numeric.Maximum))
                {
                    numeric.Value = val;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Pushes a SettingInfo into the controls. Mode, expand type, VSync, MSAA, shadows, SSAO,
        /// SSR, prompts, mouse and skip-logos are set on every call. Resolutions are set only when
        /// is_preload is false and the file was read.
        /// </summary>
        private void FlushSettingInfo(bool is_load, bool is_preload, SettingInfo settingInfo)
        {
            SetItem(comboBoxMode, new SimpleScreenMode(settingInfo.m_ScreenMode));
            // Taken from the box after SetItem, not from the file, so an unmatched saved mode
            // leaves the current mode in force. A matched "WINDOWED" gives false, and any other
            // matched mode gives true.
            m_IsFullScreen = String.Compare((comboBoxMode.SelectedItem as SimpleSelectionList).GetValue(), "WINDOWED") != 0;

            SetItem(comboBoxExpandType, new SimpleExpandType(settingInfo.m_ExpandType));
            SetBool(checkBoxVSync, settingInfo.m_VSync);

            // In the preload pass the resolution lists do not exist yet and the box is empty, so
            // resolution handling waits for the second call.
            if (!is_preload)
            {
                if (m_IsFullScreen)
                {
                    if (is_load)
                    {
                        // In fullscreen the box holds the fullscreen entries, so the saved full
                        // resolution is selected there and the handler stores it. The saved
                        // windowed size goes straight to m_Resolutions.
                        SetItem(comboBoxResolution, Resolution.GetFullFrom(settingInfo));
                        if (m_Resolutions != null)
                        {
                            this.m_Resolutions.SetSelectResolution(new Resolution(settingInfo.m_Resolution.m_Width, settingInfo.m_Resolution.m_Height, settingInfo.m_Resolution.m_Hz));
                        }
                    }
                }
                else
                {
                    if (is_load)
                    {
                        // Mirror of the fullscreen branch: the windowed resolution is selected in
                        // the box, and the saved full resolution goes straight to
                        // m_FullResolutions.
                        SetItem(comboBoxResolution, Resolution.GetFrom(settingInfo));
                        if (m_FullResolutions != null)
                        {
                            this.m_FullResolutions.SetSelectResolution(new Resolution(settingInfo.m_FullResolution.m_Width, settingInfo.m_FullResolution.m_Height, settingInfo.m_FullResolution.m_Hz));
                        }
                    }
                }
            }
            SetItem(comboBoxMSAA, new SimpleMSAALevel(settingInfo.m_AntiAlias));
            SetItem(comboBoxShadows, new SimpleShadowResolution(settingInfo.m_ShadowResolution));

            SetBool(checkBoxSSAO, settingInfo.m_SSAO);
            SetBool(checkBoxSSR, settingInfo.m_SSR);

            SetItem(comboBoxControl, new SimpleButtonPrompts(settingInfo.m_ButtonPrompts));

            m_MouseSettings.SetMouseInfo(settingInfo.m_Mouse);
            SetBool(checkBoxSkipLogos, settingInfo.m_SkipLogos);
        }

        /// <summary>
        /// Reads and parses the whole file. Any exception, such as a missing file or folder or
        /// unreadable content, prints "load failed." and leaves a freshly constructed SettingInfo
        /// with is_load false. Its fields are then applied, and resolutions are left alone. If
        /// Parse returns null, nothing is applied.
        /// </summary>
        private void LoadSettings(bool is_preload)
        {
            SettingInfo settingInfo = new SettingInfo();
            bool is_load = false;

            try
            {
                using (var sr = new StreamReader(SettingsFileName))
                {
                    settingInfo = SettingInfo.Parse(sr.ReadToEnd());
                    is_load = true;
                }

            }
            catch (Exception) { System.Console.WriteLine("load failed."); }

            if (settingInfo != null)
            {
                FlushSettingInfo(is_load, is_preload, settingInfo);
            }
        }

        /// <summary>
        /// Looks for ed9.exe in the current directory and then in its parent. If neither exists,
        /// nothing is started, and the caller still closes the launcher.
        /// </summary>
        private void LaunchGame()
        {
            string path = "ed9.exe";
            if (System.IO.File.Exists(path))
            {
                // The relative path is resolved against the current directory, which the started
                // game also inherits.
                System.Diagnostics.Process.Start(path);
            }
            else if (System.IO.File.Exists("..\\" + path))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                // A full path, since Mono does not look for the file in WorkingDirectory.
                process.StartInfo.FileName = System.IO.Path.GetFullPath("..\\" + path);
                // Runs the game with the parent folder, where the exe was found, as its working
                // directory.
                process.StartInfo.WorkingDirectory = "..\\.";
                process.Start();
            }
        }

        // Buttons

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Also reached with Esc, because the designer makes this button the form's
            // CancelButton.
            Close();
        }

        /// <summary>
        /// Also the form's AcceptButton, so Enter lands here. The settings file is written and
        /// closed before the game process starts.
        /// </summary>
        private void buttonSaveLaunch_Click(object sender, EventArgs e)
        {
            // Save to files settings.
            SaveSettings();

            LaunchGame();

            Close();
        }

        private void buttonSaveQuit_Click(object sender, EventArgs e)
        {
            // Save to files settings.
            SaveSettings();

            Close();
        }

        // Controls

        /// <summary>
        /// 操作設定
        ///  可視性
        /// </summary>
        /// <param name="visible">bool</param>
        private void SetVisibleAspect(bool visible)
        {
            // The aspect-ratio box is hidden in windowed mode, but SaveSettings still reads and
            // saves its selection.
            m_IsDisableComboBox = true;
            labelExpandType.Visible = visible;
            comboBoxExpandType.Visible = visible;
            m_IsDisableComboBox = false;
        }

        // Events

        /// <summary>
        /// Info:
        ///  MSAA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowMSAAInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  Resolution
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowResolutionInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  Screen Mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowScreenModeInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  V-SYNC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowVSyncInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  shadow resolution
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowShadowInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  Expand Type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowExpandTypeInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  Button Prompts
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowControlInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  Intro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowSkipInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  Preset Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowPresetsInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  Mouse/Keyboard Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowKeyboardMouseInfo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Info:
        ///  Controller Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowControllerInfo(object sender, EventArgs e)
        {
        }

        private void timer_Tick(object sender, EventArgs e)
        {
        }

        private void Launcher_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Launcher_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void Launcher_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Presets set the same five controls by index: Portable uses 0, Console 1, High 2, and
        /// Maximum the last item. Mode, resolution, input and general options are left as they are.
        /// </summary>
        private void buttonPortable_Click(object sender, EventArgs e)
        {
            checkBoxVSync.Checked = true;
            checkBoxSSAO.Checked = false;
            checkBoxSSR.Checked = false;
            comboBoxMSAA.SelectedIndex = 0;
            comboBoxShadows.SelectedIndex = 0;
        }

        private void buttonConsole_Click(object sender, EventArgs e)
        {
            checkBoxVSync.Checked = true;
            checkBoxSSAO.Checked = true;
            checkBoxSSR.Checked = false;
            comboBoxMSAA.SelectedIndex = 1;
            comboBoxShadows.SelectedIndex = 1;
        }

        private void buttonHigh_Click(object sender, EventArgs e)
        {
            checkBoxVSync.Checked = true;
            checkBoxSSAO.Checked = true;
            checkBoxSSR.Checked = true;
            comboBoxMSAA.SelectedIndex = 2;
            comboBoxShadows.SelectedIndex = 2;
        }

        private void buttonMaximum_Click(object sender, EventArgs e)
        {
            checkBoxVSync.Checked = true;
            checkBoxSSAO.Checked = true;
            checkBoxSSR.Checked = true;
            // Picks the last item for any count; with four MSAA levels, for example, Count - 1
            // gives index 3.
            comboBoxMSAA.SelectedIndex = comboBoxMSAA.Items.Count - 1;
            comboBoxShadows.SelectedIndex = comboBoxShadows.Items.Count - 1;
        }

        private void buttonKeyboardMouse_Click(object sender, EventArgs e)
        {
            // Modal. The same dialog object is reused, so its state carries over between openings.
            m_KeyboardMouseBindings.ShowDialog();
        }

        private void buttonController_Click(object sender, EventArgs e)
        {
            m_ControllerBindings.ShowDialog();
        }

        private void LauncherForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Logs every DXGI adapter and its outputs. It returns the dedicated video memory, in
        /// bytes, of the adapter whose output has its desktop top-left at 0,0, which on Windows is
        /// the primary monitor. If several outputs match, the last one wins, and the result is -1
        /// when none matches or DXGI fails.
        /// </summary>
        private long GetVramSize(out string log)
        {
            long res_size = -1;
            string output = "";
            try
            {
                using (var factory = new SharpDX.DXGI.Factory1())
                {
                    int num_adapters = factory.GetAdapterCount1();
                    output += string.Format("AdapterNum:[{0}]\n", num_adapters);

                    for (var adapterId = 0; adapterId < num_adapters; adapterId++)
                    {
                        output += string.Format("Adapter[{0}]\n", adapterId);

                        using (var adapter = factory.GetAdapter1(adapterId))
                        {
                            var name = adapter.Description.Description;
                            var dedicatedVideoMemory = adapter.Description.DedicatedVideoMemory;
                            var dedicatedSystemMemory = adapter.Description.DedicatedSystemMemory;
                            var sharedSystemMemory = adapter.Description.SharedSystemMemory;
                            output += "  Desc   : " + name + "\n";
                            output += string.Format("  Vram   : {0}\n", dedicatedVideoMemory);
                            output += string.Format("  System : {0}\n", dedicatedSystemMemory);
                            output += string.Format("  Shared : {0}\n", sharedSystemMemory);

                            var numOutputs = adapter.GetOutputCount();
                            for (int outputId = 0; outputId < numOutputs; outputId++)
                            {
                                // An output that throws is skipped, and the loop goes on with the
                                // next one.
                                try
                                {
                                    using (var output_ = adapter.GetOutput(outputId))
                                    {
                                        output += string.Format("  output[{0}]:[{1}]\n", outputId, output_.Description.DeviceName);
                                        output += string.Format("    attach:{0}\n", output_.Description.IsAttachedToDesktop);
                                        int top = output_.Description.DesktopBounds.Top;
                                        int bottom = output_.Description.DesktopBounds.Bottom;
                                        int right = output_.Description.DesktopBounds.Right;
                                        int left = output_.Description.DesktopBounds.Left;
                                        output += string.Format("    position:{0},{1}  {2},{3}\n", left, top, right, bottom);

                                        if (left == 0 && top == 0)
                                        {
                                            res_size = dedicatedVideoMemory;
                                        }
                                    }
                                }
                                catch (SharpDX.SharpDXException)
                                {
                                    // ignore
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
                // ignore
            }
            // log holds whatever was gathered before any failure, even when the result is -1.
            log = output;
            return res_size;
        }

        /// <summary>
        /// Reads memory, OS type and version from WMI Win32_OperatingSystem, and VRAM from
        /// GetVramSize. It writes all of it, plus the fullscreen resolution lists, to
        /// systeminfo.txt and shows a short summary in labelSystemInfo.
        /// </summary>
        private void SystemRequirements()
        {
            long totalVisibleMemorySize = -1;
            long vramSize = -1;
            int osType = -1;
            int osVersionMajor = -1;
            string osVersionString = "";
            string log = "";

            try
            {
                using (var win32OS = new ManagementClass("Win32_OperatingSystem"))
                {
                    win32OS.Get();
                    win32OS.Scope.Options.EnablePrivileges = true;
                    using (ManagementObjectCollection win32OSC = win32OS.GetInstances())
                    {
                        // LOG
                        foreach (var obj in win32OSC)
                        {
                            // Reads one property per call. A property that throws is left out of
                            // the log, and the lambda goes on with the next name.
                            Action<string> log_add =
                                id =>
                                {
                                    try { log += $"{id}:{obj[id]}\n"; }
                                    catch (Exception) { }
                                };

                            log_add("BuildNumber");
                            log_add("Caption");
                            log_add("CodeSet");
                            log_add("CountryCode");
                            log_add("CreationClassName");
                            log_add("CSCreationClassName");
                            log_add("CurrentTimeZone");
                            log_add("FreePhysicalMemory");
                            log_add("FreeSpaceInPagingFiles");
                            log_add("FreeVirtualMemory");
                            log_add("Locale");
                            log_add("Manufacturer");
                            log_add("Name");
                            log_add("OSArchitecture");
                            log_add("OSLanguage");
                            log_add("OSProductSuite");
                            log_add("OSType");
                            log_add("ProductType");
                            log_add("ServicePackMajorVersion");
                            log_add("ServicePackMinorVersion");
                            log_add("SizeStoredInPagingFiles");
                            log_add("SystemDevice");
                            log_add("SystemDirectory");
                            log_add("SystemDrive");
                            log_add("TotalSwapSpaceSize");
                            log_add("TotalVirtualMemorySize");
                            log_add("TotalVisibleMemorySize");
                            log_add("Version");
                            log_add("WindowsDirectory");
                        }

                        // Only the first instance is used: the loop breaks after success or
                        // failure alike. A version such as "10.0.19045" splits to give a major
                        // version of 10.
                        foreach (ManagementObject win32OSObj in win32OSC)
                        {
                            try
                            {
                                totalVisibleMemorySize = Convert.ToInt64(win32OSObj["TotalVisibleMemorySize"]);
                                osType = Convert.ToInt32(win32OSObj["OSType"]);
                                osVersionString = win32OSObj["Version"] as string;
                                // If Version is not a string, osVersionString is null and Split
                                // throws. The catch then breaks the loop with osVersionMajor still
                                // -1.
                                string[] osVersion = osVersionString.Split('.');
                                if (0 < osVersion.Length)
                                {
                                    try
                                    {
                                        osVersionMajor = int.Parse(osVersion[0]);
                                    }
                                    catch (FormatException) { }
                                }
                                break;
                            }
                            catch (Exception)
                            {
                                break;
                            }
                        }
                        foreach (ManagementBaseObject win32OSObj in win32OSC)
                        {
                            win32OSObj.Dispose();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignore
            }

            string vramlog = "";
            vramSize = GetVramSize(out vramlog);

            // Rewritten on every start, replacing the previous report.
            System.IO.Directory.CreateDirectory(SettingsFilePath);
            using (var sw = new StreamWriter(Path.Combine(SettingsFilePath, "systeminfo.txt")))
            {
                // m_SavedGames is filled by the SettingsFilePath call just above.
                sw.Write("SettingsFolder:" + m_SavedGames + "\n");
                sw.Write("--------\n");
                sw.Write(log);
                sw.Write("--------\n");
                sw.Write(vramlog);
                sw.Write("--------\n");
                sw.Write(string.Format("OSType:{0}\n", osType));
                sw.Write(string.Format("Version:{0}\n", osVersionMajor));
                sw.Write(string.Format("Memory:{0} KBytes\n", totalVisibleMemorySize));
                sw.Write(string.Format("Vram:{0} Bytes\n", vramSize));
                if (m_FullResolutions != null)
                {
                    sw.Write("--------\n");
                    foreach (var res in m_FullResolutions.GetResolutions())
                    {
                        sw.Write($"{res.ToString()}\n");
                    }
                    sw.Write("All-----\n");
                    foreach (var res in m_FullResolutions.GetDisplaySettings())
                    {
                        sw.Write($"{res.ToString()}\n");
                    }
                }
            }


            // Any value still at -1 empties the label and marks the system as not Windows. For
            // example, a DXGI failure leaves vramSize at -1.
            if (osType < 0 || osVersionMajor < 0 || totalVisibleMemorySize < 0 || vramSize < 0)
            {
                labelSystemInfo.Text = "";
                m_IsWindows = false;
            }
            else
            {
                string systemInfo = "";
                systemInfo += string.Format("OSType : {0}\n", osType);
                systemInfo += "Version : " + osVersionString + "\n";
                systemInfo += string.Format("Memory : {0:#,0} KB\n", totalVisibleMemorySize);
                // The WMI memory value is already in KB. VRAM bytes are divided by 1024, so
                // 8589934592 bytes shows as 8,388,608 KB with group separators in the current
                // culture.
                systemInfo += string.Format("Vram : {0:#,0} KB", vramSize / 1024);
                labelSystemInfo.Text = systemInfo;
            }
        }

        private void labelMSAA_MouseHover(object sender, EventArgs e)
        {
            // Hover pictures use the Korean resource when the language is KO, and the TC resource
            // otherwise. mouseLeave_DefaultImage puts the random default back.
            pictureBox2.Image = Translator.GetLanguage() == Translator.Language.KO ? Properties.Resources._6_KR : Properties.Resources._6_TC;
        }

        private void labelShadowResolution_MouseHover(object sender, EventArgs e)
        {
            pictureBox2.Image = Translator.GetLanguage() == Translator.Language.KO ? Properties.Resources.KR_shadow : Properties.Resources.TC_shadow;
        }

        private void checkBoxSSAO_MouseHover(object sender, EventArgs e)
        {
            pictureBox2.Image = Translator.GetLanguage() == Translator.Language.KO ? Properties.Resources.KR_ssao : Properties.Resources.TC_ssao;
        }

        private void checkBoxSSR_MouseHover(object sender, EventArgs e)
        {
            pictureBox2.Image = Translator.GetLanguage() == Translator.Language.KO ? Properties.Resources.KR_ssr : Properties.Resources.TC_ssr;
        }

        private void comboBoxExpandType_MouseHover(object sender, EventArgs e)
        {
            pictureBox2.Image = Translator.GetLanguage() == Translator.Language.KO ? Properties.Resources.KR_kaizoudo : Properties.Resources.TC_kaizoudo;
        }

        private void checkBoxVSync_MouseHover(object sender, EventArgs e)
        {
            pictureBox2.Image = Translator.GetLanguage() == Translator.Language.KO ? Properties.Resources.KR_suicyoku : Properties.Resources.TC_suicyoku;
        }

        private void comboBoxResolution_MouseHover(object sender, EventArgs e)
        {
            pictureBox2.Image = Translator.GetLanguage() == Translator.Language.KO ? Properties.Resources._3_KR : Properties.Resources._3_TC;
        }

        private void mouseLeave_DefaultImage(object sender, EventArgs e)
        {
            pictureBox2.Image = ImgList[defaultImage];
        }

        /// <summary>
        /// Recomputes the fullscreen flag, shows or hides the aspect controls, and refills the box
        /// with the new mode's list. It then selects the index stored in that mode's Resolutions
        /// object, so each mode keeps its own choice.
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsDisableComboBox)
            {
                return;
            }
            m_IsFullScreen = String.Compare((comboBoxMode.SelectedItem as SimpleSelectionList).GetValue(), "WINDOWED") != 0;

            SetVisibleAspect(m_IsFullScreen);
            comboBoxResolution.Items.Clear();

            if (m_IsFullScreen)
            {
                comboBoxResolution.Items.AddRange(m_FullResolutions.GetResolutions().ToArray());
                comboBoxResolution.SelectedIndex = m_FullResolutions.m_SelectIndex;
            }
            else
            {
                comboBoxResolution.Items.AddRange(m_Resolutions.GetResolutions().ToArray());
                comboBoxResolution.SelectedIndex = m_Resolutions.m_SelectIndex;
            }
        }

        /// <summary>
        /// Copies the box index into the Resolutions object of the current mode. The windowed and
        /// fullscreen choices are kept apart this way and survive mode switches. The null checks
        /// cover calls made before the constructor creates both lists.
        /// </summary>
        private void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsDisableComboBox)
            {
                return;
            }

            if (m_IsFullScreen)
            {
                if (m_FullResolutions != null)
                {
                    m_FullResolutions.m_SelectIndex = comboBoxResolution.SelectedIndex;
                }
            }
            else
            {
                if (m_Resolutions != null)
                {
                    m_Resolutions.m_SelectIndex = comboBoxResolution.SelectedIndex;
                }
            }
        }
    }
}

/*
 * Builds one BindingControl row per entry in m_BindingContents, keys each row in m_BindingControls
 * by its gamepad button, and gives each row a reference to this form. Every row starts with the
 * built-in defaults, then input.json in the settings folder overlays them, or the defaults are
 * written there if the file is absent. Saving flattens each row's slots into gamepad-name/key-name
 * pairs; loading groups those pairs back by gamepad button. Any close of the form reloads the
 * file, so Save keeps edits and Cancel or the close box drops them. The mouse-clip flag lives only
 * in memory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Launcher
{
	/// <summary>
	/// キーボード、マウス 設定 フォーム
	/// </summary>
	public partial class FormKeyboardMouse : Form
	{
		/// <summary>
		/// Xboxコントローラーボタン設定
		/// </summary>
		internal class BindingContent
		{
			/// <summary>
			/// Translation key, passed untranslated to the row and translated only when shown.
			/// </summary>
			public string			m_DisplayName;
			/// <summary>
			/// Gamepad button this entry configures; it is also the key into m_BindingControls and
			/// m_DefaultBindings.
			/// </summary>
			public Binding.GamePad	m_GamePad = Binding.GamePad.None;

			public BindingContent(Binding.GamePad gamePad, string displayName)
			{
				m_GamePad	= gamePad;
				m_DisplayName	= displayName;
			}

			/// <summary>
			/// FormController lists these in its drop-downs by their translated name.
			/// </summary>
			public override string ToString()
			{
				// Translating here rather than in the constructor means the text follows whatever
				// language Translator has when the drop-down asks for it.
				return Translator.translate(m_DisplayName);
			}
		};

		/// <summary>
		/// Xboxコントローラーボタン設定リスト
		/// </summary>
		internal static readonly List<BindingContent> m_BindingContents = new List<BindingContent>()
		{
			new BindingContent(Binding.GamePad.A, "_Cancel_/_Avoid"),
			new BindingContent(Binding.GamePad.B, "_Confirm"),
			new BindingContent(Binding.GamePad.X, "_Topic_/_Shard"),
			new BindingContent(Binding.GamePad.Y, "_Shop"),
			new BindingContent(Binding.GamePad.Start, "_MainMenu_/_Event_skip"),
			new BindingContent(Binding.GamePad.Back, "_Note_Menu"),
			new BindingContent(Binding.GamePad.L1, "_Change_Leader"),
			new BindingContent(Binding.GamePad.R1, "_Dash_/_Auto_message"),
			new BindingContent(Binding.GamePad.L2, "_Contact_Line"),
			new BindingContent(Binding.GamePad.R2, "_Charge_Attack"),
			new BindingContent(Binding.GamePad.TouchL, "_Camera_Reset"),
			new BindingContent(Binding.GamePad.R3, "_Lockon"),
			new BindingContent(Binding.GamePad.L3, "_Highspeed"),
			new BindingContent(Binding.GamePad.DPadU, "D-pad_Up"),
			new BindingContent(Binding.GamePad.DPadD, "D-pad_Down_(Map)"),
			new BindingContent(Binding.GamePad.DPadL, "D-pad_Left"),
			new BindingContent(Binding.GamePad.DPadR, "D-pad_Right"),
			new BindingContent(Binding.GamePad.StickLU, "_Left_Stick_Up"),
			new BindingContent(Binding.GamePad.StickLD, "_Left_Stick_Down"),
			new BindingContent(Binding.GamePad.StickLL, "_Left_Stick_Left"),
			new BindingContent(Binding.GamePad.StickLR, "_Left_Stick_Right"),
			new BindingContent(Binding.GamePad.StickRU, "_Right_Stick_Up"),
			new BindingContent(Binding.GamePad.StickRD, "_Right_Stick_Down"),
			new BindingContent(Binding.GamePad.StickRL, "_Right_Stick_Left"),
			new BindingContent(Binding.GamePad.StickRR, "_Right_Stick_Right"),
		};

		/// <summary>
		/// ファイル名
		/// </summary>
		private const string m_FileName = "input.json";

		/// <summary>
		/// ファイルパス
		/// </summary>
		private string m_FilePath = Path.Combine(LauncherForm.SettingsFilePath, m_FileName);

		/// <summary>
		/// マウスクリップ
		/// </summary>
		private bool	m_IsMouseClip = true;

		/// <summary>
		/// マウスクリップ
		/// </summary>
		public bool IsMouseClip
		{
			// Starts true and changes only through SetMouseClip; nothing in this class saves or
			// loads it.
			get { return m_IsMouseClip; }
		}

		/// <summary>
		/// デフォルトキーバインド
		/// </summary>
		private static readonly Dictionary<Binding.GamePad, Binding[]> m_DefaultBindings = new Dictionary<Binding.GamePad, Binding[]>()
		{
			// Cancel
			{ Binding.GamePad.A, new Binding[]{
				new Binding(Keys.Escape),
				new Binding(Binding.Mouse.Right),
				new Binding(Keys.Space) } },
			// Confirm
			{ Binding.GamePad.B, new Binding[]{
				new Binding(Keys.Enter),
				new Binding(Binding.Mouse.Left),
				new Binding(Keys.LMenu) } },
			// Topic
			{ Binding.GamePad.X, new Binding[]{
				new Binding(Keys.Tab) } },
			// Shop
			{ Binding.GamePad.Y, new Binding[]{
				new Binding(Keys.D2),
				new Binding(Keys.R),
				new Binding(Keys.G ) } },
			// Event
			{ Binding.GamePad.Start, new Binding[]{ new Binding(Keys.E) } },
			// Note Menu
			{ Binding.GamePad.Back, new Binding[]{ new Binding(Keys.Q) } },
			// Change Leader
			{ Binding.GamePad.L1, new Binding[]{
				new Binding(Keys.D1),
				new Binding(Keys.Z) } },
			// Dash
			{ Binding.GamePad.R1, new Binding[]{
				new Binding(Keys.D3),
				new Binding(Keys.LShiftKey) } },
			// Line
			{ Binding.GamePad.L2, new Binding[]{
				new Binding(Keys.C),
				new Binding(Keys.U) } },
			// Charge Attack
			{ Binding.GamePad.R2, new Binding[]{ new Binding(Keys.F) } },
			// Camera Reset
			{ Binding.GamePad.TouchL, new Binding[]{ new Binding(Keys.T) } },
			// Lockon
			{ Binding.GamePad.R3, new Binding[]{
				new Binding(Keys.LControlKey),
				new Binding(Binding.Mouse.Middle) } },
			// Highspeed
			{ Binding.GamePad.L3, new Binding[]{ new Binding(Keys.V) } },
			// DPad Up
			{ Binding.GamePad.DPadU, new Binding[]{
				new Binding(Keys.Up),
				new Binding(Binding.Mouse.WheelUp) } },
			// DPad Down
			{ Binding.GamePad.DPadD, new Binding[]{
				new Binding(Keys.Down),
				new Binding(Binding.Mouse.WheelDown) } },
			// DPad Left
			{ Binding.GamePad.DPadL, new Binding[]{
				new Binding(Keys.Left),
				new Binding(Binding.Mouse.Button5) } },
			// DPad Right
			{ Binding.GamePad.DPadR, new Binding[]{
				new Binding(Keys.Right),
				new Binding(Binding.Mouse.Button4) } },
			// Left Stick Up
			{ Binding.GamePad.StickLU, new Binding[]{ new Binding(Keys.W) } },
			// Left Stick Down
			{ Binding.GamePad.StickLD, new Binding[]{ new Binding(Keys.S) } },
			// Left Stick Left
			{ Binding.GamePad.StickLL, new Binding[]{ new Binding(Keys.A) } },
			// Left Stick Right
			{ Binding.GamePad.StickLR, new Binding[]{ new Binding(Keys.D) } },
			// Right Stick Up
			{ Binding.GamePad.StickRU, new Binding[]{ new Binding(Keys.I) } },
			// Right Stick Down
			{ Binding.GamePad.StickRD, new Binding[]{ new Binding(Keys.K) } },
			// Right Stick Left
			{ Binding.GamePad.StickRL, new Binding[]{ new Binding(Keys.J) } },
			// Right Stick Right
			{ Binding.GamePad.StickRR, new Binding[]{ new Binding(Keys.L) } },
		};

		/// <summary>
		/// キーバインド
		/// </summary>
		private Dictionary<Binding.GamePad, BindingControl>	m_BindingControls = new Dictionary<Binding.GamePad, BindingControl>();


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormKeyboardMouse()
		{
			// Must run first so flowLayoutPanel exists before rows are added to it.
			InitializeComponent();

			// スタックパネルにキーバインドコントロールを登録
			foreach (BindingContent bindingContent in m_BindingContents)
			{
				// Rows are added in list order, so the panel shows them in m_BindingContents
				// order. Dictionary.Add throws on a repeated key, so every list entry needs a
				// distinct gamepad button.
				BindingControl bindingControl = new BindingControl();
				bindingControl.GamePad = bindingContent.m_GamePad;
				bindingControl.SetActionName(bindingContent.m_DisplayName);
				bindingControl.SetKeyboardMouse(this);
				
				// 辞書にも登録
				m_BindingControls.Add(bindingContent.m_GamePad, bindingControl);
				
				flowLayoutPanel.Controls.Add(bindingControl);
			}

			// Defaults go in before loading, because LoadBindings only overwrites rows named in
			// the file; a button missing from the file keeps its default.
			SetDefault();

			// ファイルがあればロード
			if (File.Exists(m_FilePath))
			{
				LoadBindings();
			}
			// ファイルが無いなら新規で作成
			else
			{
				// First run: writes the defaults so a file exists from then on.
				SaveBindings();
			}

			// Runs after the rows are added, so the translation pass also reaches the controls
			// created above.
			ApplyLangSettings();
		}

		/// <summary>
		/// キーバインドをデフォルトに設定
		/// </summary>
		private void SetDefault()
		{
			foreach (BindingContent bindingContent in m_BindingContents)
			{
				// コントロールが無いならスキップ
				if (!m_DefaultBindings.ContainsKey(bindingContent.m_GamePad) ||
					!m_BindingControls.ContainsKey(bindingContent.m_GamePad))
				{
					// A button with no default or no row is left untouched rather than cleared.
					continue;
				}

				BindingControl	bindingControl = m_BindingControls[bindingContent.m_GamePad];
				Binding[]		bindings = m_DefaultBindings[bindingContent.m_GamePad];
				// Default arrays hold one to three bindings; for example X gets only Tab, while A
				// gets Escape, right mouse and Space.
				bindingControl.SetBindings(bindings);
			}
		}

		/// <summary>
		/// 適用クリック
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Saving before Close matters: FormClosed reloads from the file, so edits not yet
			// written would be lost.
			SaveBindings();
			Close();
		}

		/// <summary>
		/// 保存
		/// </summary>
		private void SaveBindings()
		{
			// Creates the settings folder if needed; the StreamWriter below cannot create missing
			// folders.
			Directory.CreateDirectory(LauncherForm.SettingsFilePath);
			PadBindings padBindings = new PadBindings();
			// One Binding is reused as a converter: SetGamePad returns it so its gamepad name can
			// be read in the same expression.
			Binding binding = new Binding();

			foreach (BindingContent bindingContent in m_BindingContents)
			{
				// コントロールが無いならスキップ
				if (!m_BindingControls.ContainsKey(bindingContent.m_GamePad))
				{
					continue;
				}

				BindingControl bindingControl = m_BindingControls[bindingContent.m_GamePad];

				// KeyPair(マウス、キーボード)の登録
				string name = binding.SetGamePad(bindingControl.GamePad).GetName();
				
				// キーバインドのボタン分登録
				for (int i = 0; i < BindingControl.MAPPING_NUM; ++i)
				{
					// Every slot is written, empty ones included, whatever GetBinding returns; 25
					// rows with three slots each would give 75 pairs, and their order sets slot
					// order on reload.
					string bindK = bindingControl.GetBinding(i).GetName();
					padBindings.m_Pad.Add(new PadBinding(name, bindK));
				}
			}

			string json = padBindings.GetSerialized();
			// Overwrites the whole file on each save.
			using (StreamWriter sw = new StreamWriter(m_FilePath))
			{
				sw.Write(json);
			}
		}

		/// <summary>
		/// 設定を読み込む
		/// </summary>
		private void LoadBindings()
		{
			// Also reached from FormClosed, so the file may have been removed since the
			// constructor checked.
			if (!File.Exists(m_FilePath))
			{
				return;
			}

			try
			{
				using (StreamReader sr = new StreamReader(m_FilePath))
				{
					string json = sr.ReadToEnd();
					// Each PadBinding pairs a button side (GetButton) with the bound key or mouse
					// input (GetBind).
					PadBindings padBindings = PadBindings.GetPadBindings(json);

					// コントローラのボタン内容をListにして辞書に登録
					Dictionary<Binding.GamePad, List<Binding>> dic
						= new Dictionary<Binding.GamePad, List<Binding>>();
					foreach (PadBinding padBin in padBindings.m_Pad)
					{
						// Pairs whose button side is not a gamepad button are skipped and never
						// reach a row.
						Binding bind = padBin.GetButton();

						// 逆変換
						if (bind.IsGamePad())
						{
							// コントローラのボタン
							Binding.GamePad gamePad = bind.GetGamePad();
							
							// 辞書にキーが無いなら作成
							if (!dic.ContainsKey(gamePad))
							{
								dic[gamePad] = new List<Binding>();
							}
							
							// Appending keeps file order, so a pair's slot position survives a
							// save-then-load round trip.
							dic[gamePad].Add(padBin.GetBind());
						}
					}

					// 辞書をコントロールに登録
					foreach (KeyValuePair<Binding.GamePad, List<Binding>> pair in dic)
					{
						// Gamepad buttons in the file that have no row here are ignored.
						if (!m_BindingControls.ContainsKey(pair.Key))
						{
							continue;
						}

						// If reading or parsing throws, the catch calls SetDefault, which resets
						// every row with a default, including rows already filled from the file
						// here.
						m_BindingControls[pair.Key].SetBindings(pair.Value);
					}
				}
			}
			catch (Exception)
			{
				// 失敗したならデフォルトをロード
				SetDefault();
			}
		}

		/// <summary>
		/// 言語設定を反映
		/// </summary>
		internal void ApplyLangSettings()
		{
			// Uses each control's current text as the lookup key and replaces it in place with the
			// translated text.
			this.ForAllControls(
				c => c.Text = Translator.translate(c.Text));
		}

		/// <summary>
		/// キャンセルクリック
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Closing fires FormClosed, which reloads the file and so undoes unsaved edits.
			Close();
		}

		/// <summary>
		/// デフォルトに戻すクリック
		/// </summary>
		private void buttonDefaults_Click(object sender, EventArgs e)
		{
			// Changes only the rows; nothing is written until Save, and Cancel or closing reloads
			// the file instead.
			SetDefault();
		}

		/// <summary>
		/// キーバインドフォームが閉じられた
		/// </summary>
		private void FormKeyboardMouse_FormClosed(object sender, FormClosedEventArgs e)
		{
			// バインドをロードし直す
			LoadBindings();
		}

		/// <summary>
		/// 指定のキーバインドが存在するか
		/// </summary>
		public bool IsBindingExist(Binding bind)
		{
			// Checks every slot of every row with Binding.Equals and stops at the first match;
			// false means no row holds this binding.
			foreach (BindingContent bindingContent in m_BindingContents)
			{
				if (!m_BindingControls.ContainsKey(bindingContent.m_GamePad))
				{
					continue;
				}
				
				BindingControl bindingControl = m_BindingControls[bindingContent.m_GamePad];

				// キーバインドのボタン分ループ
				for (int i = 0; i < BindingControl.MAPPING_NUM; ++i)
				{
					// 一緒だったらtrue
					if (bindingControl.GetBinding(i).Equals(bind))
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// マウスクリップ設定
		/// </summary>
		public void SetMouseClip(bool sw)
		{
			// Stored in memory only; SaveBindings does not write it.
			m_IsMouseClip = sw;
		}
	}
}

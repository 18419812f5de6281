using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Launcher
{
	/// <summary>
	/// コントローラー ボタン設定 フォーム
	/// </summary>
	public partial class FormController : Form
	{
		/// <summary>
		/// コントローラーボタン (表示名, ボタン)。The row order on screen.
		/// </summary>
		private static readonly List<Tuple<string, Binding.GamePad>> m_Buttons = new List<Tuple<string, Binding.GamePad>>()
		{
			Tuple.Create("Left", Binding.GamePad.DPadL),
			Tuple.Create("Up", Binding.GamePad.DPadU),
			Tuple.Create("Right", Binding.GamePad.DPadR),
			Tuple.Create("Down", Binding.GamePad.DPadD),
			Tuple.Create("Button1", Binding.GamePad.A),
			Tuple.Create("Button2", Binding.GamePad.B),
			Tuple.Create("Button3", Binding.GamePad.X),
			Tuple.Create("Button4", Binding.GamePad.Y),
			Tuple.Create("StartButton", Binding.GamePad.Start),
			Tuple.Create("SelectButton", Binding.GamePad.Back),
		};

		/// <summary>
		/// ファイル名
		/// </summary>
		private const string m_FileName = "controller.json";

		/// <summary>
		/// ファイルパス
		/// </summary>
		private string m_FilePath = Path.Combine(LauncherForm.SettingsFilePath, m_FileName);

		/// <summary>
		/// The actions the buttons carry, in row order, named as in FormKeyboardMouse. Every row's
		/// drop-down lists them all.
		/// </summary>
		private static readonly List<FormKeyboardMouse.BindingContent> m_Actions = m_Buttons.ConvertAll(
			button => FormKeyboardMouse.m_BindingContents.Find(c => c.m_GamePad == button.Item2));

		/// <summary>
		/// ボタンごとの選択ボックス
		/// </summary>
		private Dictionary<Binding.GamePad, ComboBox> m_ComboBoxes = new Dictionary<Binding.GamePad, ComboBox>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormController()
		{
			InitializeComponent();

			// テーブルにボタンの行を登録
			foreach (var button in m_Buttons)
			{
				Label label = new Label();
				label.Text = button.Item1;
				label.Dock = DockStyle.Fill;
				label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

				ComboBox comboBox = new ComboBox();
				comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox.Dock = DockStyle.Fill;
				comboBox.Items.AddRange(m_Actions.ToArray());

				m_ComboBoxes.Add(button.Item2, comboBox);
				tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
				tableLayoutPanel.Controls.Add(label);
				tableLayoutPanel.Controls.Add(comboBox);
			}

			SetDefault();

			// ファイルがあればロード
			if (File.Exists(m_FilePath))
			{
				LoadBindings();
			}
			// ファイルが無いなら新規で作成
			else
			{
				SaveBindings();
			}

			ApplyLangSettings();
		}

		/// <summary>
		/// 各ボタンを自身のアクションに戻す
		/// </summary>
		private void SetDefault()
		{
			for (int i = 0; i < m_Buttons.Count; ++i)
			{
				m_ComboBoxes[m_Buttons[i].Item2].SelectedIndex = i;
			}
		}

		/// <summary>
		/// 保存
		/// </summary>
		private void SaveBindings()
		{
			Directory.CreateDirectory(LauncherForm.SettingsFilePath);
			PadBindings padBindings = new PadBindings();

			foreach (var button in m_Buttons)
			{
				var action = (FormKeyboardMouse.BindingContent)m_ComboBoxes[button.Item2].SelectedItem;
				padBindings.m_Pad.Add(new PadBinding(
					new Binding().SetGamePad(button.Item2).GetName(),
					new Binding().SetGamePad(action.m_GamePad).GetName()));
			}

			using (StreamWriter sw = new StreamWriter(m_FilePath))
			{
				sw.Write(padBindings.GetSerialized());
			}
		}

		/// <summary>
		/// 設定を読み込む
		/// </summary>
		private void LoadBindings()
		{
			// Any failure resets every row to its default, as FormKeyboardMouse does.
			try
			{
				PadBindings padBindings = PadBindings.GetPadBindings(File.ReadAllText(m_FilePath));
				foreach (PadBinding padBin in padBindings.m_Pad)
				{
					Binding.GamePad button = padBin.GetButton().GetGamePad();
					Binding.GamePad bind = padBin.GetBind().GetGamePad();
					int index = m_Actions.FindIndex(a => a.m_GamePad == bind);
					if (index < 0)
					{
						throw new FormatException("Unknown action: " + bind);
					}
					m_ComboBoxes[button].SelectedIndex = index;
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
			this.ForAllControls(c =>
			{
				if (!(c is ComboBox))
				{
					c.Text = Translator.translate(c.Text);
				}
			});
			this.Text = Translator.translate(this.Text);

			// The items show their translated names, so each box is refilled to read them again.
			foreach (ComboBox box in m_ComboBoxes.Values)
			{
				int index = box.SelectedIndex;
				box.Items.Clear();
				box.Items.AddRange(m_Actions.ToArray());
				box.SelectedIndex = index;
			}
		}

		/// <summary>
		/// 適用クリック
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			SaveBindings();
			Close();
		}

		/// <summary>
		/// キャンセルクリック
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// デフォルトに戻すクリック
		/// </summary>
		private void buttonDefaults_Click(object sender, EventArgs e)
		{
			SetDefault();
		}

		/// <summary>
		/// フォームが閉じられた
		/// </summary>
		private void FormController_FormClosed(object sender, FormClosedEventArgs e)
		{
			// バインドをロードし直す
			LoadBindings();
		}
	}
}

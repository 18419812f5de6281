/*
 * Tests that the Steam language given at startup sets the captions of the launcher, its binding
 * forms and the binding input dialog, and that the translator maps text through its keys with a
 * Chinese fallback. The english row expects the same Chinese captions as tchinese.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
	public class TranslationTests
	{
		[Theory]
		[InlineData("koreana", "저장 후 실행", "창 모드", "동작", "컨트롤러 버튼 설정", "새 키를 입력하십시오")]
		[InlineData("tchinese", "儲存並啟動", "視窗", "動作", "控制器按鍵設定", "請輸入新的按鍵")]
		[InlineData("english", "儲存並啟動", "視窗", "動作", "控制器按鍵設定", "請輸入新的按鍵")]
		public void SteamLanguage_ChoosesTheCaptionsOfEveryForm(string steam, string launch, string windowed, string action, string controller, string enter)
		{
			// A fresh settings folder keeps files saved by earlier tests from changing the form.
			Ui.NewSettingsFolder();
			LauncherForm form = Ui.StartLauncher(steam);
			FormKeyboardMouse keyboard = Ui.Get<FormKeyboardMouse>(form, "m_KeyboardMouseBindings");

			Assert.Equal(launch, Ui.Get<Button>(form, "buttonSaveLaunch").Text);
			Assert.Equal(windowed, Ui.Get<ComboBox>(form, "comboBoxMode").Items[0].ToString());
			Assert.Equal(action, Ui.Get<Label>(keyboard, "labelH1").Text);
			Assert.Equal(controller, Ui.Get<FormController>(form, "m_ControllerBindings").Text);

			string shown = null;
			keyboard.Show();
			// This must be set up before the click below, because the click blocks in the modal
			// dialog's loop until Cancel closes it.
			Ui.WhenOpen<BindingInputA>(d =>
			{
				shown = Ui.Get<Label>(d, "labelMessage").Text;
				Ui.Get<Button>(d, "buttonCancel").PerformClick();
			});
			Ui.Get<Dictionary<Binding.GamePad, BindingControl>>(keyboard, "m_BindingControls")[Binding.GamePad.A].m_Buttons[0].PerformClick();
			Assert.Equal(enter, shown);
			keyboard.Close();
			form.Close();
		}

		[Fact]
		public void Translate_MapsEitherLanguageBackThroughItsKey_AndAMissingKoreanKeyFallsBackToChinese()
		{
			Translator.SetLanguage(Translator.Language.KO);
			Assert.Equal("저장", Translator.translate("Save"));
			// The Chinese text also resolves to the Korean entry, and unknown text comes back
			// unchanged.
			Assert.Equal("저장", Translator.translate("儲存"));
			Assert.Equal("not a key", Translator.translate("not a key"));
			Translator.SetLanguage(Translator.Language.TW);
			Assert.Equal("儲存", Translator.translate("저장"));

			var tables = Ui.Get<Dictionary<Translator.Language, Dictionary<string, string>>>(typeof(Translator), "m_LanguageTranslation");
			// The tables are static and shared by every test, so the finally block restores this
			// entry.
			tables[Translator.Language.KO].Remove("Save");
			try
			{
				Translator.SetLanguage(Translator.Language.KO);
				Assert.Equal("儲存", Translator.translate("Save"));
			}
			finally
			{
				tables[Translator.Language.KO]["Save"] = "저장";
			}
		}
	}
}

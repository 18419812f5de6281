/*
 * Drives FormController through its constructor and its Save, Cancel and Restore_Defaults buttons,
 * and checks the controller.json it writes and reads back, starting each test in a fresh settings
 * folder. Rows lists the buttons in the same order as the form's m_Buttons, so entry i of Choices
 * is the i-th row's selected index. Defaults (0 to 9) is every row choosing its own action.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
	public class FormControllerTests
	{
		static readonly Binding.GamePad[] Rows =
		{
			Binding.GamePad.DPadL, Binding.GamePad.DPadU, Binding.GamePad.DPadR, Binding.GamePad.DPadD,
			Binding.GamePad.A, Binding.GamePad.B, Binding.GamePad.X, Binding.GamePad.Y,
			Binding.GamePad.Start, Binding.GamePad.Back,
		};

		static ComboBox Box(FormController form, Binding.GamePad pad)
		{
			// Reads the private m_ComboBoxes dictionary by that field name, so renaming the field
			// breaks every test here.
			return Ui.Get<Dictionary<Binding.GamePad, ComboBox>>(form, "m_ComboBoxes")[pad];
		}

		static int[] Choices(FormController form)
		{
			return Rows.Select(pad => Box(form, pad).SelectedIndex).ToArray();
		}

		static List<PadBinding> Saved()
		{
			return PadBindings.GetPadBindings(File.ReadAllText(Path.Combine(LauncherForm.SettingsFilePath, "controller.json"))).m_Pad;
		}

		static readonly int[] Defaults = Enumerable.Range(0, 10).ToArray();

		[Fact]
		public void FirstCreation_WritesEachButtonWithItsOwnAction()
		{
			Ui.NewSettingsFolder();
			FormController form = new FormController();

			Assert.Equal(Defaults, Choices(form));
			Assert.Equal(Rows, Saved().Select(p => p.GetButton().GetGamePad()).ToArray());
			Assert.Equal(Rows, Saved().Select(p => p.GetBind().GetGamePad()).ToArray());
		}

		[Fact]
		public void Save_WritesTheChosenActionThatANewDialogReads()
		{
			Ui.NewSettingsFolder();
			FormController form = new FormController();
			Ui.WhenOpen<FormController>(f =>
			{
				// Index 4 is Button1's action, which m_Actions takes from GamePad.A, so DPadL (row
				// 0) is saved with the bind Pad_A.
				Box(f, Binding.GamePad.DPadL).SelectedIndex = 4;
				Ui.Get<Button>(f, "buttonOK").PerformClick();
			});
			// ShowDialog blocks until the dialog closes, so the action is registered with
			// Ui.WhenOpen before it.
			form.ShowDialog();

			Assert.Equal(Binding.GamePad.A, Saved()[0].GetBind().GetGamePad());
			// A new form loads the existing file in its constructor and does not save, so it shows
			// the saved choice.
			Assert.Equal(4, Box(new FormController(), Binding.GamePad.DPadL).SelectedIndex);
		}

		[Fact]
		public void Cancel_DropsAnEdit()
		{
			Ui.NewSettingsFolder();
			FormController form = new FormController();
			Ui.WhenOpen<FormController>(f =>
			{
				Box(f, Binding.GamePad.Start).SelectedIndex = 0;
				Ui.Get<Button>(f, "buttonCancel").PerformClick();
			});
			form.ShowDialog();

			// Closing runs FormController_FormClosed, which reloads the file, so the unsaved edit
			// of the Start row is gone from this same form.
			Assert.Equal(Defaults, Choices(form));
		}

		[Fact]
		public void RestoreDefaults_SetsTheDefaultsWithoutSaving()
		{
			Ui.NewSettingsFolder();
			File.WriteAllText(Path.Combine(Directory.CreateDirectory(LauncherForm.SettingsFilePath).FullName, "controller.json"),
				"{ \"PadBindings\": [ { \"Button\": \"Pad_Y\", \"Bind\": \"Pad_Back\" } ] }");
			FormController form = new FormController();
			// The file maps only Pad_Y, to Pad_Back, whose action is at index 9; the other rows
			// keep the defaults that SetDefault set before loading.
			Assert.Equal(9, Box(form, Binding.GamePad.Y).SelectedIndex);
			form.Show();

			Ui.Click(form, "buttonDefaults");

			Assert.Equal(Defaults, Choices(form));
			// Restore_Defaults only calls SetDefault, so the file still holds the single Y entry.
			Assert.Equal(Binding.GamePad.Back, Saved().Single().GetBind().GetGamePad());
			form.Close();
		}

		[Fact]
		public void DamagedControllerJson_GivesTheDefaults()
		{
			// The second text applies Pad_A to Back first, then meets Pad_L1, which no action
			// carries, so LoadBindings throws and SetDefault undoes that earlier row as well.
			foreach (string json in new[] { "{ broken", "{ \"PadBindings\": [ { \"Button\": \"Pad_A\", \"Bind\": \"Pad_Back\" }, { \"Button\": \"Pad_B\", \"Bind\": \"Pad_L1\" } ] }" })
			{
				Ui.NewSettingsFolder();
				File.WriteAllText(Path.Combine(Directory.CreateDirectory(LauncherForm.SettingsFilePath).FullName, "controller.json"), json);

				Assert.Equal(Defaults, Choices(new FormController()));
			}
		}
	}
}

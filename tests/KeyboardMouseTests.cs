/*
 * Exercises FormKeyboardMouse, its rows of three binding slots, and the capture dialog
 * BindingInputA that a slot click opens, then checks the naming rules of Binding. Each test starts
 * from a fresh settings folder, so the form begins with its default bindings, and private members
 * are reached by name through Ui. The slot captions that Texts returns match Binding.ToString: "-"
 * for an empty slot, a digit key as its digit, and mouse inputs prefixed with "Mouse ".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
	public class KeyboardMouseTests
	{
		static BindingControl Row(FormKeyboardMouse form, Binding.GamePad pad)
		{
			return Ui.Get<Dictionary<Binding.GamePad, BindingControl>>(form, "m_BindingControls")[pad];
		}

		static string[] Texts(FormKeyboardMouse form, Binding.GamePad pad)
		{
			return Row(form, pad).m_Buttons.Select(b => b.Text).ToArray();
		}

		/// <summary>
		/// Clicks a binding slot and, in the dialog it opens, does what act does.
		/// </summary>
		static void Capture(FormKeyboardMouse form, Binding.GamePad pad, int slot, Action<BindingInputA> act)
		{
			// The action is registered before the click so that it reaches the dialog the click
			// opens.
			Ui.WhenOpen(act);
			Row(form, pad).m_Buttons[slot].PerformClick();
		}

		static FormKeyboardMouse Open()
		{
			Ui.NewSettingsFolder();
			FormKeyboardMouse form = new FormKeyboardMouse();
			// Show rather than ShowDialog, so the test keeps running and closes the form itself at
			// the end.
			form.Show();
			return form;
		}

		[Fact]
		public void Dialog_OpensWithTheRowsAndTheirDefaultBindings()
		{
			FormKeyboardMouse form = Open();

			FlowLayoutPanel panel = Ui.Get<FlowLayoutPanel>(form, "flowLayoutPanel");
			// 25 is the number of GamePad values other than None.
			Assert.Equal(25, panel.Controls.Count);
			// Every row is in sight.
			Assert.All(panel.Controls.Cast<Control>(), row => Assert.True(panel.ClientRectangle.Contains(row.Bounds)));
			Assert.Equal(new[] { "Escape", "Mouse Right", "Space" }, Texts(form, Binding.GamePad.A));
			// The "1" can only be Keys.D1, shown as its digit by Binding.ToString.
			Assert.Equal(new[] { "1", "Z", "-" }, Texts(form, Binding.GamePad.L1));
			Assert.Equal(new[] { "L", "-", "-" }, Texts(form, Binding.GamePad.StickRR));
			form.Close();
		}

		[Fact]
		public void Capture_TakesAKeyAMouseButtonOrTheWheel_AndUnbindEmptiesASlot()
		{
			FormKeyboardMouse form = Open();

			bool waitedForASide = false;
			Capture(form, Binding.GamePad.StickRR, 1, d =>
			{
				// Shift with no side held down is not a binding.
				Ui.Call(d, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.ShiftKey));
				// Keys.ShiftKey is one of the keys Binding.IsValidKey refuses; the dialog is
				// expected to still be open afterwards, and P then fills slot 1.
				waitedForASide = d.Visible;
				Ui.Call(d, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.P));
			});
			Capture(form, Binding.GamePad.DPadR, 1, d => Ui.Get<Button>(d, "buttonUnbind").PerformClick());
			// Binding.SetMouse(MouseButtons) maps XButton1 to Mouse.Button4, which gives "Mouse
			// Button4".
			Capture(form, Binding.GamePad.StickRR, 2, d => Ui.Call(d, "OnMouseDown", new MouseEventArgs(MouseButtons.XButton1, 1, 10, 10, 0)));
			// The slot's own binding is accepted again.
			Capture(form, Binding.GamePad.DPadU, 1, d => Ui.Call(d, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120)));

			Assert.True(waitedForASide);
			Assert.Equal(new[] { "L", "P", "Mouse Button4" }, Texts(form, Binding.GamePad.StickRR));
			Assert.Equal("-", Texts(form, Binding.GamePad.DPadR)[1]);
			// A wheel delta of +120 is expected to read as WheelUp.
			Assert.Equal("Mouse WheelUp", Texts(form, Binding.GamePad.DPadU)[1]);
			form.Close();
		}

		[Fact]
		public void Capture_OfABindingUsedElsewhere_WarnsForTwoSecondsAndWaits_AndCancelKeepsTheOld()
		{
			FormKeyboardMouse form = Open();
			bool waited = false;
			string warning = null;
			bool shownBeforeTwoSeconds = false;
			bool hiddenAfter = false;

			Capture(form, Binding.GamePad.StickRR, 1, d =>
			{
				// Escape is already in slot 0 of A by default, so here it counts as used
				// elsewhere.
				Ui.Call(d, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Escape));
				waited = d.Visible;
				warning = Ui.Get<Label>(d, "labelWarning").Visible + " " + Ui.Get<Label>(d, "labelDuplicate").Text;
				// The ticks are called directly rather than waited for: after nineteen the warning
				// is still up, and the twentieth hides it and empties labelDuplicate.
				for (int i = 0; i < 19; i++)
				{
					Ui.Call(d, "TickTimer_Tick", d, EventArgs.Empty);
				}
				shownBeforeTwoSeconds = Ui.Get<Label>(d, "labelWarning").Visible;
				Ui.Call(d, "TickTimer_Tick", d, EventArgs.Empty);
				hiddenAfter = !Ui.Get<Label>(d, "labelWarning").Visible && Ui.Get<Label>(d, "labelDuplicate").Text == "";
				Ui.Get<Button>(d, "buttonCancel").PerformClick();
			});

			Assert.True(waited);
			Assert.Equal("True Escape", warning);
			Assert.True(shownBeforeTwoSeconds);
			Assert.True(hiddenAfter);
			Assert.Equal(new[] { "L", "-", "-" }, Texts(form, Binding.GamePad.StickRR));
			form.Close();
		}

		[Fact]
		public void Save_WritesInputJsonThatAReopenedDialogShows()
		{
			FormKeyboardMouse form = Open();
			Capture(form, Binding.GamePad.StickRR, 2, d => Ui.Call(d, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.F5)));
			Ui.Click(form, "buttonOK");

			PadBindings saved = PadBindings.GetPadBindings(File.ReadAllText(Path.Combine(LauncherForm.SettingsFilePath, "input.json")));
			// 75 is three slots for each of the 25 rows; StickRR's three entries come last, from
			// index 72.
			Assert.Equal(75, saved.m_Pad.Count);
			Assert.Equal(new[] { "Pad_StickRR", "Pad_StickRR", "Pad_StickRR" }, saved.m_Pad.Skip(72).Select(p => p.GetButton().GetName()));
			// An empty slot is saved with an empty Bind name, which Binding("") reads back as
			// nothing bound.
			Assert.Equal(new[] { "Key_L", "", "Key_F5" }, saved.m_Pad.Skip(72).Select(p => p.GetBind().GetName()));
			Assert.Equal(new[] { "L", "-", "F5" }, Texts(new FormKeyboardMouse(), Binding.GamePad.StickRR));
		}

		[Fact]
		public void Cancel_DropsUnsavedEdits()
		{
			Ui.NewSettingsFolder();
			FormKeyboardMouse form = new FormKeyboardMouse();
			Ui.WhenOpen<FormKeyboardMouse>(f =>
			{
				// Capture runs inside the WhenOpen action, so the capture dialog opens over the
				// modal form before Cancel is clicked.
				Capture(f, Binding.GamePad.StickRR, 1, d => Ui.Call(d, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.P)));
				Ui.Get<Button>(f, "buttonCancel").PerformClick();
			});
			form.ShowDialog();

			Assert.Equal(new[] { "L", "-", "-" }, Texts(form, Binding.GamePad.StickRR));
		}

		[Fact]
		public void RestoreDefaults_PutsBackTheDefaultBindings()
		{
			FormKeyboardMouse form = Open();
			Capture(form, Binding.GamePad.A, 0, d => Ui.Get<Button>(d, "buttonUnbind").PerformClick());
			Assert.Equal("-", Texts(form, Binding.GamePad.A)[0]);

			Ui.Click(form, "buttonDefaults");
			Assert.Equal(new[] { "Escape", "Mouse Right", "Space" }, Texts(form, Binding.GamePad.A));
			form.Close();
		}

		[Fact]
		public void DamagedInputJson_GivesTheDefaults()
		{
			string folder = Ui.NewSettingsFolder();
			Directory.CreateDirectory(folder);
			// Binding's ParseName throws for Key_NoSuchKey because it is not a Keys member; the
			// form is expected to fall back to its defaults for row A.
			File.WriteAllText(Path.Combine(folder, "input.json"), "{ \"PadBindings\": [ { \"Button\": \"Pad_A\", \"Bind\": \"Key_NoSuchKey\" } ] }");

			FormKeyboardMouse form = new FormKeyboardMouse();

			Assert.Equal(new[] { "Escape", "Mouse Right", "Space" }, Texts(form, Binding.GamePad.A));
		}

		[Fact]
		public void Binding_NamesRoundTrip_AndTheKeyAndEqualityRules()
		{
			// One binding of each kind plus an empty one; Equals compares GetName results only, so
			// a read-back copy must equal its original.
			var bindings = new[] { new Binding(Keys.LShiftKey), new Binding(Binding.Mouse.WheelDown), new Binding().SetGamePad(Binding.GamePad.StickRL), new Binding() };
			foreach (Binding binding in bindings)
			{
				Binding read = new Binding(binding.GetName());
				Assert.Equal(binding, read);
				Assert.Equal(binding.IsGamePad(), read.IsGamePad());
			}
			// The kind prefixes keep the four names apart, including the empty name of the unbound
			// one.
			Assert.Equal(4, bindings.Select(b => b.GetName()).Distinct().Count());
			Assert.Equal(Binding.GamePad.StickRL, new Binding("Pad_StickRL").GetGamePad());
			Assert.Equal("-", new Binding("").ToString());
			Assert.NotEqual(new Binding(Keys.A), new Binding(Keys.B));

			// Rejected names: no prefix, an empty member name, a number (Enum.IsDefined with a
			// string checks names only), a flag list, and a pad name that is not a member.
			foreach (string name in new[] { "A", "Key_", "Key_65", "Mouse_Left, Right", "Pad_Q" })
			{
				Assert.ThrowsAny<Exception>(() => new Binding(name));
			}

			// LShiftKey passes although ShiftKey does not: IsValidKey refuses only the side-less
			// modifier codes, None and the mouse-button keys.
			Assert.True(Binding.IsValidKey(Keys.LShiftKey));
			Assert.True(Binding.IsValidKey(Keys.F5));
			foreach (Keys key in new[] { Keys.None, Keys.ShiftKey, Keys.ControlKey, Keys.Menu, Keys.LButton, Keys.XButton2 })
			{
				Assert.False(Binding.IsValidKey(key));
			}
		}
	}
}

using System;
using System.Windows.Forms;

namespace Launcher
{
	/// <summary>
	/// One input: a key, a mouse button or wheel direction, or a controller button, or nothing.
	/// GetName gives the stored name ("Key_Escape", "Mouse_Right", "Pad_A", or "" for nothing),
	/// and Binding(string) rebuilds it.
	/// </summary>
	public class Binding
	{
		public enum GamePad
		{
			None,
			A,
			B,
			X,
			Y,
			Start,
			Back,
			L1,
			R1,
			L2,
			R2,
			L3,
			R3,
			TouchL,
			DPadU,
			DPadD,
			DPadL,
			DPadR,
			StickLU,
			StickLD,
			StickLL,
			StickLR,
			StickRU,
			StickRD,
			StickRL,
			StickRR,
		}

		public enum Mouse
		{
			Left,
			Right,
			Middle,
			WheelUp,
			WheelDown,
			Button4,
			Button5,
		}

		private enum Kind
		{
			None,
			Key,
			Mouse,
			GamePad,
		}

		private const string m_KeyPrefix = "Key_";
		private const string m_MousePrefix = "Mouse_";
		private const string m_GamePadPrefix = "Pad_";

		private Kind	m_Kind = Kind.None;
		private Keys	m_Key = Keys.None;
		private Mouse	m_Mouse = Mouse.Left;
		private GamePad	m_GamePad = GamePad.None;

		public Binding()
		{
		}

		public Binding(Keys key)
		{
			SetKey(key);
		}

		public Binding(Mouse mouse)
		{
			SetMouse(mouse);
		}

		/// <summary>
		/// Throws on a name that GetName does not write.
		/// </summary>
		public Binding(string name)
		{
			if (name == "")
			{
				return;
			}
			if (name.StartsWith(m_KeyPrefix))
			{
				SetKey(ParseName<Keys>(name.Substring(m_KeyPrefix.Length)));
			}
			else if (name.StartsWith(m_MousePrefix))
			{
				SetMouse(ParseName<Mouse>(name.Substring(m_MousePrefix.Length)));
			}
			else if (name.StartsWith(m_GamePadPrefix))
			{
				SetGamePad(ParseName<GamePad>(name.Substring(m_GamePadPrefix.Length)));
			}
			else
			{
				throw new FormatException("Unknown binding: " + name);
			}
		}

		private static T ParseName<T>(string name)
		{
			// Only a member name is accepted, not a number or a list of flags.
			if (!Enum.IsDefined(typeof(T), name))
			{
				throw new FormatException("Unknown binding: " + name);
			}
			return (T)Enum.Parse(typeof(T), name);
		}

		public static bool IsValidKey(Keys key)
		{
			switch (key)
			{
				case Keys.None:
				case Keys.ShiftKey:
				case Keys.ControlKey:
				case Keys.Menu:
				case Keys.LButton:
				case Keys.RButton:
				case Keys.MButton:
				case Keys.XButton1:
				case Keys.XButton2:
					return false;
				default:
					return true;
			}
		}

		public void SetKey(Keys key)
		{
			m_Kind = Kind.Key;
			m_Key = key;
		}

		public void SetMouse(Mouse mouse)
		{
			m_Kind = Kind.Mouse;
			m_Mouse = mouse;
		}

		/// <summary>
		/// A clicked button; any other value leaves nothing bound.
		/// </summary>
		public void SetMouse(MouseButtons button)
		{
			switch (button)
			{
				case MouseButtons.Left: SetMouse(Mouse.Left); break;
				case MouseButtons.Right: SetMouse(Mouse.Right); break;
				case MouseButtons.Middle: SetMouse(Mouse.Middle); break;
				case MouseButtons.XButton1: SetMouse(Mouse.Button4); break;
				case MouseButtons.XButton2: SetMouse(Mouse.Button5); break;
				default: m_Kind = Kind.None; break;
			}
		}

		public Binding SetGamePad(GamePad gamePad)
		{
			m_Kind = Kind.GamePad;
			m_GamePad = gamePad;
			return this;
		}

		public bool IsGamePad()
		{
			return m_Kind == Kind.GamePad;
		}

		public GamePad GetGamePad()
		{
			return IsGamePad() ? m_GamePad : GamePad.None;
		}

		public string GetName()
		{
			switch (m_Kind)
			{
				case Kind.Key: return m_KeyPrefix + m_Key.ToString();
				case Kind.Mouse: return m_MousePrefix + m_Mouse.ToString();
				case Kind.GamePad: return m_GamePadPrefix + m_GamePad.ToString();
				default: return "";
			}
		}

		/// <summary>
		/// The text of a binding button: "-" when nothing is bound.
		/// </summary>
		public override string ToString()
		{
			switch (m_Kind)
			{
				case Kind.Key:
					// The digit keys D0 to D9 show as the digit.
					if (m_Key >= Keys.D0 && m_Key <= Keys.D9)
					{
						return ((int)(m_Key - Keys.D0)).ToString();
					}
					return m_Key.ToString();
				case Kind.Mouse: return "Mouse " + m_Mouse.ToString();
				case Kind.GamePad: return m_GamePad.ToString();
				default: return "-";
			}
		}

		public override bool Equals(object obj)
		{
			Binding other = obj as Binding;
			if (other == null)
			{
				return false;
			}
			return GetName() == other.GetName();
		}

		public override int GetHashCode()
		{
			return GetName().GetHashCode();
		}
	}
}

using System;
using System.Windows.Forms;

namespace Launcher
{
	/// <summary>
	/// Binds a camera checkbox and a sensitivity track bar to the stored mouse settings.
	/// Sensitivity is kept as a float from -1 to 1, with 0 at the bar's midpoint.
	/// </summary>
	public class MouseSettings
	{
		private CheckBox			m_MoveCamera = null;
		private TrackBar			m_SensitiveBar = null;

		public void SetForms( CheckBox moveCamera, TrackBar trackBar)
		{
			m_MoveCamera = moveCamera;
			m_SensitiveBar = trackBar;
		}

		/// <summary>
		///	 Clamp val between min & max
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="val"></param>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		public static T Clamp<T>(T val, T min, T max) where T : IComparable
		{
			val = (val.CompareTo(min) < 0) ? min : val;
			val = (val.CompareTo(max) > 0) ? max : val;
			return val;
		}

		/// <summary>
		/// Maps the bar position to -1..1. For example, a 0..100 bar at 75 gives 0.75, which
		/// becomes 0.5. Returns 0 until SetForms has supplied a bar.
		/// </summary>
		private float GetSensitiveValue()
		{
			float val = 0f;
			if (m_SensitiveBar != null)
			{
				float range = m_SensitiveBar.Maximum - m_SensitiveBar.Minimum;
				val = (m_SensitiveBar.Value - m_SensitiveBar.Minimum) / range;
				val = (val - 0.5f) * 2f;
				val = Clamp<float>(val, -1f, 1f);
			}
			return val;
		}

		private void SetSensitiveValue(float val)
		{
			if (m_SensitiveBar != null)
			{
				float range = m_SensitiveBar.Maximum - m_SensitiveBar.Minimum;
				val = Clamp<float>(val, -1f, 1f);
				val = (val + 1f) / 2f;
				// Floor rounds down, so a stored 0.5 on a 0..100 bar gives 75, and values between
				// ticks snap to the lower tick. The small tolerance keeps a stored tick, such as -0.8
				// on a 0..20 bar, from falling to the tick below through float rounding.
				int ivalue = (int)Math.Floor((val * range) + 0.001f) + m_SensitiveBar.Minimum;
				ivalue = Clamp<int>(ivalue, m_SensitiveBar.Minimum, m_SensitiveBar.Maximum);
				m_SensitiveBar.Value = ivalue;
			}
		}

		/// <summary>
		/// SetForms must run first, because the checkbox is used without a null check.
		/// </summary>
		public void SetMouseInfo( SettingInfo.Mouse info)
		{
			SetSensitiveValue( info.m_Sensitivity);
			m_MoveCamera.Checked = info.m_MoveCameraWithMouse;
		}

		public SettingInfo.Mouse GetMouseInfo()
		{
			// mouse
			SettingInfo.Mouse info = new SettingInfo.Mouse()
			{
				m_Sensitivity = GetSensitiveValue(),
				m_MoveCameraWithMouse = m_MoveCamera.Checked,
			};

			return info;
		}

	}
}

/*
 * Holds every launcher setting as one object, serialized to and from indented JSON with
 * Newtonsoft.Json under the keys given in its JsonProperty attributes. The constructor applies
 * SetDefaults, so a new object, and any key missing from parsed JSON, carries those defaults. The
 * option strings come from the selection-list classes, so they match those lists' stored values.
 */
using Newtonsoft.Json;

namespace Launcher
{
	public class SettingInfo
	{
		/// <summary>
		/// Inside SettingInfo this nested class hides Launcher.Resolution; it is a mutable width,
		/// height and rate block, and SetDefaults replaces its initial values.
		/// </summary>
		public class Resolution
		{
			[JsonProperty("Width")]
			public int m_Width = 1;

			[JsonProperty("Height")]
			public int m_Height = 1;

			[JsonProperty("Hz")]
			public int m_Hz = 60;
		}

		public class Mouse
		{
			[JsonProperty("MoveCameraWithMouse")]
			public bool m_MoveCameraWithMouse = false;

			[JsonProperty("Sensitivity")]
			public float m_Sensitivity = 0f;
		}

		[JsonProperty("ScreenMode")]
		public string m_ScreenMode = null;

		[JsonProperty("ExpandType")]
		public string m_ExpandType = null;

		[JsonProperty("VSync")]
		public bool m_VSync = true;

		[JsonProperty("Resolution")]
		public Resolution m_Resolution = new Resolution();

		[JsonProperty("FullScreenResolution")]
		public Resolution m_FullResolution = new Resolution();

		[JsonProperty("AntiAlias")]
		public string m_AntiAlias = null;
		[JsonProperty("ShadowResolution")]
		public string m_ShadowResolution = null;

		[JsonProperty("SSAO")]
		public bool m_SSAO = true;

		[JsonProperty("SSR")]
		public bool m_SSR = true;

		[JsonProperty("Mouse")]
		public Mouse m_Mouse = new Mouse();

		[JsonProperty("ButtonPrompts")]
		public string m_ButtonPrompts = "";

		[JsonProperty("SkipLogos")]
		public bool m_SkipLogos = false;

		public SettingInfo()
		{
			SetDefaults();
		}

		/// <summary>
		/// Field initializers are overwritten here; for example, m_MoveCameraWithMouse ends up true
		/// even though it starts false. The nested blocks are changed in place rather than
		/// replaced.
		/// </summary>
		public void SetDefaults()
		{
			m_ScreenMode = SimpleScreenMode.GetDefault();
			m_ExpandType = SimpleExpandType.GetDefault();
			m_VSync = true;
			m_Resolution.m_Width = 1920;
			m_Resolution.m_Height = 1080;
			m_Resolution.m_Hz = 60;
			m_FullResolution.m_Width = 1920;
			m_FullResolution.m_Height = 1080;
			m_FullResolution.m_Hz = 60;
			m_AntiAlias = SimpleMSAALevel.GetDefault();
			m_ShadowResolution = SimpleShadowResolution.GetDefault();
			m_SSAO = true;
			m_SSR = true;
			m_ButtonPrompts = SimpleButtonPrompts.GetDefault();

			m_Mouse.m_MoveCameraWithMouse = true;
			m_Mouse.m_Sensitivity = 0f;
			m_SkipLogos = false;
		}

		public string GetSerialized()
		{
			return JsonConvert.SerializeObject(this, Formatting.Indented);
		}

		public static SettingInfo Parse(string json)
		{
			return JsonConvert.DeserializeObject<SettingInfo>(json);
		}

	}
}

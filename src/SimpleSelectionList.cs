/*
 * Models the choices of the launcher's option lists, each choice holding a stored value string and
 * producing display text for it. Each subclass keeps a static list of stored values, builds one
 * item per value through the generic Create, and names its default by index into that list.
 * Display text is the value itself, or its entry in a subclass's name map, optionally passed
 * through Translator.translate.
 */
using System.Collections.Generic;

namespace Launcher
{
	public class SimpleSelectionList
	{
		protected bool		m_IsTranslation = false;
		/// <summary>
		/// Set to the subclass's fixed name, so items of different option types never compare equal
		/// even when their values match.
		/// </summary>
		protected string	m_Name = "";
		protected string	m_Value = "";

		public SimpleSelectionList( string name)
		{
			m_Name = name;
		}

		public override bool Equals( object obj)
		{
			SimpleSelectionList other = obj as SimpleSelectionList;
			if (other != null)
			{
				// Both name and value must match; GetHashCode uses only the value, which still
				// gives equal items equal hashes.
				return (other.m_Name == m_Name) && (other.m_Value == m_Value);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return m_Value.GetHashCode();
		}

		public override string ToString()
		{
			if( m_IsTranslation)
			{
				// Translation applies only to items built by a Create call with translate true,
				// and among these subclasses only SimpleScreenMode makes that call.
				return Translator.translate( m_Value);
			}
			return m_Value;
		}

		/// <summary>
		/// Looks up the stored value in dict and falls back to the value itself when it is absent;
		/// for example, MSAA_4X gives 4xMSAA and FULLSCREEN gives Fullscreen, before any
		/// translation.
		/// </summary>
		public string ToString(Dictionary<string, string> dict)
		{
			string val = m_Value;
			if (dict.ContainsKey(m_Value))
			{
				val = dict[m_Value];
			}
			if (m_IsTranslation)
			{
				return Translator.translate(val);
			}
			return val;
		}

		public string GetValue()
		{
			return m_Value;
		}

		public void SetValue( string val)
		{
			m_Value = val;
		}

		/// <summary>
		/// The new() constraint lets each subclass's parameterless constructor supply its name; the
		/// result keeps the order of contents, and an empty list gives an empty result.
		/// </summary>
		public static List<T> Create<T>( List<string> contents, bool translate = false) where T : SimpleSelectionList, new()
		{
			List<T> list = new List<T>();
			foreach (var content in contents)
			{
				T item = new T();
				item.SetValue( content);
				item.m_IsTranslation = translate;
				list.Add(item);
			}
			return list;
		}
	}

	public class SimpleTemp : SimpleSelectionList
	{
		private static readonly string m_LocalName = "SimpleTemp";
		private static readonly List<string> m_Content = new List<string> { "A", "B", "C", };

		public SimpleTemp() : base(m_LocalName)
		{
		}

		/// <summary>
		/// Sets the value directly; items made this way keep m_IsTranslation false, unlike items
		/// from a Create call that asks for translation.
		/// </summary>
		public SimpleTemp(string val) : this()
		{
			m_Value = val;
		}

		public static List<SimpleTemp> Create()
		{
			return Create<SimpleTemp>(m_Content);
		}

		public static string GetDefault()
		{
			return m_Content[0];
		}
	}

	public class SimpleButtonPrompts : SimpleSelectionList
	{
		private static readonly string m_LocalName = "SimpleButtonPrompts";
		private static readonly List<string> m_Content = new List<string> { "Xbox", "DualShock", "Mouse / KB", };

		public SimpleButtonPrompts() : base(m_LocalName)
		{
		}

		public SimpleButtonPrompts(string val) : this()
		{
			m_Value = val;
		}

		public static List<SimpleButtonPrompts> Create()
		{
			return Create<SimpleButtonPrompts>(m_Content);
		}

		public static string GetDefault()
		{
			return m_Content[0];
		}
	}

	public class SimpleScreenMode : SimpleSelectionList
	{
		private static readonly string m_LocalName = "SimpleScreenMode";
		private static readonly List<string> m_Content = new List<string> { "WINDOWED", "FULLSCREEN", };
		/// <summary>
		/// Maps stored values to the text that the overridden ToString shows; items from Create are
		/// also marked for translation, so that text is then passed to the translator.
		/// </summary>
		private static readonly Dictionary<string, string> m_DisplayName = new Dictionary<string, string> {
			{ "WINDOWED", "Windowed" },
			{ "FULLSCREEN", "Fullscreen" },
		};

		public SimpleScreenMode() : base(m_LocalName)
		{
		}

		public SimpleScreenMode(string val) : this()
		{
			m_Value = val;
		}

		public static List<SimpleScreenMode> Create()
		{
			return Create<SimpleScreenMode>(m_Content, true);
		}

		public static string GetDefault()
		{
			return m_Content[0];
		}

		public override string ToString()
		{
			return ToString( m_DisplayName);
		}
	}

	public class SimpleMSAALevel : SimpleSelectionList
	{
		private static readonly string m_LocalName = "SimpleMSAALevel";
		private static readonly List<string> m_Content = new List<string> { "NONE", "FXAA", "SMAA", "MSAA_2X", "MSAA_4X", "MSAA_8X",};
		private static readonly Dictionary<string, string> m_DisplayName = new Dictionary<string, string> {
			{ "NONE", "None" },
			{ "FXAA", "FXAA" },
			{ "SMAA", "SMAA" },
			{ "MSAA_2X", "2xMSAA" },
			{ "MSAA_4X", "4xMSAA" },
			{ "MSAA_8X", "8xMSAA" },
		};

		public SimpleMSAALevel() : base(m_LocalName)
		{
		}

		public SimpleMSAALevel(string val) : this()
		{
			m_Value = val;
		}

		public static List<SimpleMSAALevel> Create()
		{
			return Create<SimpleMSAALevel>(m_Content);
		}

		public static string GetDefault()
		{
			return m_Content[0];
		}

		/// <summary>
		/// Without this override the raw value would show, so NONE would display as NONE rather
		/// than None.
		/// </summary>
		public override string ToString()
		{
			return ToString(m_DisplayName);
		}
	}

	public class SimpleShadowResolution : SimpleSelectionList
	{
		private static readonly string m_LocalName = "SimpleShadowResolution";
		private static readonly List<string> m_Content = new List<string> { "Low", "Medium", "High", "Ultra", };



		public SimpleShadowResolution() : base(m_LocalName)
		{
		}

		public SimpleShadowResolution(string val) : this()
		{
			m_Value = val;
		}

		public static List<SimpleShadowResolution> Create()
		{
			return Create<SimpleShadowResolution>(m_Content);
		}

		public static string GetDefault()
		{
			// Index 2 makes High the default rather than the first entry.
			return m_Content[2];
		}
	}

	public class SimpleExpandType : SimpleSelectionList
	{
		private static readonly string m_LocalName = "SimpleExpandType";
		private static readonly List<string> m_Content = new List<string> { "16:9", "21:9", "AUTO", };

		public SimpleExpandType() : base(m_LocalName)
		{
		}

		public SimpleExpandType(string val) : this()
		{
			m_Value = val;
		}

		public static List<SimpleExpandType> Create()
		{
			return Create<SimpleExpandType>(m_Content);
		}

		public static string GetDefault()
		{
			// Index 2 makes AUTO the default rather than 16:9.
			return m_Content[2];
		}
	}
}

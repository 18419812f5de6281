/*
 * Holds pad button-to-bind pairs as strings and converts the whole list to and from indented JSON
 * with Newtonsoft.Json, under the keys Button, Bind and PadBindings.
 */
using Newtonsoft.Json;

namespace Launcher
{
	public class PadBinding
	{
		[JsonProperty("Button")]
		private string	m_Button = null;

		[JsonProperty("Bind")]
		private string	m_Bind = null;

		/// <summary>
		/// With no parameterless constructor, deserialization calls this one, matching the button
		/// and bind parameters to the JSON keys.
		/// </summary>
		public PadBinding(string button, string bind)
		{
			m_Button = button;
			m_Bind = bind;
		}

		public Binding GetButton()
		{
			return new Binding( m_Button);
		}

		public Binding GetBind()
		{
			return new Binding(m_Bind);
		}
	}

	public class PadBindings
	{
		[JsonProperty("PadBindings")]
		public System.Collections.Generic.List<PadBinding> m_Pad = new System.Collections.Generic.List<PadBinding>();

		public string GetSerialized()
		{
			return JsonConvert.SerializeObject(this, Formatting.Indented);
		}

		public static PadBindings GetPadBindings( string json)
		{
			return JsonConvert.DeserializeObject<PadBindings>( json);
		}
	}
}

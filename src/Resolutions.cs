/*
 * Collects the display modes offered for selection and keeps one of them selected. Resolutions
 * fills its lists once, in its constructor, either by walking the modes of the current display
 * through user32's EnumDisplaySettings or from a fixed table of sizes. It relies on Resolution's
 * Equals for duplicate checks and on its CompareTo for sorting. The chosen entry is tracked by
 * index, set either by matching a Resolution or by taking the highest rate for a size. Resolution
 * moves its values into and out of the two resolution blocks of SettingInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Launcher
{
	/// <summary>
	/// Compared by content: two instances with the same width, height and rate are equal, hash
	/// alike and sort together, and none of the three can change after construction.
	/// </summary>
	public class Resolution : IComparable
	{
		private int m_Width = 0;
		private int m_Height = 0;
		private int m_Hz = 0;

		public int Width { get { return m_Width; } }

		public int Height { get { return m_Height; } }
		public int Hz { get { return m_Hz; } }

		public Resolution(int w, int h, int hz)
		{
			m_Width = w;
			m_Height = h;
			m_Hz = hz;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			Resolution res = obj as Resolution;
			if (res == null)
				return false;

			if ((m_Width == res.m_Width) && (m_Height == res.m_Height) && (m_Hz == res.m_Hz))
				return true;

			return false;
		}

		public override int GetHashCode()
		{
			// Multiplication binds tighter than ^, so this XORs width*100000, height*100 and the
			// rate; values that are equal under Equals always give the same hash.
			return m_Width * 1000 * 100 ^ m_Height * 100 ^ m_Hz;
		}

		public int CompareTo(object obj)
		{
			Resolution other = obj as Resolution;
			if (other != null)
			{
				// Orders by width, then height, then rate, all ascending, so 1280x550 sorts before
				// 1280x720, and 1920x1080 at 30 sorts before the same size at 60; Sort uses only
				// the sign of the difference.
				if (m_Width != other.Width)
					return m_Width - other.Width;

				if (m_Height != other.Height)
					return m_Height - other.Height;

				return m_Hz - other.Hz;
			}

			// Reached for null or for any object that is not a Resolution.
			throw new ArgumentException("Object is not a Resolution");
		}

		public override string ToString()
		{
			return String.Format("{0} x {1} {2}fps", m_Width, m_Height, m_Hz);
		}

		/// <summary>
		/// SetTo and GetFrom pair with the Resolution block of SettingInfo, while SetFullTo and
		/// GetFullFrom pair with the FullScreenResolution block; the setters overwrite the existing
		/// block in place rather than replacing it.
		/// </summary>
		public void SetTo( SettingInfo info)
		{
			info.m_Resolution.m_Width = m_Width;
			info.m_Resolution.m_Height = m_Height;
			info.m_Resolution.m_Hz = m_Hz;
		}

		public void SetFullTo(SettingInfo info)
		{
			info.m_FullResolution.m_Width = m_Width;
			info.m_FullResolution.m_Height = m_Height;
			info.m_FullResolution.m_Hz = m_Hz;
		}

		public static Resolution GetFrom( SettingInfo info)
		{
			int w = info.m_Resolution.m_Width;
			int h = info.m_Resolution.m_Height;
			int hz = info.m_Resolution.m_Hz;
			return new Resolution( w, h, hz);
		}

		public static Resolution GetFullFrom(SettingInfo info)
		{
			int w = info.m_FullResolution.m_Width;
			int h = info.m_FullResolution.m_Height;
			int hz = info.m_FullResolution.m_Hz;
			return new Resolution(w, h, hz);
		}

	}
	/// <summary>
	/// One raw mode as the display reports it, keeping the bit depth that Resolution drops;
	/// equality covers all four fields, so the same size and rate at two depths are two entries.
	/// </summary>
	public class DisplaySetting
	{
		public int m_Width;
		public int m_Height;
		public int m_Frequency;
		public int m_BitsPerPel;

		public DisplaySetting(int width, int height, int freq, int bits)
		{
			m_Width = width;
			m_Height = height;
			m_Frequency = freq;
			m_BitsPerPel = bits;
		}

		public override int GetHashCode()
		{
			// Same scheme as Resolution's hash, with the bit depth as the lowest term; equal
			// settings hash alike.
			return m_Width * 1000 * 100 * 10 ^ m_Height * 100 * 10 ^ m_Frequency * 10 ^ m_BitsPerPel;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			DisplaySetting display = obj as DisplaySetting;
			if (display == null)
				return false;

			if (m_Width != display.m_Width) return false;
			if (m_Height != display.m_Height) return false;
			if (m_Frequency != display.m_Frequency) return false;
			if (m_BitsPerPel != display.m_BitsPerPel) return false;
			return true;
		}

		public override string ToString()
		{
			return String.Format("{0} x {1} {2} Hz {3} bits", m_Width, m_Height, m_Frequency, m_BitsPerPel);
		}
	}

	public class Resolutions
	{
		private struct POINTL
		{
			public int x;
			public int y;
		}

		// STRUCT
		private struct DEVMODE
		{
			/// <summary>
			/// DEVMODE is passed by reference to EnumDisplaySettings, so its field order and sizes
			/// follow the native structure, and the two name strings are marshalled as fixed inline
			/// buffers of this length; removing or reordering a field shifts every later one.
			/// </summary>
			private const int CCHDEVICENAME = 32;
			private const int CCHFORMNAME = 32;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHDEVICENAME)]
			public string dmDeviceName;
			public short dmSpecVersion;
			public short dmDriverVersion;
			public short dmSize;
			public short dmDriverExtra;
			public int dmFields;
			public POINTL dmPosition;
			public int dmDisplayOrientation;
			public int dmDisplayFixedOutput;
			public short dmColor;
			public short dmDuplex;
			public short dmYResolution;
			public short dmTTOption;
			public short dmCollate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHFORMNAME)]
			public string dmFormName;
			public short dmLogPixels;
			public int dmBitsPerPel;
			public int dmPelsWidth;
			public int dmPelsHeight;
			public int dmDisplayFlags;
			public int dmDisplayFrequency;
			public int dmICMMethod;
			public int dmICMIntent;
			public int dmMediaType;
			public int dmDitherType;
			public int dmReserved1;
			public int dmReserved2;
			public int dmPanningWidth;
			public int dmPanningHeight;

			/// <summary>
			/// Zeroes every field so no value from an earlier call carries into the next one; this
			/// also zeroes dmSize, which the caller must then set again.
			/// </summary>
			public void Clear()
			{
				this.dmDeviceName = null;
				this.dmSpecVersion = 0;
				this.dmDriverVersion = 0;
				this.dmSize = 0;
				this.dmDriverExtra = 0;
				this.dmFields = 0;
				this.dmPosition.x = 0;
				this.dmPosition.y = 0;
				this.dmDisplayOrientation = 0;
				this.dmDisplayFixedOutput = 0;
				this.dmColor = 0;
				this.dmDuplex = 0;
				this.dmYResolution = 0;
				this.dmTTOption = 0;
				this.dmCollate = 0;
				this.dmFormName = null;
				this.dmLogPixels = 0;
				this.dmBitsPerPel = 0;
				this.dmPelsWidth = 0;
				this.dmPelsHeight = 0;
				this.dmDisplayFlags = 0;
				this.dmDisplayFrequency = 0;
				this.dmICMMethod = 0;
				this.dmICMIntent = 0;
				this.dmMediaType = 0;
				this.dmDitherType = 0;
				this.dmReserved1 = 0;
				this.dmReserved2 = 0;
				this.dmPanningWidth = 0;
				this.dmPanningHeight = 0;
			}
		};

		/// <summary>
		/// Passed as the mode number to ask for the mode in use now, instead of an indexed entry
		/// from the mode list.
		/// </summary>
		private const int ENUM_CURRENT_SETTINGS = -1;
		private const int ENUM_REGISTRY_SETTINGS = -2;

		[DllImport("user32.dll")]
		private static extern bool EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

		/// <summary>
		/// Filled only by the constructor; the getters return these same list objects, so a
		/// caller's changes show up here and can change which entry m_SelectIndex points at.
		/// </summary>
		private List<Resolution> m_Resolutions = new List<Resolution>();
		private List<DisplaySetting> m_DisplaySettings = new List<DisplaySetting>();

		public List<Resolution> GetResolutions()
		{
			return m_Resolutions;
		}
		public List<DisplaySetting> GetDisplaySettings()
		{
			return m_DisplaySettings;
		}

		/// <summary>
		/// When is_full is true, the display's own mode list is walked; when it is false, a fixed
		/// table of sizes is used at 30 and 60 Hz plus the desktop rate. Either path leaves at
		/// least one Resolution, so index 0 has an entry.
		/// </summary>
		public Resolutions(bool is_full)
		{
			m_Resolutions.Clear();
			m_DisplaySettings.Clear();

			if (is_full)
			{
				DEVMODE devMode = new DEVMODE();
				int modeNum = 0;

				while (true)
				{
					devMode.Clear();
					// EnumDisplaySettings reads dmSize to learn the structure size, and Clear has
					// just zeroed it, so it is set again on every pass.
					devMode.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));

					// Mode numbers count up from 0, and the first number for which the call fails
					// ends the walk.
					bool ret = EnumDisplaySettings(null, modeNum, ref devMode);
					if (!ret)
						break;

					// Every reported mode, whatever its depth, goes into m_DisplaySettings, with
					// duplicates dropped by Equals.
					DisplaySetting display = new DisplaySetting(devMode.dmPelsWidth, devMode.dmPelsHeight, devMode.dmDisplayFrequency, devMode.dmBitsPerPel);
					if (!m_DisplaySettings.Contains(display))
					{
						m_DisplaySettings.Add(display);
					}

					// Only 32-bit modes become Resolutions; the index still has to advance here,
					// or the loop would ask for the same mode forever.
					if (devMode.dmBitsPerPel != 32)
					{
						++modeNum;
						continue;
					}

					Resolution resolution = new Resolution(devMode.dmPelsWidth, devMode.dmPelsHeight, devMode.dmDisplayFrequency);
					// Modes under 480 lines tall are left out, and a size and rate already listed,
					// such as one repeated at another depth, is not added again.
					if (!m_Resolutions.Contains(resolution) && resolution.Height >= 480)
					{
						m_Resolutions.Add(resolution);
					}

					++modeNum;
				}


				if (m_Resolutions.Count == 0)
				{
					// Keeps the list non-empty when no mode qualified, so index 0 stays valid.
					m_Resolutions.Add(new Resolution(1280, 720, 60)); // add default value...
				}
				else
				{

					// sorting
					m_Resolutions.Sort();

					// enum overlap
					List<Resolution> aRemoveItems = new List<Resolution>();
					// After sorting, a 59 Hz entry is dropped when a 60 Hz entry of the same size
					// exists: with 1920x1080 at 59 and 60 only the 60 remains, while a size listed
					// only at 59 keeps that entry. Removals are collected first because removing
					// from a List inside its own foreach throws.
					foreach (Resolution Res in m_Resolutions)
					{
						// find 60Hz
						if (Res.Hz == 60)
						{
							foreach (Resolution res_59 in m_Resolutions)
							{
								if (res_59.Hz == 59)
								{
									if (res_59.Width == Res.Width && res_59.Height == Res.Height)
									{
										aRemoveItems.Add(res_59);
										break;
									}
								}
							}
						}
					}

					foreach (Resolution Res in aRemoveItems)
					{
						m_Resolutions.Remove(Res);
					}
				}
			}
			else
			{
				// for Fullscreen without resolution change
				List<int[]> tbl = new List<int[]>()
				{
					new int[]{ 1280, 720 },
					new int[]{ 1600, 900 },
					new int[]{ 1920, 1080 },
					new int[]{ 2560, 1440 },
					new int[]{ 3840, 2160 },
					// 横長サイズ
					new int[]{ 1280, 550 },
					new int[]{ 1600, 686 },
					new int[]{ 1920, 824 },
					new int[]{ 2520, 1080 },
					new int[]{ 3730, 1600 },
				};

				// デスクトップ解像度取得、32bit!なら、フルスクリーンの解像度として追加
				int nHzFromDesktop = 0;
				{
					// Reads the mode in use now; nHzFromDesktop stays 0 when the call fails or
					// when the desktop is not 32-bit at 60 Hz or more.
					DEVMODE devMode = new DEVMODE();
					devMode.Clear();
					devMode.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));

					if (EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref devMode))
					{
						System.Console.WriteLine(string.Format("Current resolution:{0}x{1}, {2}bit, {3}Hz",
							devMode.dmPelsWidth, devMode.dmPelsHeight, devMode.dmBitsPerPel, devMode.dmDisplayFrequency));

						if (devMode.dmBitsPerPel == 32 && devMode.dmDisplayFrequency >= 60)
						{
							nHzFromDesktop = devMode.dmDisplayFrequency;
						}
					}
				}

				// Each table size gets a 30 Hz and a 60 Hz entry, plus one at the desktop rate
				// when that rate is known and not already listed. A 60 Hz desktop adds nothing and
				// a 144 Hz desktop adds a third entry, so the ten sizes give 20 or 30 entries.
				for (int i = 0; i < tbl.Count; ++i)
				{
					{
						m_Resolutions.Add(new Resolution(tbl[i][0], tbl[i][1], 30));
						m_Resolutions.Add(new Resolution(tbl[i][0], tbl[i][1], 60));

						if (nHzFromDesktop != 0)
						{
							// モニタの解像度を追加
							Resolution res = new Resolution(tbl[i][0], tbl[i][1], nHzFromDesktop);
							if (!m_Resolutions.Contains(res))
							{
								m_Resolutions.Add(res);
							}
						}
					}
				}

				// sorting
				m_Resolutions.Sort();
			}
		}

		/// <summary>
		/// Matches by Equals, so width, height and rate must all agree; with no match the previous
		/// selection stays.
		/// </summary>
		public void SetSelectResolution( Resolution resolution)
		{
			int index = m_Resolutions.IndexOf( resolution);
			if (index >= 0 && index < m_Resolutions.Count)
			{
				m_SelectIndex = index;
			}
		}

		/// <summary>
		/// Picks the highest rate listed for the given size, so 1920x1080 at 30, 60 and 144 selects
		/// 144; it returns false and leaves the selection unchanged when the size is not listed.
		/// </summary>
		public bool SetSelectResolutionToMaxFps( int width, int height)
		{
			int hz = 0;
			foreach (var resolution in m_Resolutions)
			{
				if (resolution.Width == width && resolution.Height == height)
				{
					if( hz < resolution.Hz)
					{
						hz = resolution.Hz;
					}
				}
			}
			if (hz > 0)
			{
				SetSelectResolution(new Resolution(width, height, hz));
				return true;
			}
			return false;
		}

		/// <summary>
		/// GetSelectResolution indexes the list with this value directly, so it must stay below the
		/// list's count; 0 selects the first entry, which after sorting is the smallest by
		/// CompareTo.
		/// </summary>
		public int m_SelectIndex = 0;
		public Resolution GetSelectResolution()
		{
			return m_Resolutions[m_SelectIndex];
		}
	}
}

/*
 * Stand-in for the two functions of Windows' user32.dll that the launcher calls, for Mono on
 * Linux (loaded as libuser32.so beside Launcher.exe). They answer from the X server:
 * EnumDisplaySettings lists the screen's XRandR modes, GetAsyncKeyState reads XQueryKeymap.
 */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/Xrandr.h>

/* DEVMODE as Resolutions.cs declares it (ANSI names, display variant of the union). */
typedef struct
{
	char dmDeviceName[32];
	short dmSpecVersion;
	short dmDriverVersion;
	short dmSize;
	short dmDriverExtra;
	int dmFields;
	int dmPositionX;
	int dmPositionY;
	int dmDisplayOrientation;
	int dmDisplayFixedOutput;
	short dmColor;
	short dmDuplex;
	short dmYResolution;
	short dmTTOption;
	short dmCollate;
	char dmFormName[32];
	short dmLogPixels;
	int dmBitsPerPel;
	int dmPelsWidth;
	int dmPelsHeight;
	int dmDisplayFlags;
	int dmDisplayFrequency;
	int dmICMMethod;
	int dmICMIntent;
	int dmMediaType;
	int dmDitherType;
	int dmReserved1;
	int dmReserved2;
	int dmPanningWidth;
	int dmPanningHeight;
} DEVMODEA;

#define ENUM_CURRENT_SETTINGS (-1)
#define DM_BITSPERPEL 0x00040000
#define DM_PELSWIDTH 0x00080000
#define DM_PELSHEIGHT 0x00100000
#define DM_DISPLAYFREQUENCY 0x00400000

static Display *s_Display = NULL;

static Display *GetDisplay(void)
{
	if (s_Display == NULL)
	{
		s_Display = XOpenDisplay(NULL);
	}
	return s_Display;
}

/* Bits per pixel of the X pixmap format that has the screen's default depth. */
static int GetBitsPerPixel(Display *display)
{
	int depth = DefaultDepth(display, DefaultScreen(display));
	int bits = depth;
	int count = 0;
	XPixmapFormatValues *formats = XListPixmapFormats(display, &count);
	for (int i = 0; i < count; i++)
	{
		if (formats[i].depth == depth)
		{
			bits = formats[i].bits_per_pixel;
		}
	}
	if (formats != NULL)
	{
		XFree(formats);
	}
	return bits;
}

/* Mode -1 is the current mode; modes 0, 1, ... are each size at each of its rates. */
int EnumDisplaySettings(const char *deviceName, int modeNum, DEVMODEA *devMode)
{
	Display *display = GetDisplay();
	if (display == NULL || devMode == NULL || modeNum < ENUM_CURRENT_SETTINGS)
	{
		return 0;
	}

	XRRScreenConfiguration *config = XRRGetScreenInfo(display, DefaultRootWindow(display));
	if (config == NULL)
	{
		return 0;
	}

	int sizeCount = 0;
	XRRScreenSize *sizes = XRRConfigSizes(config, &sizeCount);
	int found = 0;
	int width = 0;
	int height = 0;
	int rate = 0;

	if (modeNum == ENUM_CURRENT_SETTINGS)
	{
		Rotation rotation;
		SizeID current = XRRConfigCurrentConfiguration(config, &rotation);
		if (current < sizeCount)
		{
			width = sizes[current].width;
			height = sizes[current].height;
			rate = XRRConfigCurrentRate(config);
			found = 1;
		}
	}
	else
	{
		int index = 0;
		for (int s = 0; s < sizeCount && !found; s++)
		{
			int rateCount = 0;
			short *rates = XRRConfigRates(config, s, &rateCount);
			/* A size without rates still counts as one mode at rate 0. */
			int modes = rateCount > 0 ? rateCount : 1;
			for (int r = 0; r < modes; r++, index++)
			{
				if (index == modeNum)
				{
					width = sizes[s].width;
					height = sizes[s].height;
					rate = rateCount > 0 ? rates[r] : 0;
					found = 1;
					break;
				}
			}
		}
	}
	XRRFreeScreenConfigInfo(config);

	if (!found)
	{
		return 0;
	}
	devMode->dmPelsWidth = width;
	devMode->dmPelsHeight = height;
	devMode->dmDisplayFrequency = rate;
	devMode->dmBitsPerPel = GetBitsPerPixel(display);
	devMode->dmFields = DM_BITSPERPEL | DM_PELSWIDTH | DM_PELSHEIGHT | DM_DISPLAYFREQUENCY;
	return 1;
}

/* Windows virtual-key codes of the sided modifier keys that the binding dialogs ask about. */
static KeySym VirtualKeyToKeySym(int vKey)
{
	switch (vKey)
	{
	case 0xA0: return XK_Shift_L;
	case 0xA1: return XK_Shift_R;
	case 0xA2: return XK_Control_L;
	case 0xA3: return XK_Control_R;
	case 0xA4: return XK_Alt_L;
	case 0xA5: return XK_Alt_R;
	default: return NoSymbol;
	}
}

/* The high bit is set while the key is held. */
short GetAsyncKeyState(int vKey)
{
	Display *display = GetDisplay();
	KeySym keySym = VirtualKeyToKeySym(vKey);
	if (display == NULL || keySym == NoSymbol)
	{
		return 0;
	}
	KeyCode keyCode = XKeysymToKeycode(display, keySym);
	if (keyCode == 0)
	{
		return 0;
	}
	char keys[32];
	XQueryKeymap(display, keys);
	return (keys[keyCode / 8] & (1 << (keyCode % 8))) ? (short)0x8000 : 0;
}

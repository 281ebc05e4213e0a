/*
 * Stand-in for user32.dll's display settings calls, so that the program's resolution switch runs
 * on Linux under Mono. It simulates one display that starts at 1920x1080, 32 bits per pixel,
 * 60 Hz; a mode that is applied is reported by the next EnumDisplaySettings. No real display
 * changes.
 */
#include <string.h>

#define ENUM_CURRENT_SETTINGS -1
#define CDS_TEST 0x02
#define DISP_CHANGE_SUCCESSFUL 0
#define DISP_CHANGE_FAILED -1

/* The DEVMODEA layout, as DEVMODE1 declares it: 156 bytes. */
typedef struct {
	char dmDeviceName[32];
	short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
	int dmFields;
	short dmPrinterSettings[13];
	char dmFormName[32];
	short dmLogPixels, dmBitsPerPel;
	int dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency;
	int dmReservedSettings[8];
} DEVMODEA;

static int pelsWidth = 1920, pelsHeight = 1080;

/* Only the current mode is known; any other mode number fails with 0. */
int EnumDisplaySettings(const char *deviceName, int modeNum, DEVMODEA *devMode)
{
	if (modeNum != ENUM_CURRENT_SETTINGS)
		return 0;
	memset(devMode, 0, sizeof *devMode);
	strcpy(devMode->dmDeviceName, "DISPLAY1");
	devMode->dmSize = sizeof *devMode;
	devMode->dmBitsPerPel = 32;
	devMode->dmPelsWidth = pelsWidth;
	devMode->dmPelsHeight = pelsHeight;
	devMode->dmDisplayFrequency = 60;
	return 1;
}

/* CDS_TEST only checks the mode; any other flags apply it. */
int ChangeDisplaySettings(const DEVMODEA *devMode, int flags)
{
	if (devMode->dmPelsWidth <= 0 || devMode->dmPelsHeight <= 0)
		return DISP_CHANGE_FAILED;
	if (!(flags & CDS_TEST)) {
		pelsWidth = devMode->dmPelsWidth;
		pelsHeight = devMode->dmPelsHeight;
	}
	return DISP_CHANGE_SUCCESSFUL;
}

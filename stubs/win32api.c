/* Stand-in for the Windows API that ClassMain and ClassAbout call through DllImport
 * (user32.dll, gdi32.dll, winmm.dll), which does not exist on Linux. The program's
 * App.config maps the three DLL names to this library with dllmap lines (os="!windows").
 * There is no Windows system menu or window caption here: the calls accept their
 * arguments, hand back non-zero handles and report success, so the program's code runs
 * on. sndPlaySound answers whether the sound file can be read; no sound is played. */
#include <stdio.h>
#include <stdint.h>

static intptr_t next_handle = 0x1000;

static intptr_t new_handle(void) { return next_handle++; }

/* user32.dll */
intptr_t GetSystemMenu(intptr_t hWnd, int bRevert) { return new_handle(); }
int InsertMenu(intptr_t hMenu, uint32_t uPosition, uint32_t uFlags, uint32_t uIDNewItem, const char *lpNewItem) { return hMenu != 0; }
int SetMenuItemBitmaps(intptr_t hMenu, uint32_t uPosition, uint32_t uFlags, intptr_t hBitmapUnChecked, int hBitmapChecked) { return hMenu != 0; }
intptr_t GetWindowDC(intptr_t hWnd) { return new_handle(); }
int ReleaseDC(intptr_t hWnd, intptr_t hdc) { return hdc != 0; }

/* gdi32.dll */
intptr_t CreateCompatibleDC(intptr_t hdc) { return new_handle(); }
intptr_t SelectObject(intptr_t hdc, intptr_t obj) { return hdc != 0 ? new_handle() : 0; }
int64_t BitBlt(intptr_t hdcDest, int x, int y, int w, int h, intptr_t hdcSrc, int xSrc, int ySrc, int rop) { return hdcDest != 0 && hdcSrc != 0; }
intptr_t DeleteObject(intptr_t obj) { return obj != 0; }
intptr_t DeleteDC(intptr_t hdc) { return hdc != 0; }

/* winmm.dll */
int sndPlaySound(const char *lpszSound, uint32_t fuSound)
{
	FILE *f;
	if (lpszSound == NULL || (f = fopen(lpszSound, "rb")) == NULL)
		return 0;
	fclose(f);
	return 1;
}

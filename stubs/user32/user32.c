/* Stand-in for the Windows user32.dll and ODBCCP32.DLL entry points that FenveVex calls through
   DllImport. Mono has no user32, so FenveVex.exe.config maps those library names to this one.
   Windows is the host these calls need: here no other top-level window is found, no key is down,
   window placement and painting calls succeed and change nothing, and no ODBC data source is made. */
#include <stdint.h>
#include <string.h>

typedef struct { int32_t x, y; } POINT;

void *FindWindow(const char *cls, const char *title) { return 0; }
int ShowWindow(void *hwnd, int flags) { return 1; }
int SetForegroundWindow(void *hwnd) { return 1; }
short GetKeyState(int key) { return 0; }
int SendMessageA(void *hwnd, int msg, int wparam, int lparam) { return 0; }
int SetWindowPos(void *hwnd, void *after, int x, int y, int cx, int cy, unsigned flags) { return 1; }
void *GetWindowDC(void *hwnd) { return 0; }
int ReleaseDC(void *hwnd, void *hdc) { return 1; }
int IsIconic(void *hwnd) { return 0; }
int64_t GetLastError(void) { return 0; }
int SetCaretPos(int x, int y) { return 1; }
int GetCaretPos(POINT *p) { if (p) { p->x = 0; p->y = 0; } return 1; }
int LockWindowUpdate(void *hwnd) { return 1; }
int SQLConfigDataSourceW(void *hwnd, unsigned request, const void *driver, const void *attributes) { return 0; }

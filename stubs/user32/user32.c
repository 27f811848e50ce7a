/* Stand-in for Windows' user32.dll: the one function the program calls, ShowScrollBar
   (FrmMain.pnl_Main_Paint). Under Mono there is no user32; this does nothing and returns TRUE.
   AppClient/AppClient.csproj builds it (gcc) beside AppClient.exe, whose App.config maps user32.dll here:
   <dllmap dll="user32.dll" target="libuser32stub.so"/>. */
int ShowScrollBar(void *hwnd, int bar, int show)
{
    return 1;
}

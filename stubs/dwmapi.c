/*
 * Stand-in for Windows' Desktop Window Manager library (dwmapi.dll), built as libdwmapi.so
 * beside the program when it is not built on Windows. Mono reports the kernel's version as
 * Environment.OSVersion, so FormPlayList asks for the glass frame on Linux too. There is no
 * Desktop Window Manager here: composition is always off and no frame is extended.
 */

#define S_OK 0
#define DWM_E_COMPOSITIONDISABLED ((int)0x80263001)

int DwmIsCompositionEnabled(int *enabled)
{
    *enabled = 0;
    return S_OK;
}

int DwmExtendFrameIntoClientArea(void *window, const void *margins)
{
    (void)window;
    (void)margins;
    return DWM_E_COMPOSITIONDISABLED;
}

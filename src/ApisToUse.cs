using System;
using System.Runtime.InteropServices;

namespace RENVOFEN
{
    /// <summary>
    /// Desktop Window Manager calls of dwmapi.dll, used by FormPlayList for its glass frame.
    /// </summary>
    public static class ApisToUse
    {
        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(ref bool enabled);

        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref ApiParameters.MARGINS margins);
    }

    public static class ApiParameters
    {
        /// <summary>
        /// How far the glass frame reaches into the client area from each edge, in pixels.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MARGINS
        {
            public int left;
            public int right;
            public int top;
            public int bottom;
        }

        public static class Globals
        {
            public static MARGINS margin;
        }
    }
}

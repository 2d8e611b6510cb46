/*
 * Declares the Win32 AnimateWindow function from user32.dll and its flag values. Callers OR the
 * flags together into dwFlags and pass a window handle plus a duration in milliseconds as dwTime.
 */
using System;
using System.Runtime.InteropServices;

namespace MI610ThirdEdition
{
    class AnimateWindows
    {
        public const int AW_HOR_POSITIVE = 0x00000001;
        public const int AW_HOR_NEGATIVE = 0x00000002;

        public const int AW_VER_POSITIVE = 0x00000004;
        public const int AW_VER_NEGATIVE = 0x00000008;

        public const int AW_CENTER = 0x00000010;
        public const int AW_HIDE = 0x00010000;
        public const int AW_ACTIVATE = 0x00020000;
        public const int AW_SLIDE = 0x00040000;
        public const int AW_BLEND = 0x00080000;

        /// <summary>
        /// Returns false when the animation call fails.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "AnimateWindow", CharSet = CharSet.Auto)]
        static public extern bool AnimateWindow(
            IntPtr hwnd,
            int dwTime,
            int dwFlags
            );
    }
}

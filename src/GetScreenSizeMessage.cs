/*
 * Serializable screen query result holding the primary screen and a list of all screens, each with
 * bounds, real and virtual sizes, primary flag and taskbar placement.
 */
using System;
using System.Collections.Generic;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public class GetScreenSizeMessage
    {
        [Serializable]
        public struct ResponseData
        {
            public ScreenInfo mainScreen;
            public List<ScreenInfo> allScreens;
        }

        [Serializable]
        public class ScreenInfo
        {
            /// <summary>
            /// realHeight is divided by a float, so 1080 real over 864 virtual gives 1.25 rather
            /// than integer 1; a zero virtualHeight yields infinity or NaN, not an exception.
            /// </summary>
            public float scale //windows scaling factor(100%, 125%, 150%, etc..). Calculated using real and virtual heights. (Assumming window has the same aspect ratio as the screen)
            { get { return realHeight / (float)virtualHeight; } }

            public string deviceName;
            public int up;
            public int left;
            public int right;
            public int bottom;

            public int realWidth;
            public int realHeight;
            public int virtualWidth;
            public int virtualHeight;

            public bool isPrimary;

            public TaskbarOrientation taskbarOrientation;
            public float taskbarSize;
        }

        /// <summary>
        /// noTaskbar is the first member, so a default-initialized ScreenInfo reports no taskbar.
        /// </summary>
        public enum TaskbarOrientation
        {
            noTaskbar,
            left,
            top,
            right,
            bottom
        }

        public ResponseData responseData;
    }
}

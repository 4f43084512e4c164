using System;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public struct DesktopIconRect
    {
        /// <summary>
        /// An icon's bounds in desktop pixels, as Windows gives an item's rectangle.
        /// </summary>
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}

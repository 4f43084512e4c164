using System;

namespace SharedOutcoreLibraries
{
    /// <summary>
    /// An icon's bounds in desktop pixels, as Windows gives an item's rectangle.
    /// </summary>
    [Serializable]
    public struct DesktopIconRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}

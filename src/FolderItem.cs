/*
 * Serializable pair of an item name and its desktop icon rectangle.
 */
using System;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public struct FolderItem
    {
        public string name;
        public DesktopIconRect rect;
    }
}

using System;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public struct FolderItem
    {
        public string name;
        /// <summary>
        /// A struct, so assigning a FolderItem copies name and rect together.
        /// </summary>
        public DesktopIconRect rect;
    }
}

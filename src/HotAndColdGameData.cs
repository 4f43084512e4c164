/*
 * Serializable game state: a folder verdict, the current folder's address and icons, and a window
 * handle.
 */
using System;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public class HotAndColdGameData
    {
        public enum FolderStatus
        {
            unknown,
            correct,
            incorrent
        }

        /// <summary>
        /// Starts as unknown, the first enum member, until assigned.
        /// </summary>
        public FolderStatus folderStatus;
        public string currentFolderURL;
        public FolderItem[] currentFolderIcons;
        public int hwnd;
    }
}

using System;
namespace SharedOutcoreLibraries
{
    [Serializable]
    public class CreateShortcutMessage
    {
        //assuming the location where the shortcut will be created and the file name is unique unless overwriting
        public string shortcutLocation;
        /// <summary>
        /// Name only; the shortcut extension is added by whoever creates the file.
        /// </summary>
        public string fileNameWithoutExtension;
        public string shortcutTargetLocation;
    }
}

/*
 * Serializable request carrying the main game window handle and the Explorer window locations to
 * wait for, each a URL with an optional name.
 */
using System;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public class WaitForExplorerWindowToBeInFrontMessage
    {
        [Serializable]
        public class WindowLocation
        {
            public string locationURL;
            public string locationName;//optional
        }
        public int mainGameHWND;
        public WindowLocation[] windowLocations;
    }
}

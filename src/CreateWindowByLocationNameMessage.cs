/*
 * Serializable request for a window at a location, with its position, size, optional title,
 * whether to raise it, and whether its handle should be returned.
 */
using System;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public class CreateWindowByLocationNameMessage
    {
        public string location;
        public string locationName;//optional, window title will be this instead of the URL
        public int x;
        public int y;
        public int width;
        public int height;
        public bool bringToFrontUponCreation = false;
        public bool returnHWND;
        /// <summary>
        /// The constructor requires returnHWND, so every caller must choose it;
        /// bringToFrontUponCreation stays false unless set.
        /// </summary>
        public CreateWindowByLocationNameMessage(bool returnHWND)
        {
            this.returnHWND = returnHWND;
        }
    }
}

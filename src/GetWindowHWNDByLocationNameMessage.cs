/*
 * Serializable request naming the location whose window handle is wanted.
 */
using System;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public class GetWindowHWNDByLocationNameMessage
    {
        public string locationName;
    }
}

/*
 * Serializable idle-game statistics: the count of sessions run and, for the last play, coins plus
 * per-worker item counts.
 */
using System;
using System.Collections.Generic;

namespace SharedOutcoreLibraries
{
    [Serializable]
    public class IdleGameStatsData
    {
        [Serializable]
        public class WorkerStats
        {
            public UInt64 collectedItems;
        }

        [Serializable]
        public class PlayStats
        {
            /// <summary>
            /// Starts as an empty list, so worker entries can be added to a new PlayStats without a
            /// null check.
            /// </summary>
            public List<WorkerStats> workersStats = new List<WorkerStats>();
            public UInt64 collectedCoins;
        }

        public PlayStats lastPlayStats;
        public UInt64 numberOfSessionsRan;
    }
}

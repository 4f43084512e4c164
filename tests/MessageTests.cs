/*
 * These xUnit tests check the messages shared between the two programs. Each one builds a message,
 * sends it through DataContractJsonSerializer into a memory stream, reads it back, and compares
 * the fields. Values are chosen so that lost, defaulted or swapped fields show up. One test checks
 * the screen scale rule directly without serializing, including what a zero virtual height gives.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using Xunit;
using Screen = SharedOutcoreLibraries.GetScreenSizeMessage.ScreenInfo;
using Location = SharedOutcoreLibraries.WaitForExplorerWindowToBeInFrontMessage.WindowLocation;
using Worker = SharedOutcoreLibraries.IdleGameStatsData.WorkerStats;

namespace SharedOutcoreLibraries.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Serializes with the contract for T, rewinds and deserializes, returning a new instance.
        /// Unlike the example program, it prints nothing.
        /// </summary>
        static T RoundTrip<T>(T message)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, message);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void CreateShortcutMessageArrivesIntact()
        {
            // Three distinct strings are used so that a field landing in another field's place
            // fails the comparison.
            var read = RoundTrip(new CreateShortcutMessage { shortcutLocation = @"C:\d", fileNameWithoutExtension = "s", shortcutTargetLocation = @"C:\t" });

            Assert.Equal(new[] { @"C:\d", "s", @"C:\t" }, new[] { read.shortcutLocation, read.fileNameWithoutExtension, read.shortcutTargetLocation });
        }

        [Fact]
        public void CreateWindowByLocationNameMessageArrivesIntact()
        {
            // The constructor argument is the only thing here that sets returnHWND, so
            // read.returnHWND being true shows that value survived the round trip.
            var read = RoundTrip(new CreateWindowByLocationNameMessage(true) { location = @"C:\a", locationName = "A", x = 1, y = 2, width = 3, height = 4, bringToFrontUponCreation = true });

            Assert.Equal(new[] { @"C:\a", "A" }, new[] { read.location, read.locationName });
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { read.x, read.y, read.width, read.height });
            // Both flags are checked in one assertion, so a failure does not say which one was
            // false.
            Assert.True(read.bringToFrontUponCreation && read.returnHWND);
        }

        [Fact]
        public void GetWindowHWNDByLocationNameMessageArrivesIntact()
        {
            Assert.Equal("A", RoundTrip(new GetWindowHWNDByLocationNameMessage { locationName = "A" }).locationName);
        }

        [Fact]
        public void WaitForExplorerWindowToBeInFrontMessageArrivesIntact()
        {
            // The second location leaves locationName unset, so the test can check that a null
            // string comes back as null and not as empty text.
            var read = RoundTrip(new WaitForExplorerWindowToBeInFrontMessage
            {
                mainGameHWND = 42,
                windowLocations = new[] { new Location { locationURL = @"C:\a", locationName = "A" }, new Location { locationURL = @"C:\b" } }
            });

            Assert.Equal(42, read.mainGameHWND);
            Assert.Equal(new[] { @"C:\a", "A", @"C:\b", null }, new[] { read.windowLocations[0].locationURL, read.windowLocations[0].locationName, read.windowLocations[1].locationURL, read.windowLocations[1].locationName });
        }

        [Fact]
        public void GetScreenSizeResponseArrivesIntactAndGivesScale()
        {
            // Only the heights matter for scale here: 1080 / 864 gives 1.25.
            var main = new Screen { deviceName = "D1", realHeight = 1080, virtualHeight = 864, isPrimary = true };
            // Every numeric field gets its own distinct value from 1 to 9.5, so any two fields
            // swapped in the contract would fail the comparison.
            var other = new Screen
            {
                deviceName = "D2", up = 1, left = 2, right = 3, bottom = 4, realWidth = 5, realHeight = 6, virtualWidth = 7, virtualHeight = 8,
                taskbarOrientation = GetScreenSizeMessage.TaskbarOrientation.top, taskbarSize = 9.5f
            };
            var message = new GetScreenSizeMessage();
            message.responseData.mainScreen = main;
            // The same screen appears as mainScreen and as the first list entry, and both copies
            // must keep its name after reading.
            message.responseData.allScreens = new List<Screen> { main, other };

            var read = RoundTrip(message).responseData;

            Assert.Equal(new[] { "D1", "D1", "D2" }, new[] { read.mainScreen.deviceName, read.allScreens[0].deviceName, read.allScreens[1].deviceName });
            Assert.Equal(1.25f, read.mainScreen.scale);
            // The other screen never sets isPrimary, so it must come back as the default false.
            Assert.True(read.mainScreen.isPrimary && !read.allScreens[1].isPrimary);
            var s = read.allScreens[1];
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[] { s.up, s.left, s.right, s.bottom, s.realWidth, s.realHeight, s.virtualWidth, s.virtualHeight });
            Assert.Equal(GetScreenSizeMessage.TaskbarOrientation.top, s.taskbarOrientation);
            Assert.Equal(9.5f, s.taskbarSize);
        }

        [Fact]
        public void ScaleIsRealOverVirtualHeightAndZeroGivesInfinity()
        {
            Assert.Equal(1.25f, new Screen { realHeight = 1080, virtualHeight = 864 }.scale);
            // With virtualHeight left at 0, float division by zero yields positive infinity rather
            // than throwing, and the test expects exactly that.
            Assert.True(float.IsPositiveInfinity(new Screen { realHeight = 1080 }.scale));
        }

        [Fact]
        public void HotAndColdGameDataArrivesIntact()
        {
            // The first icon has no rect set, so it travels with a zeroed DesktopIconRect, while
            // the second carries 1 to 4.
            var read = RoundTrip(new HotAndColdGameData
            {
                folderStatus = HotAndColdGameData.FolderStatus.incorrent,
                currentFolderURL = @"C:\a",
                currentFolderIcons = new[]
                {
                    new FolderItem { name = "x" },
                    new FolderItem { name = "y", rect = new DesktopIconRect { left = 1, top = 2, right = 3, bottom = 4 } }
                },
                hwnd = 7
            });

            Assert.Equal(HotAndColdGameData.FolderStatus.incorrent, read.folderStatus);
            Assert.Equal(new[] { @"C:\a", "x", "y" }, new[] { read.currentFolderURL, read.currentFolderIcons[0].name, read.currentFolderIcons[1].name });
            var r = read.currentFolderIcons[1].rect;
            Assert.Equal(new[] { 1, 2, 3, 4, 7 }, new[] { r.left, r.top, r.right, r.bottom, read.hwnd });
        }

        [Fact]
        public void IdleGameStatsDataArrivesIntact()
        {
            // Five billion does not fit in 32 bits, so this checks that collectedCoins keeps its
            // full 64-bit value through JSON.
            var stats = new IdleGameStatsData.PlayStats { collectedCoins = 5000000000 };
            // AddRange is called straight after construction, so PlayStats must already hold a
            // list in workersStats. ulong.MaxValue tests the top of the range.
            stats.workersStats.AddRange(new[] { new Worker { collectedItems = 12 }, new Worker { collectedItems = ulong.MaxValue } });

            var read = RoundTrip(new IdleGameStatsData { numberOfSessionsRan = 3, lastPlayStats = stats });

            // All four values are compared as ulong, covering the session count, the coin count
            // and both worker totals.
            Assert.Equal(new ulong[] { 3, 5000000000, 12, ulong.MaxValue }, new[] { read.numberOfSessionsRan, read.lastPlayStats.collectedCoins, read.lastPlayStats.workersStats[0].collectedItems, read.lastPlayStats.workersStats[1].collectedItems });
        }
    }
}

/*
 * Builds a two-screen screen-size response and a hot-and-cold game report, and passes each through
 * SendAndReceive. That prints the JSON text and returns a copy read back from it, so every field
 * printed afterwards comes from the deserialized copy and not from the object built here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using SharedOutcoreLibraries;

// Plays both ends once: the desktop program answers with the screens, the game reports its
// hot-and-cold state; each message is written as JSON and read back as the other side would.
static T SendAndReceive<T>(T message)
{
    // The serializer is created for the static type T, so the written JSON and the read-back
    // object both follow that type's data contract.
    var serializer = new DataContractJsonSerializer(typeof(T));
    using var stream = new MemoryStream();
    serializer.WriteObject(stream, message);
    Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
    // Writing leaves the position at the end of the stream, so it is rewound before reading;
    // otherwise ReadObject would find no data.
    stream.Position = 0;
    return (T)serializer.ReadObject(stream);
}

// This one value is used both as mainScreen and as the first entry of allScreens.
var primary = new GetScreenSizeMessage.ScreenInfo
{
    deviceName = @"\\.\DISPLAY1", right = 1920, bottom = 1080,
    realWidth = 1920, realHeight = 1080, virtualWidth = 1536, virtualHeight = 864,
    isPrimary = true, taskbarOrientation = GetScreenSizeMessage.TaskbarOrientation.bottom, taskbarSize = 48
};
var screens = new GetScreenSizeMessage();
screens.responseData.mainScreen = primary;
// The second screen sets no isPrimary, taskbarOrientation or taskbarSize, so it travels with their
// defaults.
screens.responseData.allScreens = new List<GetScreenSizeMessage.ScreenInfo>
{
    primary,
    new GetScreenSizeMessage.ScreenInfo
    {
        deviceName = @"\\.\DISPLAY2", left = 1920, right = 3200, bottom = 1024,
        realWidth = 1280, realHeight = 1024, virtualWidth = 1280, virtualHeight = 1024
    }
};
// By the rule the tests check, scale is real over virtual height, so DISPLAY1 prints 1080 / 864 =
// 1.25.
foreach (var screen in SendAndReceive(screens).responseData.allScreens)
    Console.WriteLine($"{screen.deviceName}: {screen.realWidth}x{screen.realHeight}, scale {screen.scale}, primary {screen.isPrimary}, taskbar {screen.taskbarOrientation}");

var game = SendAndReceive(new HotAndColdGameData
{
    folderStatus = HotAndColdGameData.FolderStatus.correct,
    currentFolderURL = @"C:\Users\player\Desktop\maze",
    currentFolderIcons = new[]
    {
        new FolderItem { name = "cold.txt", rect = new DesktopIconRect { left = 10, top = 20, right = 74, bottom = 94 } },
        new FolderItem { name = "warm.txt", rect = new DesktopIconRect { left = 90, top = 20, right = 154, bottom = 94 } }
    },
    hwnd = 777
});
Console.WriteLine($"{game.currentFolderURL}: {game.folderStatus}, window {game.hwnd}");
// Each icon prints its rectangle as read back, for example cold.txt at (10,20)-(74,94).
foreach (var icon in game.currentFolderIcons)
    Console.WriteLine($"  {icon.name} at ({icon.rect.left},{icon.rect.top})-({icon.rect.right},{icon.rect.bottom})");

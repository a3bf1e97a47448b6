/*
 * Tests the watch list against temporary files. Each case points the shared settings path at a
 * fresh temp folder, writes ACLog\WatchList.txt beside it and reloads.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        /// <summary>
        /// A new GUID root keeps cases apart. With no lines no file is written, and without
        /// makeFolder the ACLog folder is absent too.
        /// </summary>
        private static void Load(bool makeFolder, params string[] lines)
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            if (makeFolder)
                Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            if (lines.Length > 0)
                File.WriteAllLines(Path.Combine(root, "ACLog", "WatchList.txt"), lines);
            MainWorker.userPathSettings = root + @"\OH-QSO-Party-OutOfState";
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LooksUpCallsFromTheFile()
        {
            // Expects the first K1ABC line to win, quoted commas to be kept, blank lines skipped,
            // text trimmed and lookups case-sensitive.
            Load(true, "K1ABC,Old friend", "W8XYZ,\"Club station, Columbus\"", "", "N8AAA, Spaced", "K1ABC,Second");
            Assert.Equal("Old friend", WatchList.SearchWatchList("K1ABC"));
            Assert.Equal("Club station, Columbus", WatchList.SearchWatchList("W8XYZ"));
            Assert.Equal("Spaced", WatchList.SearchWatchList("N8AAA"));
            Assert.True(WatchList.SearchWatchListBool("N8AAA"));
            Assert.Equal("", WatchList.SearchWatchList("NOPE"));
            Assert.False(WatchList.SearchWatchListBool("NOPE"));
            Assert.False(WatchList.SearchWatchListBool("k1abc"));
        }

        [Fact]
        public void MissingFileClearsTheListAndMissingFolderKeepsIt()
        {
            Load(true, "K1ABC,Old friend");
            // A missing ACLog folder leaves the earlier list loaded, while a present folder
            // without the file empties it.
            Load(false);
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Load(true);
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
        }
    }
}

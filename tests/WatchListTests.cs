/*
 * xUnit tests that build a temporary folder, point MainWorker.userPathSettings into it and check
 * how WatchList loads and searches its file. Settings returns the path of WatchList.txt inside
 * ACLog.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        static string Settings(bool withACLog)
        {
            string parent = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(withACLog ? Path.Combine(parent, "ACLog") : parent);
            // The settings path sits beside ACLog under the same random parent and is itself never
            // created.
            MainWorker.userPathSettings = Path.Combine(parent, "NC-QSO-Party-OutOfState");
            return Path.Combine(parent, "ACLog", "WatchList.txt");
        }

        [Fact]
        public void LoadsListAndLooksCallsUp()
        {
            // Mixes a blank line with a quoted field that holds a comma.
            File.WriteAllLines(Settings(true), new[] { "K1ABC,Big gun", "", "K2X,\"Friend, NJ\"" });
            WatchList.OpenWatchListFile();

            Assert.Equal("Big gun", WatchList.SearchWatchList("K1ABC"));
            Assert.Equal("Friend, NJ", WatchList.SearchWatchList("K2X"));
            Assert.True(WatchList.SearchWatchListBool("K2X"));
            // An unknown call gives an empty string, not null.
            Assert.Equal("", WatchList.SearchWatchList("W9ZZZ"));
            Assert.False(WatchList.SearchWatchListBool("W9ZZZ"));
            Assert.False(LoTWUsers.CheckIfInList("K1ABC"));
        }

        [Fact]
        public void NoFolderKeepsListNoFileEmptiesIt()
        {
            File.WriteAllText(Settings(true), "K1ABC,Big gun");
            WatchList.OpenWatchListFile();

            // With no ACLog folder, reopening is expected to keep the list already loaded.
            Settings(false);
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));

            // With ACLog present but no file, reopening is expected to empty the list.
            Settings(true);
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
        }
    }
}

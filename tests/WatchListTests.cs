/*
 * Tests watch list loading from files written under fresh temporary folders, reached through the
 * shared static MainWorker.userPathSettings, which each test rewrites before reloading.
 */
using System;
using System.IO;
using Xunit;
using ZalleDor;

public class WatchListTests
{
    /// <summary>
    /// Returns a new ACLog folder, setting userPathSettings to its unmade sibling.
    /// </summary>
    static String MakeFolders()
    {
        String root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(Path.Combine(root, "ACLog"));
        MainWorker.userPathSettings = Path.Combine(root, "WV-QSO-Party");
        return Path.Combine(root, "ACLog");
    }

    [Fact]
    public void LoadsAndLooksUpCallsigns()
    {
        // Blank line and quoted comma: blank lines skipped, quoted note keeps its comma.
        File.WriteAllText(Path.Combine(MakeFolders(), "WatchList.txt"), "W1AW,ARRL HQ\n\nK8ABC,\"Rare, county\"\n");
        WatchList.OpenWatchListFile();
        Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
        Assert.Equal("Rare, county", WatchList.SearchWatchList("K8ABC"));
        Assert.True(WatchList.SearchWatchListBool("K8ABC"));
        // Unknown callsigns give an empty string.
        Assert.Equal("", WatchList.SearchWatchList("N0NE"));
        Assert.False(WatchList.SearchWatchListBool("N0NE"));
    }

    [Fact]
    public void MissingFolderKeepsListAndMissingFileEmptiesIt()
    {
        File.WriteAllText(Path.Combine(MakeFolders(), "WatchList.txt"), "W1AW,ARRL HQ\n");
        WatchList.OpenWatchListFile();
        // Folder missing: the earlier list must survive.
        MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        WatchList.OpenWatchListFile();
        Assert.True(WatchList.SearchWatchListBool("W1AW"));
        MakeFolders();
        // Folders exist without WatchList.txt, so the list must empty.
        WatchList.OpenWatchListFile();
        Assert.False(WatchList.SearchWatchListBool("W1AW"));
    }
}

/*
 * Loads the watch list once, then prints each command-line callsign with its watch list note, or
 * says it is not listed.
 */
using System;
using ZalleDor;

class Program
{
    static void Main(String[] args)
    {
        WatchList.OpenWatchListFile();
        foreach (String call in args)
        {
            if (WatchList.SearchWatchListBool(call))
            {
                Console.WriteLine(call + ": " + WatchList.SearchWatchList(call));
            }
            else
            {
                Console.WriteLine(call + ": not on the watch list");
            }
        }
    }
}

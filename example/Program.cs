/*
 * Loads the watch list once, then prints each command-line call with its found flag and its lookup
 * text.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
                Console.WriteLine(call + " " + WatchList.SearchWatchListBool(call) + " " + WatchList.SearchWatchList(call));
        }
    }
}

/*
 * Loads the watch list from the settings path given as the first argument, then prints watch-list
 * and LoTW results for each further argument.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // There must be at least one argument; with none, this line throws before anything is
            // loaded.
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();

            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine("{0} watch list: {1} \"{2}\" LoTW: {3}", args[i], WatchList.SearchWatchListBool(args[i]), WatchList.SearchWatchList(args[i]), LoTWUsers.CheckIfInList(args[i]));
            }
        }
    }
}

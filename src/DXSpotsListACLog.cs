/*
 * Holds one shared, static list of call and description records.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}

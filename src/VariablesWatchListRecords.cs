/*
 * Pairs a call string with its description text; both fields are public.
 */
namespace ZalleDor
{
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
}

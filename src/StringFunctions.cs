/*
 * Splits one line into trimmed fields at commas that lie outside double quotes.
 */
using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            // Each quote flips this flag, and the quote itself is dropped from the field.
            bool inQuotes = false;
            foreach (char c in line)
            {
                if (c == '"')
                    inQuotes = !inQuotes;
                else if (c == ',' && !inQuotes)
                {
                    // For example, W8XYZ,"Club station, Columbus" yields W8XYZ and Club station,
                    // Columbus.
                    fields.Add(field.ToString().Trim());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            // The last field is added after the loop, so an empty line gives one empty field and a
            // trailing comma gives an empty last field.
            fields.Add(field.ToString().Trim());
            return fields;
        }
    }
}

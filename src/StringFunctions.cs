/*
 * Splits one line of comma-separated text into fields. Commas inside double quotes stay in the
 * field, and the quote characters are dropped.
 */
using System;
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<String> ParseCommaDelimitedData(string data)
        {
            List<String> fields = new List<String>();
            String field = "";
            bool inQuotes = false;

            foreach (char c in data)
            {
                if (c == '"')
                    inQuotes = !inQuotes;
                else if (c == ',' && !inQuotes)
                {
                    fields.Add(field);
                    field = "";
                }
                else
                    field += c;
            }
            // The last field is added after the loop, so an empty string yields one empty field
            // and "a," yields "a" and "".
            fields.Add(field);

            return fields;
        }
    }
}

/*
 * Reads a text file into a list of lines and can drop lines that are empty or whitespace only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<String> ReadAsciiFile(string filename, bool skipBlankLines)
        {
            // When skipBlankLines is false, the filter keeps every line; the whole file is read at
            // once.
            return File.ReadAllLines(filename).Where(line => !skipBlankLines || !String.IsNullOrWhiteSpace(line)).ToList();
        }
    }
}

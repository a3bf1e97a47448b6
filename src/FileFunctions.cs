/*
 * Reads a text file as ASCII into a list of lines, optionally dropping empty ones.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipEmptyLines)
        {
            List<string> lines = new List<string>();
            // ASCII decoding turns any byte above 127 into a question mark.
            foreach (string line in File.ReadAllLines(path, Encoding.ASCII))
            {
                // Only zero-length lines count as empty, so whitespace-only lines are kept.
                if (!skipEmptyLines || line.Length > 0)
                    lines.Add(line);
            }
            return lines;
        }
    }
}

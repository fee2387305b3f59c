using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    /// Settings of this program for the user
    /// </summary>
    public static class MainWorker
    {
        /// <summary>
        /// This program's settings folder, with no trailing separator
        /// </summary>
        public static String userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "WV-QSO-Party");
    }
    /// <summary>
    /// Checks for folders and files
    /// </summary>
    public static class ApplicationPath
    {
        public static Boolean DirectoryExists(String path)
        {
            return Directory.Exists(path);
        }
        public static Boolean FileExists(String filespec)
        {
            return File.Exists(filespec);
        }
    }
    /// <summary>
    /// Reads text files
    /// </summary>
    public static class FileFunctions
    {
        /// <summary>
        /// Returns the lines of an ASCII file, without blank lines when skipBlankLines is true
        /// </summary>
        public static List<String> ReadAsciiFile(String filespec, Boolean skipBlankLines)
        {
            List<String> lines = new List<String>();
            foreach (String line in File.ReadAllLines(filespec, Encoding.ASCII))
            {
                if (skipBlankLines == false || String.IsNullOrWhiteSpace(line) == false)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }
    }
    /// <summary>
    /// Splits strings into fields
    /// </summary>
    public static class StringFunctions
    {
        /// <summary>
        /// Returns the comma-separated fields of a line; a field in double quotes may hold commas
        /// </summary>
        public static List<String> ParseCommaDelimitedData(String line)
        {
            List<String> fields = new List<String>();
            StringBuilder field = new StringBuilder();
            Boolean inQuotes = false;
            foreach (Char c in line)
            {
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                }
                else if (c == ',' && inQuotes == false)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}

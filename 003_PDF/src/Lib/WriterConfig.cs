using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace 互盾PDF编辑器.Lib
{
    /// <summary>
    /// The recently opened files, newest first, one path a line in a text file in the user's
    /// application data folder.
    /// </summary>
    public static class WriterConfig
    {
        private static string FilePath =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PDFEditor", "recent.txt");

        public static List<string> Read(int n)
        {
            if (!File.Exists(FilePath)) return new List<string>();
            return File.ReadAllLines(FilePath).Where(l => l.Length > 0).Distinct().Take(n).ToList();
        }

        public static void Write(string path)
        {
            List<string> list = Read(int.MaxValue);
            list.Remove(path);
            list.Insert(0, path);
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, list);
        }
    }
}

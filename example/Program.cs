using System;
using System.Collections.Generic;
using System.IO;
using iResize;

namespace example
{
    class Program
    {
        /// <summary>
        /// example.exe FOLDER WORD: shows FOLDER's files shortened, says whether WORD is in
        /// any of them, then empties FOLDER.
        /// </summary>
        static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);
            List<string> files = new List<string>();
            func.CopyList(new List<string>(Directory.GetFiles(folder)), files);

            // Every file path is longer than folder, so a cut no longer than folder fits them all.
            int length = Math.Min(20, folder.Length);
            Console.WriteLine(func.ltrim(folder, length));
            foreach (string s in func.ltrim(files.ToArray(), length))
            {
                Console.WriteLine(s);
            }
            Console.WriteLine(func.FindInList(files, args[1]) ? args[1] + " found" : args[1] + " not found");

            func.EmptyFolder(folder);
            Console.WriteLine(Directory.GetFiles(folder).Length + " files left");
        }
    }
}

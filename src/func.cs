/*
 * Static helpers for trimming text, emptying a folder, searching a string list and copying a list,
 * sharing no state so they can be called in any order.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace iResize
{
    public class func
    {
        public static string[] ltrim(string[] txt, int length)
        {
            System.Text.StringBuilder strb = null;
            System.Collections.Generic.List<string> strlist = new System.Collections.Generic.List<string>();
            for (int i = 0; i < txt.Length; i++)
            {
                strb = new System.Text.StringBuilder("...");
                // Keeps only the last length characters after the "..." prefix, e.g. "abcdef" with
                // 3 gives "...def"; a length below zero or above the string's length makes
                // Substring throw.
                strb.Append(txt[i].Substring((txt[i].Length - length)));
                strlist.Add(strb.ToString());
            }
            return strlist.ToArray();
        }

        public static string ltrim(string txt, int length)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder("...");
            str.Append(txt.Substring(txt.Length - length));
            return str.ToString();
        }


        public static void EmptyFolder(string path)
        {
            // Only files directly in path are listed, so subfolders and their contents are left in
            // place.
            string[] files = Directory.GetFiles(path);

            foreach (string s in files)
            {
                try
                {
                    // A file that fails to delete is skipped silently, so the folder may not end
                    // up empty.
                    File.Delete(s);
                }
                catch (System.Exception)
                {
                }
            }
        }


        public static bool FindInList(System.Collections.Generic.List<string> list, string strToFind)
        {
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Both sides are lowered, so "Photo.JPG" matches "jpg"; an empty strToFind
                    // matches any element.
                    if (list[i].ToLower().Contains(strToFind.ToLower()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        public static void CopyList<T>(System.Collections.Generic.List<T> src, System.Collections.Generic.List<T> dest)
        {
            // Taking a snapshot first means passing the same list as src and dest keeps its items
            // instead of clearing them before they are read.
            T[] snapshot = src.ToArray();
            dest.Clear();
            for (int i = 0; i < snapshot.Length; i++)
            {
                dest.Add(snapshot[i]);
            }
        }

    }
}

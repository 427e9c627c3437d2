/*
 * Checks the static helpers in func through xUnit facts, each of which builds its own input and
 * asserts on the result or on the exception thrown. No fact shares state with another, and only
 * the folder fact touches the disk, in a temporary folder of its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using iResize;
using Xunit;

namespace tests
{
    public class FuncTests
    {
        [Fact]
        public void LtrimKeepsLastCharactersBehindDots()
        {
            // The last 5 characters, "a.jpg", are kept, and "..." replaces the rest.
            Assert.Equal("...a.jpg", func.ltrim(@"C:\pics\a.jpg", 5));
            // "a.jpg" has only 5 characters, so asking for 6 must throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => func.ltrim("a.jpg", 6));
        }

        [Fact]
        public void LtrimArrayCutsEachEntryOrThrowsOnAShortOne()
        {
            Assert.Equal(new[] { "...a.jpg", "...b.png" }, func.ltrim(new[] { "x/a.jpg", "yy/b.png" }, 5));
            // The single short entry "b" makes the whole call throw instead of returning the
            // entries that fit.
            Assert.Throws<ArgumentOutOfRangeException>(() => func.ltrim(new[] { "x/a.jpg", "b" }, 5));
        }

        [Fact]
        public void EmptyFolderDeletesFilesButKeepsSubfolders()
        {
            // A random name keeps this folder apart from any other run.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string sub = Path.Combine(dir, "sub");
            Directory.CreateDirectory(sub);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(sub, "b.txt"), "b");

            func.EmptyFolder(dir);

            Assert.Empty(Directory.GetFiles(dir));
            Assert.True(File.Exists(Path.Combine(sub, "b.txt")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void FindInListMatchesAcrossCase()
        {
            List<string> list = new List<string> { "notes.txt", "photo.jpg" };
            Assert.True(func.FindInList(list, "JPG"));
            Assert.False(func.FindInList(list, "png"));
            // An empty list yields false even for an empty search word.
            Assert.False(func.FindInList(new List<string>(), ""));
        }

        [Fact]
        public void CopyListReplacesDestAndKeepsAListCopiedOntoItself()
        {
            List<int> src = new List<int> { 1, 2 };
            List<int> dest = new List<int> { 9 };
            func.CopyList(src, dest);
            Assert.Equal(src, dest);

            // Copying a list onto itself must leave its contents in place.
            func.CopyList(src, src);
            Assert.Equal(new[] { 1, 2 }, src);
        }
    }
}

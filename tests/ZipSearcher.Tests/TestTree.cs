using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace ZipSearcher.Tests
{
    /// <summary>
    /// A folder tree made for one test and removed after it:
    ///   top.txt             hello apple / apple pie
    ///   other.log           apple
    ///   bad.zip             apple (not an archive)
    ///   sub/a.txt           nothing / Apple here
    ///   sub/split.log       x
    ///   sub/arch.zip        inner.txt: line1 / banana in zip / apple too; notes.txt: cherry
    ///   sub/deeper/b.txt    banana split
    /// </summary>
    sealed class TestTree : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "zs-" + Guid.NewGuid().ToString("N"));

        public TestTree()
        {
            Write("top.txt", "hello apple\napple pie\n");
            Write("other.log", "apple\n");
            Write("bad.zip", "apple\n");
            Write("sub/a.txt", "nothing\nApple here\n");
            Write("sub/split.log", "x\n");
            Write("sub/deeper/b.txt", "banana split\n");
            using (ZipArchive zip = ZipFile.Open(Combine("sub/arch.zip"), ZipArchiveMode.Create))
            {
                using (StreamWriter entry = new StreamWriter(zip.CreateEntry("inner.txt").Open()))
                {
                    entry.Write("line1\nbanana in zip\napple too\n");
                }
                using (StreamWriter entry = new StreamWriter(zip.CreateEntry("notes.txt").Open()))
                {
                    entry.Write("cherry\n");
                }
            }
        }

        /// <summary>
        /// The full path of a file of the tree, given with '/' between its parts.
        /// </summary>
        public string Combine(string relative)
        {
            return Path.Combine(Root, relative.Replace('/', Path.DirectorySeparatorChar));
        }

        public string Write(string relative, string text)
        {
            string path = Combine(relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// The files of the tree that something still holds open, found by trying to open each one
        /// for this caller alone.
        /// </summary>
        public List<string> HeldOpen()
        {
            return Directory.GetFiles(Root, "*", SearchOption.AllDirectories).Where(path =>
            {
                try
                {
                    using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        return false;
                    }
                }
                catch (IOException)
                {
                    return true;
                }
            }).ToList();
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }
    }
}

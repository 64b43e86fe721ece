/*
 * Tests the Search class directly against a fresh TestTree. The folder walk must list each
 * matching .txt file or archive exactly once, and must skip other extensions and files that are
 * not real archives. The single-file checks must return 1 on a hit and 0 otherwise. No file of the
 * tree may be left held open afterwards.
 */
using System.Linq;
using Xunit;

namespace ZipSearcher.Tests
{
    public class SearchTests
    {
        [Fact]
        public void SearchListsEachMatchingFileOnceAndPassesOverOthers()
        {
            using (TestTree tree = new TestTree())
            {
                // The upper-case name shows that a .TXT extension still counts as a text file,
                // whatever its case.
                tree.Write("sub/deeper/UPPER.TXT", "apple\n");

                // top.txt holds apple on two lines; other.log is no .txt and bad.zip no archive.
                Assert.Equal(new[] { "sub/a.txt", "sub/arch.zip", "sub/deeper/UPPER.TXT", "top.txt" }.Select(tree.Combine).OrderBy(path => path),
                    new Search().search(tree.Root, "apple", false).OrderBy(path => path));
                Assert.Empty(tree.HeldOpen());
            }
        }

        [Fact]
        public void FileChecksGiveZeroForAMissingWordOrAFileThatCannotBeRead()
        {
            using (TestTree tree = new TestTree())
            {
                Search search = new Search();
                Assert.Equal(1, search.searchFile(tree.Combine("top.txt"), "PIE", false));
                // With case sensitivity on, PIE finds nothing, because top.txt holds "pie" only in
                // lower case.
                Assert.Equal(0, search.searchFile(tree.Combine("top.txt"), "PIE", true));
                Assert.Equal(0, search.searchFile(tree.Combine("missing.txt"), "apple", false));
                Assert.Equal(1, search.searchZipFiles(tree.Combine("sub/arch.zip"), "cherry", false));
                Assert.Equal(0, search.searchZipFiles(tree.Combine("sub/arch.zip"), "Cherry", true));
                Assert.Equal(0, search.searchZipFiles(tree.Combine("bad.zip"), "apple", false));
                Assert.Empty(tree.HeldOpen());
            }
        }
    }
}

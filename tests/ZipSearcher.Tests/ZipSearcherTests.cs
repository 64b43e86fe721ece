/*
 * Drives the whole ZipSearcher form through FormDriver, against a new TestTree for each test. It
 * covers searches by data, by file name and by case, the input checks, logging, opening a result,
 * copying a cell, the Excel, Notepad and file-copy exports, reset, exit, the help file and the
 * search box hints. Hits reads the grid back, checking the SNO. column on the way. Expected builds
 * the wanted rows from the same relative paths, so the two compare as sorted lists. Dispose closes
 * the form before it deletes the tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZipSearcher.Tests
{
    public class ZipSearcherTests : IDisposable
    {
        /// <summary>
        /// This text fills the result column of the single row that a keyword gets when nothing
        /// matches it.
        /// </summary>
        private const string NoFiles = "No Files Found For This Keyword";
        private readonly TestTree tree = new TestTree();
        /// <summary>
        /// xunit makes a new instance for each test, so every test gets its own shown form, its own
        /// dialog timer and its own tree.
        /// </summary>
        private readonly FormDriver driver = new FormDriver();

        /// <summary>
        /// The executable's own folder, where the program writes its logs and looks for Help.chm.
        /// </summary>
        private static readonly string ProgramFolder = Path.GetDirectoryName(new Uri(typeof(ZipSearcher).Assembly.CodeBase).LocalPath);

        public void Dispose()
        {
            // The driver goes first: it stops answering dialogs and closes the form, and only then
            // is the tree's folder deleted.
            driver.Dispose();
            tree.Dispose();
        }

        /// <summary>
        /// The rows as "keyword path" pairs, sorted, after checking that SNO. counts them from 1.
        /// </summary>
        private List<string> Hits()
        {
            List<string[]> rows = driver.Rows();
            // SNO. must read "1", "2", "3" and so on, in grid order, before sorting throws that
            // order away.
            Assert.Equal(Enumerable.Range(1, rows.Count).Select(n => n.ToString()), rows.Select(row => row[0]));
            // Sorting ordinally lets the assertion ignore the order in which the rows were added.
            return rows.Select(row => row[1] + " " + row[2]).OrderBy(hit => hit, StringComparer.Ordinal).ToList();
        }

        private List<string> Expected(params string[] hits)
        {
            // This splits at the first space only. For example, "apple sub/a.txt" has its space at
            // index 5, so it keeps "apple " and appends tree.Combine("sub/a.txt"). A keyword here
            // must therefore hold no space.
            return hits.Select(hit => hit.Substring(0, hit.IndexOf(' ') + 1) + tree.Combine(hit.Substring(hit.IndexOf(' ') + 1)))
                .OrderBy(hit => hit, StringComparer.Ordinal).ToList();
        }

        [Fact]
        public void StartShowsTheEmptyForm()
        {
            Assert.Equal("ZipSearcher", driver.Form.Text);
            Assert.Equal("", driver.Get<TextBox>("txtFolderSearch").Text);
            // The search box starts with a prompt that its first click clears, as the last test
            // checks.
            Assert.Equal("Enter Text to Search", driver.Get<TextBox>("txtTextSearch").Text);
            Assert.False(driver.Get<DataGridView>("dgvResultSet").Visible);
            Assert.True(driver.Get<Button>("btnSearch").Enabled);
            // The export buttons are disabled before any search; the data search test sees
            // btnNotepad enabled after one.
            Assert.False(driver.Get<Button>("btnExcelExport").Enabled);
            Assert.False(driver.Get<Button>("btnNotepad").Enabled);
            Assert.False(driver.Get<Button>("btnCopy").Enabled);
            Assert.NotNull(driver.Form.Icon);
        }

        [Fact]
        public void BrowsePutsTheChosenFolderInTheFolderBox()
        {
            // The folder dialog is confirmed as it stands, so a preset SelectedPath plays the part
            // of the user's choice.
            driver.Get<FolderBrowserDialog>("fbdFolderSearch").SelectedPath = tree.Root;
            driver.Click("btnBrowse");
            Assert.Equal(tree.Root, driver.Get<TextBox>("txtFolderSearch").Text);
        }

        [Fact]
        public void SearchByDataListsTextFilesAndZipsInAllSubfolders()
        {
            // Two keywords, one per line. The driver turns each \n into Environment.NewLine, as
            // the box would hold it.
            driver.Search(tree.Root, "apple\nbanana", data: true);

            // other.log and bad.zip both hold apple but are not listed. arch.zip appears once per
            // keyword even though inner.txt holds both words.
            Assert.Equal(Expected("apple top.txt", "apple sub/a.txt", "apple sub/arch.zip", "banana sub/deeper/b.txt", "banana sub/arch.zip"), Hits());
            // The count label counts rows: five hits across the two keywords.
            Assert.Equal("5 Files Found", driver.Get<Label>("lblCount").Text);
            Assert.True(driver.Get<Button>("btnNotepad").Enabled);
            Assert.Empty(driver.Messages);

            // sub/deeper goes away as the second keyword's walk reaches it: what the first keyword
            // found is shown, with the error.
            TextWriter console = Console.Out;
            // Console output goes to FolderRemover, which sees each folder the search writes out
            // as it walks.
            Console.SetOut(new FolderRemover(tree.Combine("sub/deeper")));
            try
            {
                // The cherry walk passes sub/deeper once. The banana walk announces it a second
                // time, the folder is deleted, and the walk then meets a folder that no longer
                // exists.
                driver.Search(tree.Root, "cherry\nbanana", data: true);
            }
            finally
            {
                // This is restored in finally, so a failing search cannot leave later tests
                // writing into FolderRemover.
                Console.SetOut(console);
            }
            // Only cherry's hit is shown. Banana gets no row at all, not even the placeholder, and
            // exactly one message names the folder.
            Assert.Equal(Expected("cherry sub/arch.zip"), Hits());
            Assert.Contains(tree.Combine("sub/deeper"), driver.Messages.Single());
        }

        /// <summary>
        /// Takes the folders that the search echoes as it walks, and deletes the given one when it
        /// is announced for the second time.
        /// </summary>
        private sealed class FolderRemover : StringWriter
        {
            private readonly string folder;
            /// <summary>
            /// This counts exact announcements of the folder. Lines passed to WriteLine(string) are
            /// not kept, because the override never calls the base.
            /// </summary>
            private int visits;

            public FolderRemover(string folder)
            {
                this.folder = folder;
            }

            public override void WriteLine(string value)
            {
                // Only an exact match counts, so a path inside the folder does not advance visits.
                if (value == folder && ++visits == 2)
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void CaseSensitiveSearchMatchesCaseInFilesAndZips()
        {
            driver.Get<CheckBox>("chkCaseSensitive").Checked = true;
            // Ticking case sensitivity shows its label at once, before any search runs.
            Assert.True(driver.Get<Label>("lblCaseSensitive").Visible);

            driver.Search(tree.Root, "Apple\nBANANA", data: true, caseSensitive: true);

            // Apple matches only sub/a.txt ("Apple here"), since top.txt holds the word in lower
            // case only. BANANA matches nothing, in zips or elsewhere, so it gets the placeholder.
            Assert.Equal(new[] { "Apple " + tree.Combine("sub/a.txt"), "BANANA " + NoFiles }, Hits());
        }

        [Fact]
        public void AllTermsSearchListsFilesHoldingEveryTerm()
        {
            // Every term joined by & must be in the file. apple&pie is found only in top.txt. For
            // arch.zip, banana and cherry sit in different entries, so the whole archive counts as
            // one file for the terms.
            driver.Search(tree.Root, "apple&pie\napple&banana\nbanana&cherry", data: true);

            Assert.Equal(Expected("apple&pie top.txt", "apple&banana sub/arch.zip", "banana&cherry sub/arch.zip"), Hits());
        }

        [Fact]
        public void SearchByFileNameFindsAnyFileWhoseNameHoldsTheKeyword()
        {
            // In file-name mode, arch matches arch.zip and other matches other.log. a?c finds
            // nothing, because read as a wildcard it would have matched "arc" in arch.zip.
            driver.Search(tree.Root, "arch\nother\na?c", data: false, fileName: true);

            // Concat needs no re-sort here, because "?" sorts ordinally before both "r" and "o".
            Assert.Equal(new[] { "a?c " + NoFiles }.Concat(Expected("arch sub/arch.zip", "other other.log")), Hits());
        }

        [Fact]
        public void BothModesListBothKindsOfHit()
        {
            // split is in b.txt's text and in split.log's name. split.log is not a .txt file, so
            // only the name search can find it; each file still appears once.
            driver.Search(tree.Root, "split", data: true, fileName: true);

            Assert.Equal(Expected("split sub/deeper/b.txt", "split sub/split.log"), Hits());
        }

        [Fact]
        public void KeywordWithoutHitGetsOnePlaceholderRow()
        {
            driver.Search(tree.Root, "zzz", data: true);
            Assert.Equal(new[] { "zzz " + NoFiles }, Hits());

            driver.Search(tree.Root, "zzz", data: true, fileName: true);
            // With both modes on and both missing, the keyword still gets only one placeholder
            // row.
            Assert.Equal(new[] { "zzz " + NoFiles }, Hits());
        }

        [Fact]
        public void InputChecksStopTheSearch()
        {
            // An empty folder box shows lblFolderEmpty and raises no message box.
            driver.Search("", "apple", data: true);
            Assert.True(driver.Get<Label>("lblFolderEmpty").Visible);

            // A folder that does not exist gives a message box instead, and hides the empty-folder
            // label again.
            driver.Search(tree.Combine("missing"), "apple", data: true);
            Assert.Equal(new[] { "Please Provide a Valid Folder To Search" }, driver.Messages);
            Assert.False(driver.Get<Label>("lblFolderEmpty").Visible);

            // An empty keyword box shows lblTextEmpty.
            driver.Search(tree.Root, "", data: true);
            Assert.True(driver.Get<Label>("lblTextEmpty").Visible);

            driver.Search(tree.Root, "apple", data: false);
            Assert.Equal("Please Check: Search By File Name/Search By Data To Get Your Desired Result", driver.Messages.Last());
            Assert.False(driver.Get<Label>("lblTextEmpty").Visible);
            // Exactly two messages in all shows that the other checks raised none, and the grid
            // never appeared.
            Assert.Equal(2, driver.Messages.Count);
            Assert.False(driver.Get<DataGridView>("dgvResultSet").Visible);
        }

        [Fact]
        public void SearchWritesItsLogBesideTheExecutable()
        {
            // Logs go under Logs and then the user name, beside the program. Files already there
            // are set aside, so that the new one can be found.
            string logs = Path.Combine(ProgramFolder, "Logs", Environment.UserName);
            string[] before = Directory.Exists(logs) ? Directory.GetFiles(logs) : new string[0];

            driver.Search(tree.Root, "apple\nbanana", data: true);

            // Single fails if this search wrote no log, or more than one.
            string log = File.ReadAllText(Directory.GetFiles(logs).Except(before).Single());
            Assert.Contains("Searched Directory: " + tree.Root, log);
            // Keywords are logged as entered, one per line.
            Assert.Contains("apple" + Environment.NewLine + "banana", log);
            Assert.Contains("Time Taken For This Search: 0-Hours", log);
        }

        [Fact]
        public void ClickingAResultHandsItToTheSystem()
        {
            // An executable file is run by the system, which shows that its path was handed on.
            string marker = tree.Combine("opened");
            // The file holds "touch", so the data search lists it; run as a shell script, it
            // creates the marker.
            string script = tree.Write("run/run.txt", "#!/bin/sh\ntouch '" + marker + "'\n");
            // chmod marks the script executable.
            Process.Start("chmod", "+x " + script).WaitForExit();
            driver.Search(tree.Combine("run"), "touch", data: true);

            DataGridView grid = driver.Get<DataGridView>("dgvResultSet");
            // The cell click is raised through the protected OnCellContentClick, on column 2 (the
            // path) of the first row.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, 0) });

            Stopwatch watch = Stopwatch.StartNew();
            // The system starts the file on its own, so the test polls for the marker for up to 10
            // seconds.
            while (!File.Exists(marker) && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(50);
            }
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void CopyPutsTheRightClickedCellOnTheClipboard()
        {
            driver.Search(tree.Root, "cherry", data: true);

            DataGridView grid = driver.Get<DataGridView>("dgvResultSet");
            // A right mouse button down on row 0, column 2 picks the cell that mnuCopy then
            // copies.
            typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(2, 0, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)) });
            driver.Get<ToolStripMenuItem>("mnuCopy").PerformClick();

            // cherry's only hit is arch.zip, found through its notes.txt entry, so that path is
            // what ends up on the clipboard.
            Assert.Equal(tree.Combine("sub/arch.zip"), Clipboard.GetText());
        }

        [Fact]
        public void ExportToExcelWritesHeadersAndRows()
        {
            driver.Search(tree.Root, "cherry\nsplit", data: true);
            // Answer is typed into the save dialog as the file name.
            driver.Answer = tree.Combine("out.xls");
            driver.Click("btnExcelExport");

            // The file reads back as a header line, then one line per grid row, with the cells
            // split by tabs.
            Assert.Equal(new[] { "SNO.\tKeywords\tRESULT", "1\tcherry\t" + tree.Combine("sub/arch.zip"), "2\tsplit\t" + tree.Combine("sub/deeper/b.txt") }, File.ReadAllLines(driver.Answer));
            Assert.Equal(new[] { "Export To Excel Sheet Is Completed" }, driver.Messages);

            // Saving into a folder that does not exist fails, and the error comes back as a second
            // message naming the path.
            driver.Answer = tree.Combine("missing/out.xls");
            driver.Click("btnExcelExport");
            Assert.Equal(2, driver.Messages.Count);
            Assert.Contains(driver.Answer, driver.Messages.Last());
        }

        [Fact]
        public void ExportToNotepadWritesKeywordAndPathPerRow()
        {
            driver.Search(tree.Root, "cherry\nsplit", data: true);
            driver.Answer = tree.Combine("out.txt");
            driver.Click("btnNotepad");

            // Each line is the keyword, three spaces and the path; the SNO. column is left out.
            Assert.Equal(new[] { "cherry   " + tree.Combine("sub/arch.zip"), "split   " + tree.Combine("sub/deeper/b.txt") }, File.ReadAllLines(driver.Answer));
            Assert.Equal(new[] { "Export To Notepad Is Completed" }, driver.Messages);
        }

        [Fact]
        public void CopyFilesCopiesTextFilesAndExtractsZips()
        {
            string destination = tree.Combine("copies");
            Directory.CreateDirectory(destination);
            driver.Search(tree.Root, "banana", data: true);
            driver.Get<FolderBrowserDialog>("fbdCopyFiles").SelectedPath = destination;
            driver.Click("btnCopy");

            // b.txt is copied as it is. arch.zip itself is not copied; its entries are extracted
            // instead, including notes.txt, which holds no banana.
            Assert.Equal(new[] { "b.txt", "inner.txt", "notes.txt" }, Directory.GetFiles(destination).Select(Path.GetFileName).OrderBy(name => name));
            Assert.Equal("banana split\n", File.ReadAllText(Path.Combine(destination, "b.txt")));
            Assert.Equal("Copy is Completed", driver.Messages.Last());

            // A search whose only row is the placeholder leaves nothing to copy.
            driver.Search(tree.Root, "zzz", data: true);
            driver.Get<FolderBrowserDialog>("fbdCopyFiles").SelectedPath = destination;
            driver.Click("btnCopy");
            Assert.Equal("No Files Were Copied", driver.Messages.Last());
        }

        [Fact]
        public void ResetClearsTheForm()
        {
            // Every box, tick and result is set first, so Reset has each of them to clear.
            driver.Search(tree.Root, "apple", data: true, fileName: true, caseSensitive: true);
            driver.Click("btnReset");

            Assert.Equal("", driver.Get<TextBox>("txtFolderSearch").Text);
            Assert.Equal("", driver.Get<TextBox>("txtTextSearch").Text);
            Assert.False(driver.Get<CheckBox>("chkData").Checked || driver.Get<CheckBox>("chkFileName").Checked || driver.Get<CheckBox>("chkCaseSensitive").Checked);
            Assert.False(driver.Get<Label>("lblCaseSensitive").Visible || driver.Get<Label>("lblCount").Visible);
            Assert.False(driver.Get<DataGridView>("dgvResultSet").Visible);
            Assert.False(driver.Get<Button>("btnCopy").Enabled || driver.Get<Button>("btnNotepad").Enabled || driver.Get<Button>("btnExcelExport").Enabled);
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            driver.Click("btnExit");
            // Exit hides the form; Dispose checks IsDisposed before closing it again.
            Assert.False(driver.Form.Visible);
        }

        [Fact]
        public void HelpFileLiesBesideTheExecutable()
        {
            string help = Path.Combine(ProgramFolder, "Help.chm");
            // ITSF is the signature at the start of a compiled HTML Help file.
            Assert.Equal("ITSF", new string(File.ReadAllBytes(help).Take(4).Select(b => (char)b).ToArray()));
        }

        [Fact]
        public void TextBoxShowsHintsWhileEnteredAndClearsThePromptOnce()
        {
            TextBox text = driver.Get<TextBox>("txtTextSearch");
            text.Focus();
            driver.Pump();
            // Focusing the search box shows both hint labels.
            Assert.True(driver.Get<Label>("lblMultiple").Visible && driver.Get<Label>("lblMultiData").Visible);

            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // The first click clears the prompt, while a later click leaves typed text alone.
            click.Invoke(text, new object[] { EventArgs.Empty });
            Assert.Equal("", text.Text);
            text.Text = "apple";
            click.Invoke(text, new object[] { EventArgs.Empty });
            Assert.Equal("apple", text.Text);

            // Moving focus elsewhere hides both hints again.
            driver.Get<TextBox>("txtFolderSearch").Focus();
            driver.Pump();
            Assert.False(driver.Get<Label>("lblMultiple").Visible || driver.Get<Label>("lblMultiData").Visible);
        }
    }
}

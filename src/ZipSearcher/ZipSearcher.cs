/*
 * Searches a folder tree for files whose names or contents match one or more keywords, and lists
 * the matches in a grid. btnSearch_Click checks the inputs and starts bgWorker. bgWorker_DoWork
 * runs the searches through the Search class and builds three fields: the parallel lists listOfAll
 * and listOfKey, and the distinct set resultSet. It also writes a per-user log file.
 * bgWorker_RunWorkerCompleted then turns those fields into a DataTable bound to the grid, while
 * the export, copy and open handlers read their data back from the grid rows rather than from the
 * lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZipSearcher
{
    public partial class ZipSearcher : Form
    {
        /// <summary>
        /// row and col hold the cell last right-clicked in the grid; dgvResultSet_CellMouseDown
        /// sets them and mnuCopy_Click reads them. They start at 0,0, so Copy used before any
        /// right-click reads the first cell.
        /// </summary>
        private int row = 0, col = 0; //To Handle CopyOption and Other Menu Items In View
        /// <summary>
        /// Rebuilt on each completed search and bound to the grid. Its column names match the
        /// DataPropertyName of the designer columns SNO, Keywords and RESULT, so the values land in
        /// those columns.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// Distinct result paths from the last search. RunWorkerCompleted uses it only to pick a
        /// branch: null hides the grid, empty shows a No Data Found row, and otherwise listOfAll is
        /// shown.
        /// </summary>
        private HashSet<string> resultSet = null;
        /// <summary>
        /// listOfAll and listOfKey are parallel: entry i of listOfKey is the keyword that produced
        /// entry i of listOfAll. RunWorkerCompleted indexes one by the position in the other, so
        /// they must stay the same length.
        /// </summary>
        private List<string> listOfAll = new List<string>();
        private List<string> listOfKey = new List<string>(); //To Add Keywords To Variable And GET Later
        delegate void SetResult();

       
        public ZipSearcher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Export and copy stay disabled after browsing, because only RunWorkerCompleted turns them
        /// back on, and only when a search has results.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            btnExcelExport.Enabled = false;
            btnNotepad.Enabled = false;
            btnCopy.Enabled = false;
            lblCount.Visible = false;

            fbdFolderSearch.ShowDialog();
            // The dialog's result is not checked; the text box changes only when SelectedPath is
            // non-empty.
            if (fbdFolderSearch.SelectedPath != "")
            {
                txtFolderSearch.Text = fbdFolderSearch.SelectedPath;
            }
        }

        private void txtTextSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears only the prompt text that the designer puts in the box; anything the user
                // has typed is kept.
                if (txtTextSearch.Text.Equals("Enter Text to Search"))
                    txtTextSearch.Text = "";
                dgvResultSet.Refresh();
            }
            catch { return; }
        }

        //Actual Code That Triggers Entire Search
        private void btnSearch_Click(object sender, EventArgs e)
        {
            lblException.Visible = false;
            lblFolderEmpty.Visible = false;
            lblTextEmpty.Visible = false;
            lblCount.Visible = false;
            dgvResultSet.Visible = false;
            btnCopy.Enabled = false;
            btnNotepad.Enabled = false;
            btnExcelExport.Enabled = false;


            // The checks run in this order and stop at the first failure: empty folder, folder not
            // found, empty text, then neither search mode chosen. The worker starts only when
            // every check passes.
            if (txtFolderSearch.Text == "")
            {
                lblFolderEmpty.Visible = true;
                txtFolderSearch.Focus();
            }
            else if(Directory.Exists(txtFolderSearch.Text) == false)
            {
                MessageBox.Show("Please Provide a Valid Folder To Search", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtFolderSearch.Focus();
                dgvResultSet.Visible = false;
                pbSearching.Visible = false;
                pStatus.Visible = false;
            }
            else if (txtTextSearch.Text == "")
            {
                lblTextEmpty.Visible = true;
                txtTextSearch.Focus();
            }
            else if(chkFileName.Checked == false && chkData.Checked == false)
            {
                MessageBox.Show("Please Check: Search By File Name/Search By Data To Get Your Desired Result", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (System.IO.Directory.Exists(txtFolderSearch.Text) == false)
                {
                    MessageBox.Show("Invalid Directory", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtFolderSearch.Focus();
                    dgvResultSet.Visible = false;
                    pbSearching.Visible = false;
                    pStatus.Visible = false;
                }
                else
                {
                    // If the worker is still busy with an earlier search, RunWorkerAsync throws
                    // InvalidOperationException. The catch below reports it and hides the status
                    // panel again.
                    try
                    {
                        btnExcelExport.Enabled = false;
                        btnNotepad.Enabled = false;
                        btnCopy.Enabled = false;
                        lblCount.Visible = false;

                        // The status panel shows the Searching label while the worker runs, and
                        // RunWorkerCompleted hides it. Refresh paints the label at once, before
                        // the click handler returns.
                        pbSearching.Visible = true;
                        pStatus.Visible = true;
                        lblFolderEmpty.Visible = false;
                        lblTextEmpty.Visible = false;
                        dgvResultSet.Visible = false;
                        pbSearching.Refresh();
                        //worker Thread
                        bgWorker.RunWorkerAsync();                                       
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + " Please Close The Application and Try Again.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        pbSearching.Visible = false;
                        pStatus.Visible = false;
                        lblCount.Visible = false;
                    }
                }
            }
        }

     

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // CancelAsync only sets the worker's CancellationPending flag; Application.Exit
                // then closes the forms.
                bgWorker.CancelAsync();
                Application.Exit();
            }
            catch { return; }
        }

      
        private void mnuCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Header cells give index -1 in CellMouseDown, so this check skips them. A null
                // cell value throws, and the catch swallows it.
                if (row >= 0 && col >= 0)
                {
                    Clipboard.SetData(DataFormats.Text, dgvResultSet.Rows[row].Cells[col].Value.ToString());
                }
            }
            catch { return; }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            if (svFileDialog.ShowDialog() == DialogResult.OK)
            {
                svFileDialog.Title = "Save an Excel File";
                String path = svFileDialog.FileName;
                // count doubles as a progress marker. It stays 0 until the first header cell is
                // written, so any failure before that point, such as creating the Excel
                // application or finding "Sheet1", ends with the Office-not-installed message in
                // finally instead of the exception text. With 3 columns, count is 3 after the
                // header row.
                int count = 0;

                // Declared outside the try so that finally can call Quit whenever Excel was
                // created.
                Microsoft.Office.Interop.Excel._Application excel = null;
               
                try
                {
                    excel = new Microsoft.Office.Interop.Excel.Application();

                    Microsoft.Office.Interop.Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                    Microsoft.Office.Interop.Excel._Worksheet worksheet = null;

                    excel.Visible = false;
                    worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.Sheets["Sheet1"];
                    worksheet.Name = "Exported from gridview";

                    // Excel cells are 1-based: headers go in row 1, in columns 1 to Columns.Count.
                    for (int i = 1; i < dgvResultSet.Columns.Count + 1; i++)
                    {
                        worksheet.Cells[1, i] = dgvResultSet.Columns[i - 1].HeaderText;
                        count++;
                    }

                    // Grid row i goes to sheet row i + 2, below the header. The loop stops at
                    // Rows.Count - 1, so the last grid row is not written.
                    for (int i = 0; i < dgvResultSet.Rows.Count - 1; i++)
                    {
                        for (int j = 0; j < dgvResultSet.Columns.Count; j++)
                        {
                            worksheet.Cells[i + 2, j + 1] = dgvResultSet.Rows[i].Cells[j].Value.ToString();
                            count++;
                        }
                        count++;
                    }

                    // SaveCopyAs writes the workbook to the chosen path. Marking it Saved lets
                    // Quit close Excel without asking to save.
                    workbook.SaveCopyAs(path);
                    workbook.Saved = true;
                    MessageBox.Show("Export To Excel Sheet Is Completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
                catch (Exception ex)
                {
                    // A failure after cells were written is reported as it is.
                    if (count > 0)
                        MessageBox.Show(ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                finally
                {
                    // Runs after both success and failure, so the Excel process is closed either
                    // way.
                    if (excel != null)
                        excel.Quit();
                    if (count <= 0)
                        MessageBox.Show("MS Office Is Probably Not Installed. Please Try Extracting To Notepad", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        }

        private void dgvResultSet_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only right-clicks record the cell, so the context menu's Copy acts on the cell
                // that was under the pointer when the menu opened.
                if (e.Button == MouseButtons.Right)
                {
                    row = e.RowIndex;
                    col = e.ColumnIndex;
                }
            }
            catch { return; }
        }

        private void dgvResultSet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 2 is the RESULT link column, which holds a path. File.Exists filters out
                // placeholder texts such as "No Files Found For This Keyword", and Process.Start
                // opens a real file with its associated program.
                if (e.ColumnIndex == 2)
                {
                    if (File.Exists(dgvResultSet.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
                        System.Diagnostics.Process.Start(dgvResultSet.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
            }
            catch { return; }
        }

        /// <summary>
        /// Runs on the worker thread. Its outcome reaches RunWorkerCompleted only through the
        /// fields listOfAll, listOfKey and resultSet, not through e.Result.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            // resultsFilter1 collects the result paths of all keywords in order, and resultsFilter
            // collects the matching keyword for each path, one for one.
            List<string> resultsFilter1 = new List<string>();
            List<string> resultsFilter = new List<string>();
            List<string> filesSearched = new List<string>();
            List<string> ListofAll_MethodScope = new List<string>();
            List<string> ListofKeywords_MethodScope = new List<string>();

            try
            {
                string path = txtFolderSearch.Text;

                //capturing time before search execution
                DateTime start = DateTime.Now;

                // Each non-empty line of the text box is one keyword, and blank lines are dropped;
                // "a\r\n\r\nb" gives ["a", "b"].
                string[] textToSearch = txtTextSearch.Text.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                Search search = new Search();
               
                for (int k = 0; k < textToSearch.Length; k++)
                {
                    // allResults removes duplicate paths found for this keyword. allResults1 holds
                    // the keyword itself; both branches add it, but it keeps only one copy.
                    HashSet<String> allResults = new HashSet<string>();
                    HashSet<String> allResults1 = new HashSet<string>();

                    List<string> results1 = new List<string>();
                    List<string> results_forfilesSearch = new List<string>();
                    List<string> finalResultsdatafile_forzips = new List<string>();
                    

                    //To Search Data InFile Name
                    if(chkFileName.Checked == true)                   
                    {
                        // A keyword that holds \ / ? : | < > or a double quote is not used as a
                        // GetFiles pattern, so it gets no file-name hits.
                        if (!(textToSearch[k].Contains(@"\") || textToSearch[k].Contains("/") || textToSearch[k].Contains("?") || textToSearch[k].Contains(":") || textToSearch[k].Contains("|") || textToSearch[k].Contains("<") || textToSearch[k].Contains(">") || textToSearch[k].Contains('"')))
                        {
                            // The pattern *keyword* matches any file whose name contains the
                            // keyword, in all subfolders. chkCaseSensitive is not applied here.
                            string[] filesOfFolder = Directory.GetFiles(path, "*" + textToSearch[k] + "*", SearchOption.AllDirectories);
                            for (int l = 0; l < filesOfFolder.Length; l++)
                            {
                                results_forfilesSearch.Add(filesOfFolder[l]);
                            }                             
                        }
                    }

                    //To Search Data Inside A File
                    if (chkData.Checked == true)
                    {
                        // A keyword like X&Y&Z asks for files that contain every part. Candidates
                        // come from searching the folder for the first part only, and each
                        // candidate is then checked against every part.
                        if (textToSearch[k].Contains('&'))
                        {
                            string[] searches = textToSearch[k].Split("&".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                            if (searches != null)
                            {
                                if (searches.Length > 0)
                                filesSearched = search.search(txtFolderSearch.Text, searches[0], chkCaseSensitive.Checked);
                            }
                            // Trace for X&Y&Z: searches has 3 parts, and a file is added once
                            // counter reaches 3, meaning searchFile returned 1 for all three. For
                            // a .zip file, parts that searchFile misses are tried with
                            // searchZipFiles, and isInsideZip must reach 3 on its own, because the
                            // two counters are never added together. Input made only of '&' gives
                            // an empty searches, and no file is added.
                            foreach (string scanFile in filesSearched)
                            {
                                FileInfo fileZip = new FileInfo(scanFile);

                                int counter = 0; int isInsideZip = 0;
                                //Combining all files searched and foundZipFiles
                                foreach (string each in searches)
                                {
                                    if (search.searchFile(scanFile, each, chkCaseSensitive.Checked).Equals(1))
                                    {
                                        counter++;
                                        if (counter == searches.GetLength(0))
                                        {
                                            finalResultsdatafile_forzips.Add(scanFile);
                                        }
                                    }
                                    else if (fileZip.Extension.ToLower().Equals(".zip"))
                                    {
                                       
                                        if (search.searchZipFiles(scanFile, each, chkCaseSensitive.Checked).Equals(1))
                                        {
                                            isInsideZip++;
                                            if (isInsideZip == searches.GetLength(0))
                                            {
                                                finalResultsdatafile_forzips.Add(scanFile);
                                            }
                                        }
                                    }
                                }
                            }
                            results1 = finalResultsdatafile_forzips;
                        }
                        else
                        {
                            // A single keyword uses the data search's result list as it is.
                            results1 = search.search(txtFolderSearch.Text, textToSearch[k], chkCaseSensitive.Checked);
                        }
                    }

                    //Traversing thru results for final result set
                    //To Dup Results To Show --- Initial Results
                    if (chkData.Checked == true)
                    {
                       
                        // When the data search is the only mode and finds nothing, a placeholder
                        // entry stands in for the keyword so it still appears in the grid.
                        if (chkFileName.Checked == false && results1.Count == 0)
                            results1.Add("No Files Found For This Keyword");                                      
                        allResults1.Add(textToSearch[k]);
                        for (int i = 0; i < results1.Count; i++)
                        {
                            allResults.Add(results1[i]);
                        } 
                    }
                    
                   
                    //To Dup Results To Show --- At Later Stage in procesig
                    if (chkFileName.Checked == true)
                    {
                        // Here the placeholder is added when the file-name search is the only mode
                        // and found nothing, or when both modes found nothing, so a keyword never
                        // gets two placeholders.
                        if ((chkData.Checked == false && results_forfilesSearch.Count == 0 )|| (chkData.Checked == true && results1.Count==0 && results_forfilesSearch.Count == 0))
                            results_forfilesSearch.Add("No Files Found For This Keyword");

                        allResults1.Add(textToSearch[k]);
                        for (int i = 0; i < results_forfilesSearch.Count; i++)
                        {
                            allResults.Add(results_forfilesSearch[i]);
                        }
                    }
                   
                    //To Combine Same File multiple time As Result    
                    resultsFilter1.AddRange(allResults);
                    // Adds the keyword once for each of its results, because allResults1 holds
                    // only this keyword, which keeps resultsFilter aligned with resultsFilter1.
                    // For example, keyword "abc" with 2 files appends [f1, f2] to one list and
                    // ["abc", "abc"] to the other.
                    for (int i = 0; i < allResults.Count; i++)
                    {
                        resultsFilter.AddRange(allResults1);
                    }

                    //Resulting Set                   
                    resultSet = new HashSet<string>(resultsFilter1);
                }


                /**************************************To Show Result In Datagridview***************************************************/

                foreach (string each in resultsFilter1)
                {
                    ListofAll_MethodScope.Add(each);
                }
                // The fields are replaced with new lists. A file matched by two keywords appears
                // twice in listOfAll, once per keyword, even though resultSet holds it once.
                listOfAll = ListofAll_MethodScope; //Sets ListField

                foreach (string each in resultsFilter)
                {
                    ListofKeywords_MethodScope.Add(each);
                }
                listOfKey = ListofKeywords_MethodScope; //Sets ListField

                /*************************************To Show Result In Datagridview*****************************************************/
              
                //Write Details About the File Searched
                string myLoc = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                string myUserName = System.Environment.UserName;
                // The log goes to Logs\<user name>\ under the executable's folder and is created
                // on first use. CodeBase is a file URI, so it passes through Uri to get a local
                // path.
                string loc = System.IO.Path.Combine(myLoc, "Logs", myUserName) + System.IO.Path.DirectorySeparatorChar;
                // The separators are removed so that the short date can be part of a file name,
                // whatever date format the culture uses.
                string dateNow = System.DateTime.Now.ToShortDateString().Replace(".", "").Replace("-", "").Replace("/", "").Replace("'", "");
                // The time loses ':', '-' and '.', and gets "_" plus the current millisecond,
                // which separates logs written within the same second.
                string timeNow = System.DateTime.Now.ToLongTimeString().Replace("-", "").Replace(":", "").Replace(".", "") + "_" + System.DateTime.Now.Millisecond;
                if (!System.IO.Directory.Exists(loc))
                {
                    System.IO.Directory.CreateDirectory(loc);
                }
                // The file name is user_date_time_ms.txt inside loc, which already ends with a
                // separator.
                System.IO.StreamWriter fileHandle = new System.IO.StreamWriter(loc + myUserName + "_" + dateNow + "_" + timeNow + ".txt");
                fileHandle.AutoFlush = true;

                fileHandle.WriteLine("Searched Directory: " + txtFolderSearch.Text);
                fileHandle.WriteLine("\r\nSearched Values:\r\n");
                for (int i2 = 0; i2 < textToSearch.Length; i2++)
                {
                    fileHandle.WriteLine(textToSearch[i2]);
                }

             //Capturing time after search execution
                DateTime end = DateTime.Now;
                TimeSpan duration = end.Subtract(start);
                // (int)TotalHours gives the whole hours, and the Minutes, Seconds and Milliseconds
                // components give the rest. For example, 3725.5 s prints 1-Hours 2-Minutes
                // 5-Seconds 500-Milliseconds. The duration covers the search and the log setup up
                // to this point.
                fileHandle.WriteLine("\r\nTime Taken For This Search: " + (int)duration.TotalHours + "-Hours  " + duration.Minutes + "-Minutes  " + duration.Seconds + "-Seconds  " + duration.Milliseconds + "-Milliseconds");               

                fileHandle.AutoFlush = true;
                fileHandle.Close();
            }
            catch(Exception ex)
            {
                // The error is reported, and resultSet is cleared when nothing was gathered.
                // Otherwise the partial results collected before the failure are still shown.
                listOfAll = resultsFilter1;
                listOfKey = resultsFilter;
                if (resultsFilter1.Count <= 0 || resultsFilter1 == null)
                {
                    resultSet = null;
                }
                MessageBox.Show(ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }            
        }

        /// <summary>
        /// Runs on the UI thread after DoWork and builds the grid only from the fields that DoWork
        /// left.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
            try
            {
               
                    dgvResultSet.Visible = true;
                    int counter = 1;
                    //Inserting Result Data To DataGrid
                    dt = new DataTable();
                    dt.Columns.Add("SNO.");
                    dt.Columns.Add("Keywords");
                    dt.Columns.Add("RESULT");
                   
                    dgvResultSet.Visible = true; //Important
                  
                    // A null resultSet, left by a failed search that gathered nothing, hides the
                    // grid and leaves the export and copy buttons disabled.
                    if (resultSet == null)
                    {
                        dgvResultSet.Visible = false;
                    }
                    else if (resultSet.Count <= 0)
                    {
                        dt.Rows.Add(1, "---", "* * * * * * * No Data Found * * * * * * * *");

                        dgvResultSet.DataSource = dt;
                        dgvResultSet.AutoResizeColumn(0);
                        dgvResultSet.AutoResizeColumn(1);
                        dgvResultSet.AutoResizeColumn(2);

                        lblCount.Visible = true;
                        lblCount.Text = 0 + " Files Found";
                    }
                    else
                    {
                   
                        // counter is the 1-based serial number and also indexes listOfKey at
                        // counter - 1, so row n pairs listOfAll[n-1] with listOfKey[n-1].
                        // Placeholder entries are counted in the Files Found total.
                        foreach (string LAObj in listOfAll)
                            {
                                dt.Rows.Add(counter, listOfKey[counter - 1], LAObj);
                                counter++;
                            }

                        dgvResultSet.DataSource = dt;
                        dgvResultSet.AutoResizeColumn(0);
                        dgvResultSet.AutoResizeColumn(1);
                        dgvResultSet.AutoResizeColumn(2);

                        btnExcelExport.Enabled = true;
                        btnCopy.Enabled = true;
                        btnNotepad.Enabled = true;
                        lblCount.Visible = true;
                        // After the loop, counter is one past the last row, so counter - 1 is the
                        // number of rows added.
                        lblCount.Text = (counter - 1) + " Files Found";
                    }

                    pbSearching.Visible = false;
                    pStatus.Visible = false;
            } 
            catch (Exception ex)
            {
                // Without any results, a general message is shown; otherwise the exception's own
                // text is shown.
                if (resultSet == null)
                {
                    MessageBox.Show("Some Error Occured. Please Try Again Changing The Folder To Search", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        
                }
                else
                {
                   MessageBox.Show(ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
               
                pbSearching.Visible = false;
                pStatus.Visible = false;
            }
        }

        private void btnNotepad_Click(object sender, EventArgs e)
        {
            if (svTextFile.ShowDialog() == DialogResult.OK)
            {
                svTextFile.Title = "Save an Text File";
                String path = svTextFile.FileName;
               
                try
                {
                    // Each line is the keyword and the result path, separated by three spaces,
                    // without the SNO column. Like the Excel export, the loop stops before the
                    // last grid row.
                    StreamWriter sw = new StreamWriter(path);
                    
                    for (int i = 0; i < dgvResultSet.Rows.Count - 1; i++)
                    {
                        sw.WriteLine(dgvResultSet.Rows[i].Cells[1].Value.ToString() + "   " + dgvResultSet.Rows[i].Cells[2].Value.ToString());                       
                    }                  
                    sw.Close();
                    MessageBox.Show("Export To Notepad Is Completed" , "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception) {

                    MessageBox.Show("Some Error Occured. Please Try Again", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        }

        /// <summary>
        /// Copies each existing result file to the chosen folder; a .zip is unpacked into that
        /// folder instead of being copied as an archive.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            int count = 0;
            string destn = null;

            #region      File Copy Logic
            fbdCopyFiles.ShowDialog();

            if (fbdCopyFiles.SelectedPath != "")
            {
                destn = fbdCopyFiles.SelectedPath;
            }
            try
            {
                
                // If the dialog was closed without a path, destn stays null and Directory.Exists
                // returns false, so nothing is copied and "No Files Were Copied" is shown.
                if (Directory.Exists(destn))
                {
                    for (int i = 0; i < dgvResultSet.Rows.Count - 1; i++)
                    {
                        //Drop File Name From Path
                        string fileName = null;
                        // Path.Combine with a single argument returns it unchanged.
                        string path = System.IO.Path.Combine(dgvResultSet.Rows[i].Cells[2].Value.ToString());
                        if (File.Exists(path))
                        {
                            // The name keeps its leading separator, so destn + fileName forms a
                            // full path without adding a separator.
                            fileName = (path.Substring(path.LastIndexOf(Path.DirectorySeparatorChar)));
                        }
                        try
                        {
                            if (fileName != null)
                            {
                                if (File.Exists(dgvResultSet.Rows[i].Cells[2].Value.ToString()))
                                {
                                    // count rises before the copy, so a row whose copy throws
                                    // still counts toward the Copy is Completed message.
                                    count++;

                                    if (dgvResultSet.Rows[i].Cells[2].Value.ToString().ToLower().EndsWith(".zip"))
                                    {
                                        // ExtractToDirectory writes the archive's entries into
                                        // destn. An entry that already exists there makes it
                                        // throw, and the catch moves on to the next row.
                                        ZipFile.ExtractToDirectory(dgvResultSet.Rows[i].Cells[2].Value.ToString(), destn);
                                    }
                                    else
                                        File.Copy(dgvResultSet.Rows[i].Cells[2].Value.ToString(), destn + fileName);
                                }
                            }
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Clearing SelectedPath means the dialog opens with no folder preselected the next
                // time.
                fbdCopyFiles.SelectedPath = null;
                if (count > 0)
                    MessageBox.Show("Copy is Completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (count <= 0)
                    MessageBox.Show("No Files Were Copied", "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            #endregion
        }

        private void txtTextSearch_Enter(object sender, EventArgs e)
        {
            // These hints are shown only while the search box has focus; txtTextSearch_Leave hides
            // them again.
            lblMultiple.Visible = true;
            lblMultiData.Visible = true;
        }

        private void txtTextSearch_Leave(object sender, EventArgs e)
        {
            lblMultiple.Visible = false;
            lblMultiData.Visible = false;
        }

        private void chkCaseSensitive_CheckedChanged(object sender, EventArgs e)
        {
            // The note is shown only while case sensitivity is on, because that option affects
            // only the data search.
            if (chkCaseSensitive.Checked == true)
            {
                lblCaseSensitive.Visible = true;
            }
            if (chkCaseSensitive.Checked == false)
            {
                lblCaseSensitive.Visible = false;
            }
        }

        private void txtFolderSearch_Leave(object sender, EventArgs e)
        {
            lblFolderEmpty.Visible = false;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Returns the controls to their starting state; the result fields and the grid's data
            // are kept, but the grid is hidden and export and copy are disabled. The search box is
            // emptied rather than given its prompt text back.
            txtFolderSearch.Text = string.Empty;
            txtTextSearch.Text = string.Empty;
            lblCaseSensitive.Visible = false;
            btnCopy.Enabled = false;
            btnExcelExport.Enabled = false;
            btnNotepad.Enabled = false;
            lblCount.Visible = false;
            lblException.Visible = false;
            lblFolderEmpty.Visible = false;
            lblTextEmpty.Visible = false;
            lblMultiple.Visible = false;
            lblMultiData.Visible = false;
            chkFileName.Checked = false;
            chkData.Checked = false;
            chkCaseSensitive.Checked = false;
            pbSearching.Visible = false;
            dgvResultSet.Visible = false;
            txtFolderSearch.Focus();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                llHelp.LinkVisited = true;
                // Help.chm is expected next to the executable. Process.Start opens it with the
                // shell's handler, and a missing file is reported by the catch.
                string MyHelpFolder = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                System.Diagnostics.Process.Start(Path.Combine(MyHelpFolder, "Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

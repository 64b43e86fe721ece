namespace ZipSearcher
{
    partial class ZipSearcher
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZipSearcher));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblFolderSearch = new System.Windows.Forms.Label();
            this.fbdFolderSearch = new System.Windows.Forms.FolderBrowserDialog();
            this.fbdCopyFiles = new System.Windows.Forms.FolderBrowserDialog();
            this.txtFolderSearch = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblTextSearch = new System.Windows.Forms.Label();
            this.txtTextSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvResultSet = new System.Windows.Forms.DataGridView();
            this.SNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Keywords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RESULT = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cmsGridView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFolderEmpty = new System.Windows.Forms.Label();
            this.lblTextEmpty = new System.Windows.Forms.Label();
            this.lblException = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.svFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.svTextFile = new System.Windows.Forms.SaveFileDialog();
            this.pbSearching = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.lblMultiData = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblCaseSensitive = new System.Windows.Forms.Label();
            this.chkData = new System.Windows.Forms.CheckBox();
            this.chkFileName = new System.Windows.Forms.CheckBox();
            this.lblMultiple = new System.Windows.Forms.Label();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnNotepad = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.pGridView = new System.Windows.Forms.Panel();
            this.lblOutput = new System.Windows.Forms.Label();
            this.pStatus = new System.Windows.Forms.Panel();
            this.chkCaseSensitive = new System.Windows.Forms.CheckBox();
            this.toolTipZipSearcher = new System.Windows.Forms.ToolTip(this.components);
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultSet)).BeginInit();
            this.cmsGridView.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pGridView.SuspendLayout();
            this.pStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFolderSearch
            // 
            this.lblFolderSearch.AutoSize = true;
            this.lblFolderSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderSearch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFolderSearch.Location = new System.Drawing.Point(304, 13);
            this.lblFolderSearch.Name = "lblFolderSearch";
            this.lblFolderSearch.Size = new System.Drawing.Size(45, 15);
            this.lblFolderSearch.TabIndex = 4;
            this.lblFolderSearch.Text = "Folder:";
            // 
            // txtFolderSearch
            // 
            this.txtFolderSearch.Location = new System.Drawing.Point(307, 33);
            this.txtFolderSearch.Name = "txtFolderSearch";
            this.txtFolderSearch.Size = new System.Drawing.Size(289, 20);
            this.txtFolderSearch.TabIndex = 7;
            this.txtFolderSearch.Tag = "";
            this.toolTipZipSearcher.SetToolTip(this.txtFolderSearch, "Enter the folder location");
            this.txtFolderSearch.Leave += new System.EventHandler(this.txtFolderSearch_Leave);
            // 
            // btnBrowse
            // 
            this.btnBrowse.FlatAppearance.BorderSize = 4;
            this.btnBrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnBrowse.Location = new System.Drawing.Point(518, 60);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 9;
            this.btnBrowse.Text = "Browse..";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipZipSearcher.SetToolTip(this.btnBrowse, "Browse Folders");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblTextSearch
            // 
            this.lblTextSearch.AutoSize = true;
            this.lblTextSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextSearch.Location = new System.Drawing.Point(304, 89);
            this.lblTextSearch.Name = "lblTextSearch";
            this.lblTextSearch.Size = new System.Drawing.Size(92, 15);
            this.lblTextSearch.TabIndex = 10;
            this.lblTextSearch.Text = "Text To Search:";
            // 
            // txtTextSearch
            // 
            this.txtTextSearch.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextSearch.Location = new System.Drawing.Point(307, 112);
            this.txtTextSearch.MaxLength = 999999999;
            this.txtTextSearch.Multiline = true;
            this.txtTextSearch.Name = "txtTextSearch";
            this.txtTextSearch.Size = new System.Drawing.Size(286, 143);
            this.txtTextSearch.TabIndex = 11;
            this.txtTextSearch.Text = "Enter Text to Search";
            this.toolTipZipSearcher.SetToolTip(this.txtTextSearch, "To enter multiple data to search press Enter");
            this.txtTextSearch.Click += new System.EventHandler(this.txtTextSearch_Click);
            this.txtTextSearch.Enter += new System.EventHandler(this.txtTextSearch_Enter);
            this.txtTextSearch.Leave += new System.EventHandler(this.txtTextSearch_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderSize = 4;
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(518, 363);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "Search..";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipZipSearcher.SetToolTip(this.btnSearch, "Start Search");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvResultSet
            // 
            this.dgvResultSet.BackgroundColor = System.Drawing.Color.White;
            this.dgvResultSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvResultSet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SNO,
            this.Keywords,
            this.RESULT});
            this.dgvResultSet.ContextMenuStrip = this.cmsGridView;
            this.dgvResultSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResultSet.GridColor = System.Drawing.Color.CornflowerBlue;
            this.dgvResultSet.Location = new System.Drawing.Point(0, 0);
            this.dgvResultSet.Name = "dgvResultSet";
            this.dgvResultSet.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResultSet.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResultSet.Size = new System.Drawing.Size(286, 384);
            this.dgvResultSet.TabIndex = 6;
            this.dgvResultSet.Visible = false;
            this.dgvResultSet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResultSet_CellContentClick);
            this.dgvResultSet.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResultSet_CellMouseDown);
            // 
            // SNO
            // 
            this.SNO.DataPropertyName = "SNO.";
            this.SNO.HeaderText = "SNO.";
            this.SNO.Name = "SNO";
            this.SNO.ReadOnly = true;
            // 
            // Keywords
            // 
            this.Keywords.DataPropertyName = "Keywords";
            this.Keywords.FillWeight = 200F;
            this.Keywords.HeaderText = "Keywords";
            this.Keywords.Name = "Keywords";
            this.Keywords.ReadOnly = true;
            this.Keywords.Width = 200;
            // 
            // RESULT
            // 
            this.RESULT.DataPropertyName = "RESULT";
            this.RESULT.FillWeight = 200F;
            this.RESULT.HeaderText = "RESULT";
            this.RESULT.Name = "RESULT";
            this.RESULT.ReadOnly = true;
            this.RESULT.Width = 200;
            // 
            // cmsGridView
            // 
            this.cmsGridView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy});
            this.cmsGridView.Name = "cmsGridView";
            this.cmsGridView.Size = new System.Drawing.Size(103, 26);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(102, 22);
            this.mnuCopy.Text = "Copy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // lblFolderEmpty
            // 
            this.lblFolderEmpty.AutoSize = true;
            this.lblFolderEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderEmpty.ForeColor = System.Drawing.Color.Crimson;
            this.lblFolderEmpty.Location = new System.Drawing.Point(304, 64);
            this.lblFolderEmpty.Name = "lblFolderEmpty";
            this.lblFolderEmpty.Size = new System.Drawing.Size(209, 15);
            this.lblFolderEmpty.TabIndex = 8;
            this.lblFolderEmpty.Text = "Folder To Search Can Not Be Empty..";
            this.lblFolderEmpty.Visible = false;
            // 
            // lblTextEmpty
            // 
            this.lblTextEmpty.AutoSize = true;
            this.lblTextEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextEmpty.ForeColor = System.Drawing.Color.Crimson;
            this.lblTextEmpty.Location = new System.Drawing.Point(304, 261);
            this.lblTextEmpty.Name = "lblTextEmpty";
            this.lblTextEmpty.Size = new System.Drawing.Size(197, 15);
            this.lblTextEmpty.TabIndex = 12;
            this.lblTextEmpty.Text = "Text To Search Can Not Be Empty..";
            this.lblTextEmpty.Visible = false;
            // 
            // lblException
            // 
            this.lblException.AutoSize = true;
            this.lblException.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblException.ForeColor = System.Drawing.Color.Red;
            this.lblException.Location = new System.Drawing.Point(203, 13);
            this.lblException.Name = "lblException";
            this.lblException.Size = new System.Drawing.Size(61, 15);
            this.lblException.TabIndex = 3;
            this.lblException.Text = "Exception";
            this.lblException.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(463, 425);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 24;
            this.btnExit.Text = "Exit!!  ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipZipSearcher.SetToolTip(this.btnExit, "Exit Application");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Enabled = false;
            this.btnExcelExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcelExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExcelExport.Image")));
            this.btnExcelExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcelExport.Location = new System.Drawing.Point(255, 425);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(117, 23);
            this.btnExcelExport.TabIndex = 22;
            this.btnExcelExport.Text = "Export to Excel";
            this.btnExcelExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipZipSearcher.SetToolTip(this.btnExcelExport, "Export to excel file");
            this.btnExcelExport.UseVisualStyleBackColor = true;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // svFileDialog
            // 
            this.svFileDialog.FileName = "*.xls";
            this.svFileDialog.Filter = "Excel 2003 (*.xls)|*.xls|Excel 2007 (*.xlsx)|*.xlsx";
            this.svFileDialog.FilterIndex = 0;
            this.svFileDialog.RestoreDirectory = true;
            this.svFileDialog.SupportMultiDottedExtensions = true;
            // 
            // svTextFile
            // 
            this.svTextFile.FileName = "*.txt";
            this.svTextFile.Filter = "Text File (*.txt)|*.txt";
            this.svTextFile.FilterIndex = 0;
            this.svTextFile.RestoreDirectory = true;
            this.svTextFile.SupportMultiDottedExtensions = true;
            // 
            // pbSearching
            // 
            this.pbSearching.AutoSize = true;
            this.pbSearching.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbSearching.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbSearching.Location = new System.Drawing.Point(4, 1);
            this.pbSearching.Name = "pbSearching";
            this.pbSearching.Size = new System.Drawing.Size(84, 15);
            this.pbSearching.TabIndex = 26;
            this.pbSearching.Text = "Searching.......";
            this.pbSearching.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.llHelp);
            this.panel1.Controls.Add(this.lblMultiData);
            this.panel1.Controls.Add(this.btnReset);
            this.panel1.Controls.Add(this.lblCaseSensitive);
            this.panel1.Controls.Add(this.chkData);
            this.panel1.Controls.Add(this.chkFileName);
            this.panel1.Controls.Add(this.lblMultiple);
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Controls.Add(this.btnNotepad);
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.pGridView);
            this.panel1.Controls.Add(this.lblOutput);
            this.panel1.Controls.Add(this.pStatus);
            this.panel1.Controls.Add(this.chkCaseSensitive);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnExcelExport);
            this.panel1.Controls.Add(this.lblException);
            this.panel1.Controls.Add(this.lblFolderSearch);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.lblTextEmpty);
            this.panel1.Controls.Add(this.txtFolderSearch);
            this.panel1.Controls.Add(this.lblFolderEmpty);
            this.panel1.Controls.Add(this.lblTextSearch);
            this.panel1.Controls.Add(this.txtTextSearch);
            this.panel1.Location = new System.Drawing.Point(4, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(606, 484);
            this.panel1.TabIndex = 19;
            // 
            // llHelp
            // 
            this.llHelp.AutoSize = true;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Location = new System.Drawing.Point(555, 13);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(33, 15);
            this.llHelp.TabIndex = 5;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // lblMultiData
            // 
            this.lblMultiData.AutoSize = true;
            this.lblMultiData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiData.ForeColor = System.Drawing.Color.Blue;
            this.lblMultiData.Location = new System.Drawing.Point(304, 303);
            this.lblMultiData.Name = "lblMultiData";
            this.lblMultiData.Size = new System.Drawing.Size(294, 30);
            this.lblMultiData.TabIndex = 14;
            this.lblMultiData.Text = "To Search Multiple Data In A File Use '&&' Like X&&Y&&Z\r\nWithout Any Space";
            this.lblMultiData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMultiData.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(380, 425);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "Reset";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipZipSearcher.SetToolTip(this.btnReset, "Reset");
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblCaseSensitive
            // 
            this.lblCaseSensitive.AutoSize = true;
            this.lblCaseSensitive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaseSensitive.ForeColor = System.Drawing.Color.Blue;
            this.lblCaseSensitive.Location = new System.Drawing.Point(304, 394);
            this.lblCaseSensitive.Name = "lblCaseSensitive";
            this.lblCaseSensitive.Size = new System.Drawing.Size(259, 15);
            this.lblCaseSensitive.TabIndex = 19;
            this.lblCaseSensitive.Text = "Case Sensitive Only Works For Search By Data";
            this.lblCaseSensitive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCaseSensitive.Visible = false;
            // 
            // chkData
            // 
            this.chkData.AutoSize = true;
            this.chkData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkData.Location = new System.Drawing.Point(454, 340);
            this.chkData.Name = "chkData";
            this.chkData.Size = new System.Drawing.Size(110, 19);
            this.chkData.TabIndex = 16;
            this.chkData.Text = "Search By Data";
            this.toolTipZipSearcher.SetToolTip(this.chkData, "Search By Data");
            this.chkData.UseVisualStyleBackColor = true;
            // 
            // chkFileName
            // 
            this.chkFileName.AutoSize = true;
            this.chkFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFileName.Location = new System.Drawing.Point(307, 340);
            this.chkFileName.Name = "chkFileName";
            this.chkFileName.Size = new System.Drawing.Size(141, 19);
            this.chkFileName.TabIndex = 15;
            this.chkFileName.Text = "Search By File Name";
            this.toolTipZipSearcher.SetToolTip(this.chkFileName, "Search By File Name");
            this.chkFileName.UseVisualStyleBackColor = true;
            // 
            // lblMultiple
            // 
            this.lblMultiple.AutoSize = true;
            this.lblMultiple.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiple.ForeColor = System.Drawing.Color.Blue;
            this.lblMultiple.Location = new System.Drawing.Point(304, 281);
            this.lblMultiple.Name = "lblMultiple";
            this.lblMultiple.Size = new System.Drawing.Size(289, 15);
            this.lblMultiple.TabIndex = 13;
            this.lblMultiple.Text = "For Multiple Search Entry Must Be In Multiple Rows.";
            this.lblMultiple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMultiple.Visible = false;
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.FlatAppearance.BorderSize = 4;
            this.btnCopy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopy.Location = new System.Drawing.Point(9, 425);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(117, 23);
            this.btnCopy.TabIndex = 20;
            this.btnCopy.Text = "Copy Files";
            this.toolTipZipSearcher.SetToolTip(this.btnCopy, "Start Copy Files");
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnNotepad
            // 
            this.btnNotepad.Enabled = false;
            this.btnNotepad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNotepad.Image = ((System.Drawing.Image)(resources.GetObject("btnNotepad.Image")));
            this.btnNotepad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNotepad.Location = new System.Drawing.Point(132, 425);
            this.btnNotepad.Name = "btnNotepad";
            this.btnNotepad.Size = new System.Drawing.Size(117, 23);
            this.btnNotepad.TabIndex = 21;
            this.btnNotepad.Text = "Export to Notepad";
            this.btnNotepad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipZipSearcher.SetToolTip(this.btnNotepad, "Export to Notepad");
            this.btnNotepad.UseVisualStyleBackColor = true;
            this.btnNotepad.Click += new System.EventHandler(this.btnNotepad_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(59, 13);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(39, 15);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = "Count";
            this.lblCount.Visible = false;
            // 
            // pGridView
            // 
            this.pGridView.BackColor = System.Drawing.Color.White;
            this.pGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pGridView.Controls.Add(this.dgvResultSet);
            this.pGridView.Location = new System.Drawing.Point(8, 32);
            this.pGridView.Name = "pGridView";
            this.pGridView.Size = new System.Drawing.Size(290, 388);
            this.pGridView.TabIndex = 5;
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutput.Location = new System.Drawing.Point(7, 13);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(51, 15);
            this.lblOutput.TabIndex = 1;
            this.lblOutput.Text = "Results:";
            // 
            // pStatus
            // 
            this.pStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pStatus.Controls.Add(this.pbSearching);
            this.pStatus.Location = new System.Drawing.Point(8, 455);
            this.pStatus.Name = "pStatus";
            this.pStatus.Size = new System.Drawing.Size(585, 22);
            this.pStatus.TabIndex = 25;
            this.pStatus.Visible = false;
            // 
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.AutoSize = true;
            this.chkCaseSensitive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCaseSensitive.Location = new System.Drawing.Point(307, 366);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Size = new System.Drawing.Size(106, 19);
            this.chkCaseSensitive.TabIndex = 17;
            this.chkCaseSensitive.Text = "Case Sensitive";
            this.toolTipZipSearcher.SetToolTip(this.chkCaseSensitive, "Case sensitive Only Works For Search By Data");
            this.chkCaseSensitive.UseVisualStyleBackColor = true;
            this.chkCaseSensitive.CheckedChanged += new System.EventHandler(this.chkCaseSensitive_CheckedChanged);
            // 
            // toolTipZipSearcher
            // 
            this.toolTipZipSearcher.BackColor = System.Drawing.Color.Wheat;
            this.toolTipZipSearcher.IsBalloon = true;
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // ZipSearcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(615, 498);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ZipSearcher";
            this.Text = "ZipSearcher";
            this.TransparencyKey = System.Drawing.Color.Gray;
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultSet)).EndInit();
            this.cmsGridView.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pGridView.ResumeLayout(false);
            this.pStatus.ResumeLayout(false);
            this.pStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblFolderSearch;
        private System.Windows.Forms.FolderBrowserDialog fbdFolderSearch;
        private System.Windows.Forms.FolderBrowserDialog fbdCopyFiles;
        private System.Windows.Forms.TextBox txtFolderSearch;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblTextSearch;
        private System.Windows.Forms.TextBox txtTextSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvResultSet;
        private System.Windows.Forms.Label lblFolderEmpty;
        private System.Windows.Forms.Label lblTextEmpty;
        private System.Windows.Forms.Label lblException;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.SaveFileDialog svFileDialog;
        private System.Windows.Forms.SaveFileDialog svTextFile;
        private System.Windows.Forms.ContextMenuStrip cmsGridView;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.Label pbSearching;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pStatus;
        private System.Windows.Forms.CheckBox chkCaseSensitive;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.Panel pGridView;
        private System.Windows.Forms.ToolTip toolTipZipSearcher;
        private System.Windows.Forms.Label lblCount;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.Button btnNotepad;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Label lblMultiple;
        private System.Windows.Forms.CheckBox chkData;
        private System.Windows.Forms.CheckBox chkFileName;
        private System.Windows.Forms.Label lblCaseSensitive;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblMultiData;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Keywords;
        private System.Windows.Forms.DataGridViewLinkColumn RESULT;
    }
}

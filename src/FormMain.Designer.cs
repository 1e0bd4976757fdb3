namespace SourceCounter
{
  partial class FormMain
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
      this.toolStrip = new System.Windows.Forms.ToolStrip();
      this.btnOpenFolder = new System.Windows.Forms.ToolStripButton();
      this.btnAnalyze = new System.Windows.Forms.ToolStripButton();
      this.btnSaveFolder = new System.Windows.Forms.ToolStripButton();
      this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      this.textFilter = new System.Windows.Forms.ToolStripTextBox();
      this.labelFilter = new System.Windows.Forms.ToolStripLabel();
      this.textExclude = new System.Windows.Forms.ToolStripTextBox();
      this.labelExclude = new System.Windows.Forms.ToolStripLabel();
      this.btnSaveFiles = new System.Windows.Forms.ToolStripButton();
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.spaceLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
      this.spaceLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
      this.statusLabelFolder = new System.Windows.Forms.ToolStripStatusLabel();
      this.statusLabelLines = new System.Windows.Forms.ToolStripStatusLabel();
      this.statusLabelCode = new System.Windows.Forms.ToolStripStatusLabel();
      this.statusLabelSize = new System.Windows.Forms.ToolStripStatusLabel();
      this.splitContainer = new System.Windows.Forms.SplitContainer();
      this.treeViewFolders = new System.Windows.Forms.TreeView();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.listViewFiles = new System.Windows.Forms.ListView();
      this.columnName = new System.Windows.Forms.ColumnHeader();
      this.columnLines = new System.Windows.Forms.ColumnHeader();
      this.columnCode = new System.Windows.Forms.ColumnHeader();
      this.columnSize = new System.Windows.Forms.ColumnHeader();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.toolStrip.SuspendLayout();
      this.statusStrip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.Panel1.SuspendLayout();
      this.splitContainer.Panel2.SuspendLayout();
      this.splitContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStrip
      // 
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenFolder,
            this.btnAnalyze,
            this.btnSaveFolder,
            this.toolStripLabel1,
            this.textFilter,
            this.labelFilter,
            this.textExclude,
            this.labelExclude,
            this.btnSaveFiles});
      this.toolStrip.Location = new System.Drawing.Point(0, 0);
      this.toolStrip.Margin = new System.Windows.Forms.Padding(4, 4, 8, 4);
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.Size = new System.Drawing.Size(1124, 25);
      this.toolStrip.TabIndex = 0;
      this.toolStrip.Text = "toolStrip1";
      // 
      // btnOpenFolder
      // 
      this.btnOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFolder.Image")));
      this.btnOpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnOpenFolder.Name = "btnOpenFolder";
      this.btnOpenFolder.Size = new System.Drawing.Size(92, 22);
      this.btnOpenFolder.Text = "Open Folder";
      this.btnOpenFolder.ToolTipText = "Open a Folder for Source Code search";
      this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
      // 
      // btnAnalyze
      // 
      this.btnAnalyze.Enabled = false;
      this.btnAnalyze.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalyze.Image")));
      this.btnAnalyze.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAnalyze.Name = "btnAnalyze";
      this.btnAnalyze.Size = new System.Drawing.Size(68, 22);
      this.btnAnalyze.Text = "Analyze";
      this.btnAnalyze.ToolTipText = "Analyze the source code files";
      this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
      // 
      // btnSaveFolder
      // 
      this.btnSaveFolder.Enabled = false;
      this.btnSaveFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveFolder.Image")));
      this.btnSaveFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnSaveFolder.Name = "btnSaveFolder";
      this.btnSaveFolder.Size = new System.Drawing.Size(92, 22);
      this.btnSaveFolder.Text = "Save Folders";
      this.btnSaveFolder.Click += new System.EventHandler(this.btnSaveFolders_Click);
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripLabel1.AutoSize = false;
      this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.Size = new System.Drawing.Size(3, 22);
      // 
      // textFilter
      // 
      this.textFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.textFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textFilter.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.textFilter.Name = "textFilter";
      this.textFilter.Size = new System.Drawing.Size(300, 25);
      this.textFilter.Text = "*.cs;*.xaml;*.cpp;*.h;*.pas;*.dfm;*.vb;*.sql;*.ps1";
      // 
      // labelFilter
      // 
      this.labelFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.labelFilter.AutoSize = false;
      this.labelFilter.Name = "labelFilter";
      this.labelFilter.Size = new System.Drawing.Size(50, 22);
      this.labelFilter.Text = "Filter: ";
      this.labelFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textExclude
      // 
      this.textExclude.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.textExclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textExclude.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.textExclude.Name = "textExclude";
      this.textExclude.Size = new System.Drawing.Size(300, 25);
      this.textExclude.Text = ".vs;obj;bin;Properties;BuildProcessTemplates";
      // 
      // labelExclude
      // 
      this.labelExclude.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.labelExclude.Name = "labelExclude";
      this.labelExclude.Size = new System.Drawing.Size(92, 22);
      this.labelExclude.Text = "Exclude Folders:";
      // 
      // btnSaveFiles
      // 
      this.btnSaveFiles.Enabled = false;
      this.btnSaveFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveFiles.Image")));
      this.btnSaveFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnSaveFiles.Name = "btnSaveFiles";
      this.btnSaveFiles.Size = new System.Drawing.Size(77, 22);
      this.btnSaveFiles.Text = "Save Files";
      this.btnSaveFiles.Click += new System.EventHandler(this.btnSaveFiles_Click);
      // 
      // statusStrip
      // 
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spaceLabel,
            this.toolStripProgressBar,
            this.spaceLabel2,
            this.statusLabelFolder,
            this.statusLabelLines,
            this.statusLabelCode,
            this.statusLabelSize});
      this.statusStrip.Location = new System.Drawing.Point(0, 573);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.Size = new System.Drawing.Size(1124, 22);
      this.statusStrip.TabIndex = 1;
      this.statusStrip.Text = "statusStrip1";
      // 
      // spaceLabel
      // 
      this.spaceLabel.AutoSize = false;
      this.spaceLabel.Name = "spaceLabel";
      this.spaceLabel.Size = new System.Drawing.Size(3, 17);
      // 
      // toolStripProgressBar
      // 
      this.toolStripProgressBar.AutoSize = false;
      this.toolStripProgressBar.Name = "toolStripProgressBar";
      this.toolStripProgressBar.Size = new System.Drawing.Size(331, 16);
      // 
      // spaceLabel2
      // 
      this.spaceLabel2.AutoSize = false;
      this.spaceLabel2.Name = "spaceLabel2";
      this.spaceLabel2.Size = new System.Drawing.Size(8, 17);
      // 
      // statusLabelFolder
      // 
      this.statusLabelFolder.AutoSize = false;
      this.statusLabelFolder.Name = "statusLabelFolder";
      this.statusLabelFolder.Size = new System.Drawing.Size(250, 17);
      this.statusLabelFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // statusLabelLines
      // 
      this.statusLabelLines.AutoSize = false;
      this.statusLabelLines.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.statusLabelLines.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.statusLabelLines.Name = "statusLabelLines";
      this.statusLabelLines.Size = new System.Drawing.Size(150, 17);
      this.statusLabelLines.Text = "Lines: 0";
      // 
      // statusLabelCode
      // 
      this.statusLabelCode.AutoSize = false;
      this.statusLabelCode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.statusLabelCode.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.statusLabelCode.Name = "statusLabelCode";
      this.statusLabelCode.Size = new System.Drawing.Size(150, 17);
      this.statusLabelCode.Text = "Code: 0";
      // 
      // statusLabelSize
      // 
      this.statusLabelSize.AutoSize = false;
      this.statusLabelSize.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.statusLabelSize.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.statusLabelSize.Name = "statusLabelSize";
      this.statusLabelSize.Size = new System.Drawing.Size(150, 17);
      this.statusLabelSize.Text = "Size: 0";
      // 
      // splitContainer
      // 
      this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer.Location = new System.Drawing.Point(0, 25);
      this.splitContainer.Name = "splitContainer";
      // 
      // splitContainer.Panel1
      // 
      this.splitContainer.Panel1.Controls.Add(this.treeViewFolders);
      this.splitContainer.Panel1MinSize = 100;
      // 
      // splitContainer.Panel2
      // 
      this.splitContainer.Panel2.Controls.Add(this.listViewFiles);
      this.splitContainer.Panel2.Margin = new System.Windows.Forms.Padding(8);
      this.splitContainer.Panel2MinSize = 100;
      this.splitContainer.Size = new System.Drawing.Size(1124, 548);
      this.splitContainer.SplitterDistance = 339;
      this.splitContainer.TabIndex = 2;
      // 
      // treeViewFolders
      // 
      this.treeViewFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.treeViewFolders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.treeViewFolders.ImageIndex = 0;
      this.treeViewFolders.ImageList = this.imageList;
      this.treeViewFolders.Location = new System.Drawing.Point(5, 5);
      this.treeViewFolders.Name = "treeViewFolders";
      this.treeViewFolders.SelectedImageIndex = 1;
      this.treeViewFolders.Size = new System.Drawing.Size(331, 540);
      this.treeViewFolders.TabIndex = 0;
      this.treeViewFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
      this.treeViewFolders.Resize += new System.EventHandler(this.treeViewFolders_Resize);
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "TreeClose.ico");
      this.imageList.Images.SetKeyName(1, "TreeOpen.ico");
      this.imageList.Images.SetKeyName(2, "New.ico");
      // 
      // listViewFiles
      // 
      this.listViewFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listViewFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnLines,
            this.columnCode,
            this.columnSize});
      this.listViewFiles.FullRowSelect = true;
      this.listViewFiles.HideSelection = false;
      this.listViewFiles.Location = new System.Drawing.Point(3, 5);
      this.listViewFiles.Name = "listViewFiles";
      this.listViewFiles.Size = new System.Drawing.Size(773, 540);
      this.listViewFiles.SmallImageList = this.imageList;
      this.listViewFiles.TabIndex = 0;
      this.listViewFiles.UseCompatibleStateImageBehavior = false;
      this.listViewFiles.View = System.Windows.Forms.View.Details;
      // 
      // columnName
      // 
      this.columnName.Text = "File Name";
      this.columnName.Width = 406;
      // 
      // columnLines
      // 
      this.columnLines.Text = "Total Lines";
      this.columnLines.Width = 100;
      // 
      // columnCode
      // 
      this.columnCode.Text = "Code Lines";
      this.columnCode.Width = 100;
      // 
      // columnSize
      // 
      this.columnSize.Text = "File Size";
      this.columnSize.Width = 100;
      // 
      // FormMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1124, 595);
      this.Controls.Add(this.splitContainer);
      this.Controls.Add(this.statusStrip);
      this.Controls.Add(this.toolStrip);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(1140, 500);
      this.Name = "FormMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Source Code Counter by Contoso";
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.splitContainer.Panel1.ResumeLayout(false);
      this.splitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton btnOpenFolder;
    private System.Windows.Forms.ToolStripButton btnAnalyze;
    private System.Windows.Forms.ToolStripButton btnSaveFolder;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
    private System.Windows.Forms.SplitContainer splitContainer;
    private System.Windows.Forms.TreeView treeViewFolders;
    private System.Windows.Forms.ListView listViewFiles;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.ToolStripTextBox textFilter;
    private System.Windows.Forms.ToolStripLabel labelFilter;
    private System.Windows.Forms.ColumnHeader columnName;
    private System.Windows.Forms.ColumnHeader columnLines;
    private System.Windows.Forms.ColumnHeader columnCode;
    private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    private System.Windows.Forms.ColumnHeader columnSize;
    private System.Windows.Forms.ToolStripTextBox textExclude;
    private System.Windows.Forms.ToolStripLabel labelExclude;
    private System.Windows.Forms.ToolStripStatusLabel spaceLabel;
    private System.Windows.Forms.ToolStripStatusLabel spaceLabel2;
    private System.Windows.Forms.ToolStripStatusLabel statusLabelLines;
    private System.Windows.Forms.ToolStripStatusLabel statusLabelCode;
    private System.Windows.Forms.ToolStripStatusLabel statusLabelSize;
    private System.Windows.Forms.ToolStripButton btnSaveFiles;
    private System.Windows.Forms.ToolStripStatusLabel statusLabelFolder;
  }
}

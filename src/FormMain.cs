/*
 * Lets the user pick a root folder, shows the subfolders that hold files matching the filter
 * patterns, and counts total lines, code lines and characters per file and per folder. Each kept
 * tree node's Tag starts as the folder path string. LoadFiles replaces it with a List<string>
 * whose entry 0 is the path and whose other entries are file names. Analysis rewrites these
 * entries in place as "name;lines;code;size" records, and ShowFiles and the two save methods read
 * them back. Whether entry 0 has one field or four is what marks a folder as analysed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SourceCounter
{
  public partial class FormMain : Form
  {
    public FormMain()
    {
      InitializeComponent();
    }

    /// <summary>
    /// If the dialog is cancelled, the old tree stays and only the list and buttons are reset.
    /// Selecting node 0 raises AfterSelect, which loads and shows the root folder's files.
    /// </summary>
    private void btnOpenFolder_Click(object sender, EventArgs e)
    {
      if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        this.Cursor = Cursors.WaitCursor;
        BuildFolderTree(folderBrowserDialog.SelectedPath, textExclude.Text, textFilter.Text);
        this.Cursor = Cursors.Default;
      }
      listViewFiles.Items.Clear();
      btnAnalyze.Enabled = (treeViewFolders.Nodes.Count > 0);
      btnSaveFolder.Enabled = false;
      if (treeViewFolders.Nodes.Count > 0)
      {
        treeViewFolders.Nodes[0].Expand();
        treeViewFolders.SelectedNode = treeViewFolders.Nodes[0];
      }
    }

    private void btnAnalyze_Click(object sender, EventArgs e)
    {
      toolStripProgressBar.Value = 0;
      // The maximum is the number of direct child nodes because AnalyzeFolder advances the bar
      // only at level 1. This needs a selected node, which exists once the root has been selected
      // after loading.
      toolStripProgressBar.Maximum = treeViewFolders.SelectedNode.Nodes.Count;
      System.Windows.Forms.Application.DoEvents();

      this.Cursor = Cursors.WaitCursor;
      // Analyze runs before ShowFiles so the list shows the records it has just rewritten with
      // counts.
      Analyze(treeViewFolders.SelectedNode);
      ShowFiles(treeViewFolders.SelectedNode);
      this.Cursor = Cursors.Default;
    }

    private void btnSaveFolders_Click(object sender, EventArgs e)
    {
      saveFileDialog.Filter = "Comma Separated Files (*.csv)|*.csv|All Files (*.*)|*.*";
      saveFileDialog.FileName = treeViewFolders.SelectedNode.Text + "_ByFolders.csv";
      if (saveFileDialog.ShowDialog() == DialogResult.OK)
      {
        this.Cursor = Cursors.WaitCursor;
        using (StreamWriter stream = new StreamWriter(saveFileDialog.FileName))
        {
          stream.WriteLine("Folder;Total Lines;Code Lines;File Size");
          // Entry 0 of each analysed node is "path;lines;code;size", which matches the four header
          // columns.
          SaveFoldersData(treeViewFolders.SelectedNode, stream);
        }
        this.Cursor = Cursors.Default;
      }
    }

    private void btnSaveFiles_Click(object sender, EventArgs e)
    {
      saveFileDialog.Filter = "Comma Separated Files (*.csv)|*.csv|All Files (*.*)|*.*";
      saveFileDialog.FileName = treeViewFolders.SelectedNode.Text + "_ByFiles.csv";
      if (saveFileDialog.ShowDialog() == DialogResult.OK)
      {
        toolStripProgressBar.Value = 0;
        toolStripProgressBar.Maximum = treeViewFolders.SelectedNode.Nodes.Count;
        System.Windows.Forms.Application.DoEvents();

        this.Cursor = Cursors.WaitCursor;
        using (StreamWriter stream = new StreamWriter(saveFileDialog.FileName))
        {
          stream.WriteLine("File;Total Lines;Code Lines;File Size");
          // Level 0 is the selected node, so its direct children advance the progress bar, just as
          // in analysis.
          SaveFilesData(treeViewFolders.SelectedNode, 0, stream);
        }
        this.Cursor = Cursors.Default;
      }
    }

    private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
    {
      // A string Tag means the folder's files were never listed. Once converted, later visits
      // reuse the list, including any counts stored by analysis.
      if (e.Node.Tag.GetType() == typeof(string))
      {
        LoadFiles(e.Node, e.Node.Tag.ToString(), textFilter.Text);
      }

      ShowFiles(e.Node);
    }

    private void treeViewFolders_Resize(object sender, EventArgs e)
    {
      toolStripProgressBar.Width = treeViewFolders.Width;
    }

    private void BuildFolderTree(string root, string exclude, string filter)
    {
      treeViewFolders.Nodes.Clear();
      DirectoryInfo directory = new DirectoryInfo(root);

      toolStripProgressBar.Value = 0;
      toolStripProgressBar.Maximum = Directory.GetDirectories(root, "**", SearchOption.AllDirectories).Length;
      TreeNode node = treeViewFolders.Nodes.Add(directory.Name);
      node.Tag = directory.FullName;
      // Wrapping the exclude list in semicolons makes Contains match whole names only: ".vs;obj"
      // becomes ";.vs;obj;", which matches ";obj;" but not ";ob;".
      LoadSubDirectories(root, node, ";" + exclude + ";", filter);
      toolStripProgressBar.Value = toolStripProgressBar.Maximum;
    }

    /// <summary>
    /// Returns how many child nodes were kept under td. A folder with matching files is always
    /// kept. A folder without them is added for now, filled recursively, and removed again if none
    /// of its descendants was kept. The name check is ordinal and case-sensitive.
    /// </summary>
    private int LoadSubDirectories(string dir, TreeNode td, string exclude, string filter)
    {
      int count = 0;

      foreach (string dir2 in Directory.GetDirectories(dir))
      {
        DirectoryInfo di = new DirectoryInfo(dir2);
        if (!exclude.Contains(";" + di.Name + ";"))
        {
          if (CheckFiles(di.FullName, filter))
          {
            TreeNode node = td.Nodes.Add(di.Name);
            node.Tag = di.FullName;
            LoadSubDirectories(dir2, node, exclude, filter);
            count += 1;
          }
          else if (Directory.GetDirectories(di.FullName).Length > 0)
          {
            TreeNode node = td.Nodes.Add(di.Name);
            int cnt = LoadSubDirectories(dir2, node, exclude, filter);
            if (cnt == 0)
            {
              td.Nodes.Remove(node);
            }
            else
            {
              node.Tag = di.FullName;
              count += 1;
            }
          }
        }
        toolStripProgressBar.Increment(1);
      }
      return count;
    }

    private bool CheckFiles(string dir, string filter)
    {
      // Returns at the first pattern that finds any file, so later patterns are not searched.
      foreach (string fileType in filter.Split(';'))
      {
        if (Directory.GetFiles(dir, fileType).Length > 0) return true;
      }
      return false;
    }

    private void LoadFiles(TreeNode node, string dir, string filter)
    {
      List<string> list = new List<string>();
      list.Add(dir);

      // Names are grouped by pattern in filter order. A file that matches two patterns is listed
      // once for each.
      foreach (string fileType in filter.Split(';'))
      {
        foreach (string fileName in Directory.GetFiles(dir, fileType))
        {
          FileInfo info = new FileInfo(fileName);
          list.Add(info.Name);
        }
      }
      node.Tag = list;
    }

    private void ShowFiles(TreeNode node)
    {
      statusLabelFolder.Text = node.Text;
      listViewFiles.Items.Clear();

      // A node whose Tag is still a string leaves the list empty and the status totals unchanged.
      if (node.Tag.GetType() == typeof(List<string>))
      {
        List<string> list = (List<string>)node.Tag;
        string[] items = list[0].Split(';');
        // Four fields in entry 0 mean the folder was analysed. The status bar then shows totals
        // for its whole subtree.
        if (items.Count() == 4)
        {
          statusLabelLines.Text = "Lines: " + items[1];
          statusLabelCode.Text = "Code: " + items[2];
          statusLabelSize.Text = "Size: " + items[3];
          btnSaveFolder.Enabled = true;
          btnSaveFiles.Enabled = true;
        }
        else
        {
          statusLabelLines.Text = "";
          statusLabelCode.Text = "";
          statusLabelSize.Text = "";
          btnSaveFolder.Enabled = false;
          btnSaveFiles.Enabled = false;
        }

        for (int i = 1; i < list.Count(); i++)
        {
          string[] items2 = list[i].Split(';');
          ListViewItem item = listViewFiles.Items.Add(items2[0]);
          // Only analysed records fill the count columns; a bare file name shows alone. ImageIndex
          // 2 is the third image in imageList.
          if (items2.Count() == listViewFiles.Columns.Count)
          {
            for (int j = 1; j < items2.Count(); j++)
            {
              item.SubItems.Add(items2[j]);
            }
          }
          item.ImageIndex = 2;
        }
      }
    }

    /// <summary>
    /// The overall totals are thrown away here, because the results stay in each node's Tag.
    /// </summary>
    private void Analyze(TreeNode root)
    {
      int totalLinesCount = 0;
      int totalCodeCount = 0;
      int totalFolderSize = 0;
      AnalyzeFolder(root, 0, ref totalLinesCount, ref totalCodeCount, ref totalFolderSize);
    }

    /// <summary>
    /// Returns false when the user chooses Abort, which unwinds the whole recursion. File entries
    /// already counted keep their four-field records while entry 0 keeps its single field.
    /// </summary>
    private bool AnalyzeFolder(TreeNode root, int level, ref int totalLinesCount, ref int totalCodeCount, ref int totalFolderSize)
    {
      // Level 1 means a direct child of the analysed node, which matches the progress maximum.
      if (level == 1)
      {
        toolStripProgressBar.Increment(1);
        statusLabelFolder.Text = root.Text;
        System.Windows.Forms.Application.DoEvents();
      }

      if (root.Tag.GetType() == typeof(string))
      {
        LoadFiles(root, root.Tag.ToString(), textFilter.Text);
      }

      if (root.Tag.GetType() == typeof(List<string>))
      {
        List<string> list = (List<string>)root.Tag;
        string[] items1 = list[0].Split(';');
        // Only a folder whose entry 0 still holds just the path is counted; a folder analysed before
        // keeps its results and adds the totals stored in its entry 0 to the caller's totals.
        if (items1.Count() == 1)
        {
          int thisLinesCount = 0;
          int thisCodeCount = 0;
          int thisFolderSize = 0;
          string dir = items1[0];
          for (int i = 1; i < list.Count(); i++)
          {
            string[] items2 = list[i].Split(';');
            if (items2.Count() == 1)
            {
              string fname = Path.Combine(dir, items2[0]);
              int linesCount = 0;
              int codeCount = 0;
              int fileSize = 0;
              try
              {
                using (StreamReader sr = new StreamReader(fname, true))
                {
                  while (!sr.EndOfStream)
                  {
                    // The line is counted before trimming, so blank lines add to the total but not
                    // to the code count.
                    linesCount++;
                    string line = sr.ReadLine();
                    if (line != string.Empty)
                    {
                      fileSize += line.Length;
                    }
                    line = line.TrimStart(new char[] { ' ', '\t' });
                    if (line != string.Empty)
                    {
                      // Only the first two characters after leading spaces and tabs are checked. A
                      // one-character line such as "}" becomes "  " and counts as code. A line
                      // like "* text" inside a block comment also counts as code.
                      string chk = line.Length > 1 ? line.Substring(0, 2) : "  ";
                      if (chk != @"//" && chk != @"/*" && chk != @"*/")
                      {
                        codeCount++;
                      }
                    }
                  }
                }
                // N0 adds culture group separators, for example 3400 becomes "3,400" in en-US.
                // NumberStyles.Number accepts those separators when the record is parsed back.
                list[i] = items2[0] + ";" + linesCount.ToString("N0") + ";" + codeCount.ToString("N0") + ";" + fileSize.ToString("N0");
                thisLinesCount += linesCount;
                thisCodeCount += codeCount;
                thisFolderSize += fileSize;
              }
              catch (Exception e)
              {
                // Retry decrements i so the loop rereads the same file. Ignore leaves the entry as
                // a bare name, so the file is not counted and shows without counts.
                DialogResult result = MessageBox.Show(e.Message, "Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                if (result == DialogResult.Abort)
                {
                  return false;
                }
                if (result == DialogResult.Retry)
                {
                  i--;
                }
              }
            }
            else
            {
              // Records left by an aborted run are added from their stored values instead of
              // rereading the file.
              thisLinesCount += int.Parse(items2[1], NumberStyles.Number);
              thisCodeCount += int.Parse(items2[2], NumberStyles.Number);
              thisFolderSize += int.Parse(items2[3], NumberStyles.Number);
            }
          }

          // Child totals are added into this folder's totals by ref, so entry 0 ends up holding
          // totals for the whole subtree.
          foreach (TreeNode n in root.Nodes)
          {
            if (AnalyzeFolder(n, level + 1, ref thisLinesCount, ref thisCodeCount, ref thisFolderSize) == false)
            {
              return false;
            }
          }

          list[0] = dir + ";" + thisLinesCount.ToString("N0") + ";" + thisCodeCount.ToString("N0") + ";" + thisFolderSize.ToString("N0");
          totalLinesCount += thisLinesCount;
          totalCodeCount += thisCodeCount;
          totalFolderSize += thisFolderSize;
        }
        else
        {
          // For an already analysed folder, the stored totals are used and its subtree is not
          // revisited. Changes on disk are only picked up after the tree is reloaded.
          totalLinesCount += int.Parse(items1[1], NumberStyles.Number);
          totalCodeCount += int.Parse(items1[2], NumberStyles.Number);
          totalFolderSize += int.Parse(items1[3], NumberStyles.Number);
        }
      }
      return true;
    }

    /// <summary>
    /// Writes depth-first with each parent before its children. Nodes that still have a string Tag
    /// write nothing, but their children are still visited.
    /// </summary>
    private void SaveFoldersData(TreeNode root, StreamWriter stream)
    {
      if (root.Tag.GetType() == typeof(List<string>))
      {
        List<string> list = (List<string>)root.Tag;
        stream.WriteLine(list[0]);
      }

      foreach (TreeNode n in root.Nodes)
      {
        SaveFoldersData(n, stream);
      }
    }

    private void SaveFilesData(TreeNode root, int level, StreamWriter stream)
    {
      if (level == 1)
      {
        toolStripProgressBar.Increment(1);
      }

      if (root.Tag.GetType() == typeof(List<string>))
      {
        List<string> list = (List<string>)root.Tag;
        // The first field of entry 0 is the path whether or not the folder was analysed. An
        // analysed entry such as "a.cs;120;95;3,400" under C:\src is written as
        // "C:\src\a.cs;120;95;3,400".
        string dir = list[0].Split(';')[0];
        for (int i = 1; i < list.Count(); i++)
        {
          string file = Path.Combine(dir, list[i]);
          stream.WriteLine(file);
        }
      }

      foreach (TreeNode n in root.Nodes)
      {
        SaveFilesData(n, level + 1, stream);
      }
    }
  }
}

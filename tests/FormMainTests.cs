/*
 * Tests FormMain by reflection on its private fields and methods, against a fresh temp tree built
 * in the constructor and deleted in Dispose. OpenFolder builds the tree, and selecting a node
 * fills the file list. Analyze then counts lines, code and size, and the Save helpers capture what
 * the save methods write. Each test must open the folder before it analyses or saves.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SourceCounter.Tests
{
  // Drives FormMain's private members the way its buttons do, on a small tree written to a temp
  // folder. The folder and save dialogs can't be clicked, so the tests call what follows them.
  public class FormMainTests : IDisposable
  {
    /// <summary>
    /// xUnit makes a new instance for each test, so the Guid gives every test its own folder.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), "SourceCounterTests" + Guid.NewGuid().ToString("N"));
    private readonly FormMain form = new FormMain();

    public FormMainTests()
    {
      // Shown as Program.Main shows it: the tree raises AfterSelect only once it has a handle.
      form.Show();
      // T.sql is 9 characters on one line, which the tests expect as 1 line, 1 code and size 9.
      Write("T.sql", "select 1;");
      // a holds no matching file of its own, only b below it
      Write("a/readme.txt", "text");
      Write("a/b/B.cs", "// comment\nint a;\n\n  /* block\n*/\n\tint b;\nx\n");
      // The tests expect bin to be absent from the tree even though its X.cs matches.
      Write("bin/X.cs", "int x;");
      Write("docs/readme.txt", "text");
    }

    public void Dispose()
    {
      form.Dispose();
      // The recursive delete also removes out.csv written by Save.
      Directory.Delete(root, true);
    }

    private void Write(string name, string text)
    {
      string path = Path.Combine(root, name);
      // This creates nested folders such as a/b in one call, and the root itself for top-level
      // files.
      Directory.CreateDirectory(Path.GetDirectoryName(path));
      File.WriteAllText(path, text);
    }

    private object Call(string name, params object[] args)
    {
      // Click handlers get a null sender, which these tests rely on the handlers not reading.
      return typeof(FormMain).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
    }

    private T Field<T>(string name)
    {
      return (T)typeof(FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    private TreeView Tree { get { return Field<TreeView>("treeViewFolders"); } }

    // What btnOpenFolder_Click does once the dialog returns the folder.
    private void OpenFolder()
    {
      Call("BuildFolderTree", root, Field<ToolStripTextBox>("textExclude").Text, Field<ToolStripTextBox>("textFilter").Text);
      // Selecting the root raises AfterSelect, which fills the list with the root's own files.
      Tree.SelectedNode = Tree.Nodes[0];
    }

    private void Analyze(TreeNode node)
    {
      Tree.SelectedNode = node;
      Call("btnAnalyze_Click", null, EventArgs.Empty);
    }

    private string[] Listed()
    {
      // Each row joins its subitems with ';' in the order name;lines;code;size.
      return Field<ListView>("listViewFiles").Items.Cast<ListViewItem>()
        .Select(i => string.Join(";", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
    }

    private string Totals()
    {
      return Field<ToolStripStatusLabel>("statusLabelLines").Text + " " + Field<ToolStripStatusLabel>("statusLabelCode").Text + " " + Field<ToolStripStatusLabel>("statusLabelSize").Text;
    }

    private string[] Save(Action<StreamWriter> save)
    {
      string file = Path.Combine(root, "out.csv");
      // Disposing the writer flushes it before the file is read back.
      using (StreamWriter stream = new StreamWriter(file))
      {
        save(stream);
      }
      return File.ReadAllLines(file);
    }

    [Fact]
    public void StartLoadsTheFormAndItsArt()
    {
      Assert.Equal("Source Code Counter by Contoso", form.Text);
      Assert.Equal(3, Field<ImageList>("imageList").Images.Count);
    }

    [Fact]
    public void OpenFolderKeepsFoldersWithMatchesBelowAndListsTheRootFiles()
    {
      OpenFolder();

      TreeNode top = Assert.Single(Tree.Nodes.Cast<TreeNode>());
      Assert.Equal(new[] { "a" }, top.Nodes.Cast<TreeNode>().Select(n => n.Text));
      Assert.Equal("b", Assert.Single(top.Nodes[0].Nodes.Cast<TreeNode>()).Text);
      Assert.Equal(new[] { "T.sql" }, Listed());
    }

    [Fact]
    public void BrowseListsTheSelectedFolderFiles()
    {
      OpenFolder();
      Tree.SelectedNode = Tree.Nodes[0].Nodes[0].Nodes[0];

      Assert.Equal(new[] { "B.cs" }, Listed());
    }

    [Fact]
    public void AnalyzeCountsLinesCodeAndSize()
    {
      OpenFolder();
      Analyze(Tree.Nodes[0]);

      Assert.Equal(new[] { "T.sql;1;1;9" }, Listed());
      // The totals add both files: 1+7=8 lines, 1+3=4 code and 9+36=45 size.
      Assert.Equal("Lines: 8 Code: 4 Size: 45", Totals());
      Assert.True(Field<ToolStripButton>("btnSaveFolder").Enabled);
      Assert.True(Field<ToolStripButton>("btnSaveFiles").Enabled);
      Tree.SelectedNode = Tree.Nodes[0].Nodes[0].Nodes[0];
      Assert.Equal(new[] { "B.cs;7;3;36" }, Listed());
    }

    [Fact]
    public void AnalyzeAddsASubfolderAnalysedBefore()
    {
      OpenFolder();
      // Analysing b first and then the root twice must still give 8/4/45, so counts aren't added
      // again.
      Analyze(Tree.Nodes[0].Nodes[0]);
      Assert.Equal("Lines: 7 Code: 3 Size: 36", Totals());

      Analyze(Tree.Nodes[0]);
      Assert.Equal("Lines: 8 Code: 4 Size: 45", Totals());
      Analyze(Tree.Nodes[0]);
      Assert.Equal("Lines: 8 Code: 4 Size: 45", Totals());
    }

    [Fact]
    public void SaveFoldersWritesARowPerFolder()
    {
      OpenFolder();
      Analyze(Tree.Nodes[0]);

      string a = Path.Combine(root, "a");
      // Folder a has no counted file of its own, so its row repeats b's 7/3/36.
      Assert.Equal(new[] { root + ";8;4;45", a + ";7;3;36", Path.Combine(a, "b") + ";7;3;36" }, Save(s => Call("SaveFoldersData", Tree.SelectedNode, s)));
    }

    [Fact]
    public void SaveFilesWritesARowPerFileTheFolderOwnIncluded()
    {
      OpenFolder();
      Analyze(Tree.Nodes[0]);

      // Only counted files appear: T.sql at the root and B.cs under a/b.
      Assert.Equal(new[] { Path.Combine(root, "T.sql") + ";1;1;9", Path.Combine(root, "a", "b", "B.cs") + ";7;3;36" }, Save(s => Call("SaveFilesData", Tree.SelectedNode, 0, s)));
    }
  }
}

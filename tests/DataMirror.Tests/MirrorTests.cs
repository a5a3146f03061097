using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydedor.CLONEdir2;
using Xunit;

namespace DataMirror.Tests
{
    public class MirrorTests : DataFolder
    {
        private static string Write(string file, string text, double daysOld = 0)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
            File.SetLastWriteTime(file, DateTime.Now.AddDays(-daysOld));
            return file;
        }

        [Fact]
        public void ExecuteCopiesNewAndChangedFilesAndDeletesGoneOnesAfterTheirDays()
        {
            string docs = NewFolder("docs"), archive = NewFolder("archive");
            string copy = archive + docs;
            Write(Path.Combine(docs, "a.txt"), "new a");
            Write(Path.Combine(docs, "sub", "b.txt"), "b");
            Write(Path.Combine(docs, "c.tmp"), "c");
            Write(Path.Combine(copy, "a.txt"), "old a", 0.1);
            Write(Path.Combine(copy, "gone-long-ago.txt"), "x", 3);
            Write(Path.Combine(copy, "gone-lately.txt"), "y", 1);
            Write(Path.Combine(copy, "empty", "gone.txt"), "z", 3);
            Job job = NewJob("Docs", docs, archive);
            SaveJobs(job);

            using (MainForm form = new MainForm())
            {
                JobTab tab = Tab(form, job);
                Field<TextBox>(tab, "txtExcludes").Text = "*.tmp";
                Field<NumericUpDown>(tab, "nuCleanInterval").Value = 2;
                Call(tab, "control_Leave", tab, EventArgs.Empty);
                Field<ToolStripButton>(tab, "toolBtnExecute").PerformClick();
                Assert.Equal(new[] { job.JobGUID.ToString() }, JobQueue.QueuedJobs);

                JobQueue.ProcessThread();
            }

            Assert.Equal("new a", File.ReadAllText(Path.Combine(copy, "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(copy, "sub", "b.txt")));
            Assert.False(File.Exists(Path.Combine(copy, "c.tmp")));
            Assert.False(File.Exists(Path.Combine(copy, "gone-long-ago.txt")));
            Assert.True(File.Exists(Path.Combine(copy, "gone-lately.txt")));
            Assert.False(Directory.Exists(Path.Combine(copy, "empty")));
            Assert.Empty(JobQueue.QueuedJobs);
            Assert.NotEqual(1, ReadJobs()[job.JobGUID].LastExecutedAt.Year);
        }

        [Fact]
        public void DeletingAJobRemovesItAndItsArchiveWhenAsked()
        {
            string docs = NewFolder("docs"), music = NewFolder("music"), archive = NewFolder("archive");
            Write(Path.Combine(archive + docs, "a.txt"), "a");
            Write(Path.Combine(archive + music, "m.mp3"), "m");
            Job docsJob = NewJob("Docs", docs, archive), musicJob = NewJob("Music", music, archive);
            SaveJobs(docsJob, musicJob);

            using (MainForm form = new MainForm())
            {
                form.Show();
                Answer(DialogResult.Yes, DialogResult.Yes);
                Field<ToolStripButton>(Tab(form, docsJob), "toolBtnDelete").PerformClick();
                Assert.Null(ReadJobs()[docsJob.JobGUID]);
                Assert.False(Directory.Exists(archive + docs));

                // a field of the tab has the focus: leaving it as the tab goes saves nothing
                Field<ToolStrip>(form, "toolStripJobs").Items[1].PerformClick();
                TextBox excludes = Field<TextBox>(Tab(form, musicJob), "txtExcludes");
                excludes.Focus();
                Assert.True(excludes.Focused);
                Answer(DialogResult.Yes, DialogResult.No);
                Field<ToolStripButton>(Tab(form, musicJob), "toolBtnDelete").PerformClick();
                Assert.Empty(ReadJobs().Clondirjobs);
                Assert.True(File.Exists(Path.Combine(archive + music, "m.mp3")));

                Assert.Empty(Field<Panel>(form, "panelTabs").Controls.OfType<JobTab>());
                Assert.Single(Field<ToolStrip>(form, "toolStripJobs").Items);
            }
        }

        [Fact]
        public void ArchiveBrowserMarksFilesAndRestoresAFileAndAFolderToTheirPlace()
        {
            string docs = NewFolder("docs"), archive = NewFolder("archive");
            string copy = archive + docs;
            Write(Path.Combine(copy, "a.txt"), "archived a");
            Write(Path.Combine(copy, "b.txt"), "archived b");
            Write(Path.Combine(docs, "b.txt"), "b changed since");
            Write(Path.Combine(copy, "sub", "c.txt"), "archived c");
            SaveJobs(NewJob("Docs", docs, archive));

            using (MainForm form = new MainForm())
            {
                // not shown: the restore threads set the controls directly, and libgdiplus paints nothing meanwhile
                HomeTab home = Field<HomeTab>(form, "ht");
                TreeView tree = Field<TreeView>(home, "treeDirectories");
                TreeNode source = tree.Nodes.Find(copy, true).Single();
                Assert.Equal("docs (Docs)", source.Text);

                Call(home, "NodeClick", source);
                TreeNode a = source.Nodes[Path.Combine(copy, "a.txt")];
                Assert.Equal("a.txt (source missing)", a.Text);
                Assert.Equal("b.txt (differs)", source.Nodes[Path.Combine(copy, "b.txt")].Text);

                tree.SelectedNode = a;
                Answer(DialogResult.Yes);
                Call(home, "btRestore_Click", null, EventArgs.Empty);
                Label result = Field<Label>(home, "lblDirectoryRestore");
                Assert.True(Pump(() => result.Text == "a.txt restored"));
                Assert.Equal("archived a", File.ReadAllText(Path.Combine(docs, "a.txt")));

                tree.SelectedNode = source.Nodes[Path.Combine(copy, "sub")];
                Answer(DialogResult.Yes);
                Call(home, "btRestore_Click", null, EventArgs.Empty);
                Assert.True(Pump(() => result.Text == "sub restored"));
                Assert.Equal("archived c", File.ReadAllText(Path.Combine(docs, "sub", "c.txt")));
                Assert.True(Pump(() => Cydedor.CLONEdir2.Properties.Settings.Default.Activated));
            }
        }
    }
}

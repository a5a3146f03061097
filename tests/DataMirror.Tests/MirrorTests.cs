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
        /// <summary>
        /// Creates the file's folders, writes the text and backdates the last write time by daysOld
        /// days, so the clean-up interval can be tested.
        /// </summary>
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
            string docs = NewFolder("docs"), music = NewFolder("music"), archive = NewFolder("archive");
            // The archive copy of a source lies at the archive path followed by the full source
            // path. For example "/t/archive" + "/t/docs" gives "/t/archive/t/docs".
            string copy = archive + docs;
            Write(Path.Combine(music, "m.mp3"), "m");
            Write(Path.Combine(docs, "a.txt"), "new a");
            Write(Path.Combine(docs, "sub", "b.txt"), "b");
            Write(Path.Combine(docs, "c.tmp"), "c");
            // Older than the source's a.txt, so it must be overwritten with "new a".
            Write(Path.Combine(copy, "a.txt"), "old a", 0.1);
            // With the clean interval set to 2 below, this 3-day-old file whose source is gone is
            // deleted, while the 1-day-old one stays.
            Write(Path.Combine(copy, "gone-long-ago.txt"), "x", 3);
            Write(Path.Combine(copy, "gone-lately.txt"), "y", 1);
            // Once its only file is deleted this folder is empty, and it must be removed as well.
            Write(Path.Combine(copy, "empty", "gone.txt"), "z", 3);
            Job job = NewJob("Docs", docs, archive), gone = NewJob("Gone", music, archive);
            job.MirrorDirectories.Add(music);
            SaveJobs(gone, job);
            int executedEarly = 0; // reported executed while a source was still to copy
            // The job must report itself executed only after all of its sources are copied, the
            // second source included.
            Mirror.OnJobExecutedEvent += delegate { if (!File.Exists(Path.Combine(archive + music, "m.mp3"))) executedEarly++; };

            using (MainForm form = new MainForm())
            {
                form.Show();
                form.timerQueue.Enabled = false; // the jobs wait in the queue through the dialogs: the test runs it below, not a thread of the timer
                Field<ToolStripButton>(Tab(form, gone), "toolBtnExecute").PerformClick();
                Answer(DialogResult.Yes, DialogResult.No);
                Field<ToolStripButton>(Tab(form, gone), "toolBtnDelete").PerformClick(); // deleted while it waits in the queue
                JobTab tab = Tab(form, job);
                Field<TextBox>(tab, "txtExcludes").Text = "*.tmp";
                Field<NumericUpDown>(tab, "nuCleanInterval").Value = 2;
                // Leaving the field stores the edited excludes and clean interval in the job
                // before it runs.
                Call(tab, "control_Leave", tab, EventArgs.Empty);
                Field<ToolStripButton>(tab, "toolBtnExecute").PerformClick();
                // Deleting a job does not take it out of the queue. Processing must then get past
                // it, and the queue must still end empty.
                Assert.Equal(new[] { gone.JobGUID.ToString(), job.JobGUID.ToString() }, JobQueue.QueuedJobs);

                // Runs the queue on the test thread, so all copying and deleting is finished when
                // the call returns.
                JobQueue.ProcessThread();
            }

            Assert.Equal("new a", File.ReadAllText(Path.Combine(copy, "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(copy, "sub", "b.txt")));
            Assert.False(File.Exists(Path.Combine(copy, "c.tmp")));
            Assert.False(File.Exists(Path.Combine(copy, "gone-long-ago.txt")));
            Assert.True(File.Exists(Path.Combine(copy, "gone-lately.txt")));
            Assert.False(Directory.Exists(Path.Combine(copy, "empty")));
            Assert.Empty(JobQueue.QueuedJobs);
            // Year 1 is the default DateTime, meaning "never run". Executing must save a real
            // time.
            Assert.NotEqual(1, ReadJobs()[job.JobGUID].LastExecutedAt.Year);
            Assert.Equal(0, executedEarly);
            Assert.True(File.Exists(Path.Combine(archive + music, "m.mp3")));
        }

        [Fact]
        public void BinaryComparisonTellsAPrefixApartAndReadsAFileOpenElsewhere()
        {
            // Both files are exactly one block long. "longer" has that whole block plus more, so a
            // comparison that stopped at the end of the shorter file would call them identical.
            string block = new string('x', 20480); // the comparison's block
            string one = Write(Path.Combine(Root, "one"), block), same = Write(Path.Combine(Root, "same"), block);
            Assert.Equal(FileComparer.CompareResult.Differ, FileComparer.CompareBinary(one, Write(Path.Combine(Root, "longer"), block + "more")));
            // This handle allows only other readers. The comparison must ask for read access alone
            // and allow reading by others, or opening the file throws.
            using (new FileStream(one, FileMode.Open, FileAccess.Read, FileShare.Read)) // read by another program meanwhile
                Assert.Equal(FileComparer.CompareResult.Identical, FileComparer.CompareBinary(one, same));
        }

        [Fact]
        public void MissingFolderGetsTheErrorIconBesideANewJob()
        {
            // The fresh job has no folders at all. Its tab must still build while the other job's
            // tab shows the error.
            Job fresh = NewJob("New job", null, null), job = NewJob("Docs", Path.Combine(Root, "missing"), NewFolder("archive"));
            SaveJobs(fresh, job);
            using (MainForm form = new MainForm())
            {
                Field<ToolStripButton>(Tab(form, job), "toolBtnExecute").PerformClick();
                JobQueue.ProcessThread();
                // The error shown beside the sources list must name the folder that does not
                // exist.
                Assert.Contains("missing", Field<ErrorProvider>(Tab(form, job), "errorProvider").GetError(Field<ListBox>(Tab(form, job), "lbSources")));
            }
        }

        [Fact]
        public void DeletingAJobRemovesItAndItsArchiveWhenAsked()
        {
            string docs = NewFolder("docs"), music = NewFolder("music"), archive = NewFolder("archive");
            Write(Path.Combine(archive + docs, "a.txt"), "a");
            Write(Path.Combine(archive + music, "m.mp3"), "m");
            Job docsJob = NewJob("Docs", docs, archive), musicJob = NewJob("Music", music, archive);
            // Immediate mode makes the tab watch the folder. After the job is deleted, a new file
            // there must not reach the archive.
            docsJob.IntervallType = Job.JobIntervallType.CopyImmediately;
            SaveJobs(docsJob, musicJob);

            using (MainForm form = new MainForm())
            {
                form.Show();
                JobTab docsTab = Tab(form, docsJob);
                Answer(DialogResult.Yes, DialogResult.Yes);
                Field<ToolStripButton>(docsTab, "toolBtnDelete").PerformClick();
                Assert.Null(ReadJobs()[docsJob.JobGUID]);
                Assert.False(Directory.Exists(archive + docs));

                // the deleted job's tab no longer mirrors its folder nor listens to the mirror's events
                Write(Path.Combine(docs, "later.txt"), "l");
                Pump(() => false, 2);
                Assert.False(Directory.Exists(archive + docs));
                // Reads the private static event's delegate through reflection. Deleting the job
                // must unsubscribe its tab.
                Delegate started = (Delegate)typeof(Mirror).GetField("OnJobStartedEvent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
                Assert.DoesNotContain(docsTab, started.GetInvocationList().Select(d => d.Target));

                // a field of the tab has the focus: leaving it as the tab goes saves nothing
                Field<ToolStrip>(form, "toolStripJobs").Items[1].PerformClick();
                TextBox excludes = Field<TextBox>(Tab(form, musicJob), "txtExcludes");
                excludes.Focus();
                Assert.True(excludes.Focused);
                Answer(DialogResult.Yes, DialogResult.No);
                Field<ToolStripButton>(Tab(form, musicJob), "toolBtnDelete").PerformClick();
                Assert.Empty(ReadJobs().Clondirjobs);
                // This deletion declined removing the archive, so the music copy stays.
                Assert.True(File.Exists(Path.Combine(archive + music, "m.mp3")));

                Assert.Empty(Field<Panel>(form, "panelTabs").Controls.OfType<JobTab>());
                // Only the Home button is left.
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
            Write(Path.Combine(copy, "sub", "d.txt"), "archived d");
            Directory.CreateDirectory(Path.Combine(copy, "empty"));
            SaveJobs(NewJob("Docs", docs, archive));
            int foldersCopied = 0;
            System.Threading.Thread restoring = null; // saves the settings after the result line: each step waits for its end
            // Keeps the thread that raised the finished event, so each step can wait until that
            // thread ends.
            JunkCopy.OnCopyFinishedEvent += delegate { restoring = System.Threading.Thread.CurrentThread; };
            Watcher.OnDirectoryCopyFinished += delegate { foldersCopied++; restoring = System.Threading.Thread.CurrentThread; };

            using (MainForm form = new MainForm())
            {
                // not shown: the restore threads set the controls directly, and libgdiplus paints nothing meanwhile
                HomeTab home = Field<HomeTab>(form, "ht");
                TreeView tree = Field<TreeView>(home, "treeDirectories");
                // Tree nodes are keyed by archive path. The text shows the source folder's name
                // and the job's name.
                TreeNode source = tree.Nodes.Find(copy, true).Single();
                Assert.Equal("docs (Docs)", source.Text);

                Call(home, "NodeClick", source);
                TreeNode a = source.Nodes[Path.Combine(copy, "a.txt")];
                // a.txt has no counterpart in the source folder, and b.txt's content differs from
                // the source.
                Assert.Equal("a.txt (source missing)", a.Text);
                Assert.Equal("b.txt (differs)", source.Nodes[Path.Combine(copy, "b.txt")].Text);

                tree.SelectedNode = a;
                Answer(DialogResult.No, DialogResult.Cancel); // elsewhere, then no file chosen: DataMirror stays active
                Call(home, "btRestore_Click", null, EventArgs.Empty);
                Assert.True(Cydedor.CLONEdir2.Properties.Settings.Default.Activated);

                tree.SelectedNode = a;
                Answer(DialogResult.Yes);
                Call(home, "btRestore_Click", null, EventArgs.Empty);
                Label result = Field<Label>(home, "lblDirectoryRestore");
                Assert.True(Pump(() => result.Text == "a.txt restored" && !restoring.IsAlive));
                Assert.Equal("archived a", File.ReadAllText(Path.Combine(docs, "a.txt")));

                tree.SelectedNode = source.Nodes[Path.Combine(copy, "sub")];
                Answer(DialogResult.Yes);
                Call(home, "btRestore_Click", null, EventArgs.Empty);
                Assert.True(Pump(() => result.Text == "sub restored" && !restoring.IsAlive));
                Assert.Equal("archived c", File.ReadAllText(Path.Combine(docs, "sub", "c.txt")));
                // d.txt is checked only once DataMirror is active again.
                Assert.True(Pump(() => Cydedor.CLONEdir2.Properties.Settings.Default.Activated));
                Assert.Equal("archived d", File.ReadAllText(Path.Combine(docs, "sub", "d.txt")));
                // Restoring the folder with two files raises one folder-finished event, not one
                // per file.
                Assert.Equal(1, foldersCopied);

                tree.SelectedNode = source.Nodes[Path.Combine(copy, "empty")];
                Answer(DialogResult.Yes);
                Call(home, "btRestore_Click", null, EventArgs.Empty);
                // An empty folder must still be reported as restored.
                Assert.True(Pump(() => result.Text == "empty restored" && !restoring.IsAlive));
            }
        }
    }
}

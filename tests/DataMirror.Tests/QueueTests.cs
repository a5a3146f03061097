/*
 * Drives the main window through its private controls and handlers to check scheduling, the job
 * queue and immediate mirroring end to end on real folders. Each test builds source and archive
 * folders with the helpers inherited from DataFolder, saves jobs, opens a MainForm on them, fires
 * handlers directly and then reads the saved job collection back to see what was kept. A source's
 * copy lives at the archive path with the source's full path appended (archive + docs), so every
 * copy check builds that path. Background work is awaited with Pump, which is given the condition
 * to wait for.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cydedor.CLONEdir2;
using Cydedor.CLONEdir2.Properties;
using Xunit;

namespace DataMirror.Tests
{
    public class QueueTests : DataFolder
    {
        [Fact]
        public void ModeChosenOnATabIsSavedAndASourceRemovedWithoutDestinationStays()
        {
            // The music job gets an empty destination, which makes it incomplete; the docs job
            // already has a copy in the archive, so a destination change has something to move.
            string music = NewFolder("music"), docs = NewFolder("docs"), archive = NewFolder("archive"), other = NewFolder("other");
            File.WriteAllText(Path.Combine(music, "m.mp3"), "m");
            Directory.CreateDirectory(archive + docs);
            File.WriteAllText(Path.Combine(archive + docs, "a.txt"), "a");
            Job job = NewJob("Docs", docs, archive), incomplete = NewJob("Music", music, "");
            SaveJobs(job, incomplete);
            using (MainForm form = new MainForm())
            {
                // Tab(form, job) gives the job's tab. The radio button's click handler is called
                // by hand, as a user's click would fire it, so the tab acts on the new mode.
                RadioButton daily = Field<RadioButton>(Tab(form, job), "radioDaily");
                daily.Checked = true;
                Call(Tab(form, job), "control_Click", daily, EventArgs.Empty);

                // another destination: the archive moves there
                Field<TextBox>(Tab(form, job), "txtDestination").Text = other;
                // Leaving the text box commits the new destination. The existing copy must then be
                // found under other + docs and be gone from archive + docs.
                Call(Tab(form, job), "control_Leave", null, EventArgs.Empty);
                Assert.True(Pump(() => File.Exists(Path.Combine(other + docs, "a.txt"))));
                Assert.False(Directory.Exists(archive + docs));

                // The form is shown before the strip is used. Items[2] is the music job's button:
                // item 0 is Home and the jobs follow in save order.
                form.Show();
                Field<ToolStrip>(form, "toolStripJobs").Items[2].PerformClick();
                ListBox sources = Field<ListBox>(Tab(form, incomplete), "lbSources");
                Field<Button>(Tab(form, incomplete), "btRemove").PerformClick(); // nothing chosen: nothing happens
                Assert.Single(sources.Items);
                sources.SelectedIndex = 0;
                using (Answer(DialogResult.Yes)) // "remove this source's folder from the archive too?", if asked
                    Field<Button>(Tab(form, incomplete), "btRemove").PerformClick();
            }
            // Reads back what the form saved. The docs job has daily mode and the new destination.
            Assert.Equal(Job.JobIntervallType.CopyDaily, ReadJobs()[job.JobGUID].IntervallType);
            Assert.Equal(other, ReadJobs()[job.JobGUID].BackupDirectory);
            // Removing a source from a job with no destination drops only the entry, and m.mp3
            // shows the source folder keeps its files.
            Assert.Empty(ReadJobs()[incomplete.JobGUID].MirrorDirectories);
            Assert.True(File.Exists(Path.Combine(music, "m.mp3")));
        }

        [Fact]
        public void JobTimerQueuesTheDueJobAndLeavesTheOtherJobsScheduleAlone()
        {
            string docs = NewFolder("docs"), music = NewFolder("music"), archive = NewFolder("archive");
            File.WriteAllText(Path.Combine(docs, "a.txt"), "a");
            // Three jobs share one archive: one a minute overdue, one due in two hours, and a
            // daily job three days late.
            Job due = NewJob("Docs", docs, archive), later = NewJob("Music", music, archive), daily = NewJob("Daily", docs, archive);
            due.ScheduledAt = DateTime.Now.AddMinutes(-1);
            later.ScheduledAt = DateTime.Now.AddHours(2);
            daily.IntervallType = Job.JobIntervallType.CopyDaily;
            // One day added to this time would still be two days in the past, so the future time
            // checked at the end rules out a single one-day step from the old schedule.
            daily.ScheduledAt = DateTime.Now.AddDays(-3); // not run for days
            SaveJobs(due, later, daily);

            using (MainForm form = new MainForm())
            {
                // A single tick of the job timer queues the two due jobs in save order, as GUID
                // strings, and leaves the job due in two hours out.
                Call(form, "timerJob_Tick", null, EventArgs.Empty);
                Assert.Equal(new[] { due.JobGUID.ToString(), daily.JobGUID.ToString() }, JobQueue.QueuedJobs);
                // ProcessThread is called directly, so the queue runs on the test thread and the
                // checks below see its finished copies.
                JobQueue.ProcessThread();
            }

            Assert.True(File.Exists(Path.Combine(archive + docs, "a.txt")));
            JobCollection jobs = ReadJobs();
            Assert.True(jobs[due.JobGUID].ScheduledAt > DateTime.Now);
            // LastExecutedAt stays at year 1, the default DateTime, until a job runs. So the due
            // job has run and the later job has not, and the later job's schedule is unchanged.
            Assert.NotEqual(1, jobs[due.JobGUID].LastExecutedAt.Year);
            Assert.Equal(later.ScheduledAt, jobs[later.JobGUID].ScheduledAt);
            Assert.Equal(1, jobs[later.JobGUID].LastExecutedAt.Year);
            Assert.True(jobs[daily.JobGUID].ScheduledAt > DateTime.Now);
        }

        [Fact]
        public void ImmediateModeCopiesAChangedFileAtOnceIntoANewArchiveFolder()
        {
            string docs = NewFolder("docs"), music = NewFolder("music"), archive = NewFolder("archive");
            Directory.CreateDirectory(Path.Combine(docs, "sub"));
            Job job = NewJob("Docs", docs, archive);
            // There are two source folders, so the start of immediate mode is taken as done after
            // two job-executed events.
            job.MirrorDirectories.Add(music);
            job.IntervallType = Job.JobIntervallType.CopyImmediately;
            SaveJobs(job);
            int executed = 0;
            // The handler is attached before the form opens so that the runs made at start are
            // counted.
            Mirror.OnJobExecutedEvent += delegate { executed++; };

            using (MainForm form = new MainForm())
            {
                Assert.True(Pump(() => executed >= 2)); // the first synchronisation is done
                // The empty sub folder is not copied by the first synchronisation. It shows up in
                // the archive only after a file is written into it.
                Assert.False(Directory.Exists(Path.Combine(archive + docs, "sub")));

                File.WriteAllText(Path.Combine(docs, "sub", "new.txt"), "new");
                Assert.True(Pump(() => File.Exists(Path.Combine(archive + docs, "sub", "new.txt"))));
                // The archive is not mirrored into itself.
                Assert.False(Directory.Exists(archive + archive));

                // a new folder is copied at once and watched by its source folder's watcher alone
                Directory.CreateDirectory(Path.Combine(docs, "new"));
                Assert.True(Pump(() => Directory.Exists(Path.Combine(archive + docs, "new"))));
                File.WriteAllText(Path.Combine(docs, "new", "n.txt"), "n");
                Assert.True(Pump(() => File.Exists(Path.Combine(archive + docs, "new", "n.txt"))));
                // The count of two matches the two source folders, docs and music.
                Assert.Equal(2, Field<System.Collections.ArrayList>(Field<Watcher>(Tab(form, job), "w"), "watchers").Count);

                // another mode: no folder of the job is watched any more
                RadioButton daily = Field<RadioButton>(Tab(form, job), "radioDaily");
                daily.Checked = true;
                Call(Tab(form, job), "control_Click", daily, EventArgs.Empty);
                File.WriteAllText(Path.Combine(docs, "later.txt"), "l");
                // Pump with a condition that is never true just lets time pass for the watchers,
                // and its result is ignored.
                Pump(() => false, 2);
                Assert.False(File.Exists(Path.Combine(archive + docs, "later.txt")));
            }
        }

        [Fact]
        public void RunningJobIsSuspendedResumedAndTerminated()
        {
            string docs = NewFolder("docs"), archive = NewFolder("archive");
            // Five files, so a job stopped after two copies visibly leaves work undone.
            for (int i = 0; i < 5; i++)
                File.WriteAllText(Path.Combine(docs, i + ".txt"), "x");
            Job job = NewJob("Docs", docs, archive);
            SaveJobs(job);
            int copied = 0;
            AutoResetEvent fileCopied = new AutoResetEvent(false), goOn = new AutoResetEvent(false);
            // After each copy, the handler signals fileCopied and then blocks the copying thread
            // on goOn. This lets the test release the job one file at a time.
            Mirror.OnFileCopiedEvent += delegate { copied++; fileCopied.Set(); goOn.WaitOne(); };

            using (MainForm form = new MainForm())
            {
                ToolStripButton suspend = Field<ToolStripButton>(form, "toolSuspendJob");
                // The job is queued directly, and one tick of the queue timer starts processing it
                // without waiting for the timer.
                JobQueue.Add(job);
                Call(form, "timerQueue_Tick", null, EventArgs.Empty);
                Assert.True(fileCopied.WaitOne(10000));

                // Suspend is clicked while the copying thread is held in the handler. Releasing it
                // lets the queue reach Suspended before the next file, and the one-second sleep
                // checks that no further copy follows.
                suspend.PerformClick();
                goOn.Set();
                Assert.True(Pump(() => JobQueue.State == QueueProcessState.Suspended));
                Thread.Sleep(1000);
                Assert.Equal(1, copied);

                // The same button resumes, and the second file is copied.
                suspend.PerformClick();
                Assert.True(fileCopied.WaitOne(10000));
                Assert.Equal(2, copied);

                // Terminate is clicked while the thread is held. After release the queue ends
                // Aborted with no processing job, and only the two copied files are in the
                // archive.
                Field<ToolStripButton>(form, "toolTerminateJob").PerformClick();
                goOn.Set();
                Assert.True(Pump(() => JobQueue.State == QueueProcessState.Aborted && JobQueue.ProcessingJob == null));
                Assert.Equal(2, copied);
                Assert.Equal(2, Directory.GetFiles(archive + docs).Length);
            }
        }

        [Fact]
        public void DeactivatingDataMirrorStopsTheQueueAndImmediateMirroring()
        {
            string docs = NewFolder("docs"), archive = NewFolder("archive");
            Job job = NewJob("Docs", docs, archive);
            job.IntervallType = Job.JobIntervallType.CopyImmediately;
            SaveJobs(job);
            // The place where a mirrored docs folder would appear.
            string copy = archive + docs;

            using (MainForm form = new MainForm())
            {
                ToolStripButton onOff = Field<ToolStripButton>(form, "toolEnableDisableCD");
                // The click turns the program off: the saved setting, the queue timer and the
                // button caption all change.
                onOff.PerformClick();
                Assert.False(Settings.Default.Activated);
                Assert.False(form.timerQueue.Enabled);
                Assert.Equal("Activate DataMirror", onOff.Text);

                File.WriteAllText(Path.Combine(docs, "off.txt"), "off");
                // Two seconds without a copy is taken as immediate mirroring being off.
                Thread.Sleep(2000);
                Assert.False(File.Exists(Path.Combine(copy, "off.txt")));

                // A second click turns it back on and restarts the queue timer.
                onOff.PerformClick();
                Assert.True(form.timerQueue.Enabled);
                bool logged = false; // runs after the home tab's handler, the copy's last write into the data folder
                Mirror.OnFileCopiedEvent += (sender, e) => logged |= e.message.EndsWith("on.txt");
                File.WriteAllText(Path.Combine(docs, "on.txt"), "on");
                Assert.True(Pump(() => logged && File.Exists(Path.Combine(copy, "on.txt"))));
            }
        }
    }
}

/*
 * Opens the main window on saved jobs and checks what it shows and what its buttons, tray icon and
 * settings controls store. The tests cover the job strip and tabs, creating, renaming and
 * deactivating jobs, the three log lists, statistics, language, autostart, process priority and
 * closing to the tray. Like the queue tests, they reach private controls by name through the
 * DataFolder helpers. They read saved jobs, log files, settings and the registry back to confirm
 * what the form wrote. Tests that check visibility or painting call Show first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydedor.CLONEdir2;
using Cydedor.CLONEdir2.Properties;
using Microsoft.Win32;
using Xunit;

namespace DataMirror.Tests
{
    public class ScreenTests : DataFolder
    {
        [Fact]
        public void StartOpensAtHomeWithAStripButtonAndTabPerSavedJob()
        {
            // Two jobs are saved in this order, and the strip and tabs must keep it.
            Job docs = NewJob("Docs", NewFolder("docs"), NewFolder("archive"));
            Job music = NewJob("Music", NewFolder("music"), NewFolder("archive"));
            SaveJobs(docs, music);

            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.Equal("DataMirror 1.6", form.Text);
                ToolStrip jobs = Field<ToolStrip>(form, "toolStripJobs");
                // Home comes first, then one button per job showing its name, and each button
                // carries its job's GUID.
                Assert.Equal(new[] { "Home", "Docs", "Music" }, jobs.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(music.JobGUID, ((JobStripButton)jobs.Items[2]).JobGuid);
                int paints = 0;
                jobs.Paint += delegate { paints++; };
                Pump(() => false, 1);
                Assert.InRange(paints, 0, 10); // the strip settles instead of repainting without end

                Control[] tabs = Field<Panel>(form, "panelTabs").Controls.Cast<Control>().ToArray();
                // At start only the home tab is visible. The job tabs follow save order and are
                // hidden.
                Assert.True(tabs.OfType<HomeTab>().Single().Visible);
                Assert.Equal(new[] { docs.JobGUID, music.JobGUID }, tabs.OfType<JobTab>().Select(t => t.JobGuid));
                Assert.All(tabs.OfType<JobTab>(), t => Assert.False(t.Visible));
                Assert.True(Field<NotifyIcon>(form, "notifyIcon").Visible);
                // The tray menu's play/pause item carries the same caption as the suspend button.
                Assert.Equal(Field<ToolStripButton>(form, "toolSuspendJob").Text, Field<ToolStripMenuItem>(form, "mPlayPause").Text);
            }
        }

        [Fact]
        public void NewJobIsSavedWithItsTabAndStripButton()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The new job is saved at once with a default name, a fresh GUID and mirroring on,
                // and its tab is shown.
                Field<ToolStripButton>(form, "toolAddNewJob").PerformClick();

                Job job = (Job)ReadJobs().Clondirjobs.Cast<Job>().Single();
                Assert.Equal("New job", job.JobName);
                Assert.NotEqual(Guid.Empty, job.JobGUID);
                Assert.True(job.AutoMirror);
                JobTab tab = Field<Panel>(form, "panelTabs").Controls.OfType<JobTab>().Single();
                Assert.Equal(job.JobGUID, tab.JobGuid);
                Assert.True(tab.Visible);
                // Its strip button sits at index 1, right after Home.
                Assert.Equal(job.JobGUID, ((JobStripButton)Field<ToolStrip>(form, "toolStripJobs").Items[1]).JobGuid);

                // rename: Enter keeps the new name, Esc the old one; the window stays without an error
                int errors = 0;
                // Errors raised on the UI thread are counted instead of being shown, so the test
                // can assert there were none.
                System.Threading.ThreadExceptionEventHandler count = delegate { errors++; };
                Application.ThreadException += count;
                ToolStrip strip = Field<ToolStrip>(form, "toolStripJobs");
                // The first pass types Docs and presses Enter; the second types Other and presses
                // Escape. Docs must stand after both, on the strip and in the saved file.
                foreach (object[] rename in new[] { new object[] { "Docs", Keys.Return }, new object[] { "Other", Keys.Escape } })
                {
                    Field<ToolStripButton>(tab, "toolBtnRename").PerformClick();
                    ((ToolStripTextBox)strip.Items[1]).Text = (string)rename[0];
                    // The key reaches ProcessCmdKey together with an empty Message.
                    Call(form, "ProcessCmdKey", new Message(), rename[1]);
                    Pump(() => false, 1);
                    Assert.Equal("Docs", strip.Items[1].Text);
                    Assert.Equal("Docs", ReadJobs()[job.JobGUID].JobName);
                }
                Application.ThreadException -= count; // later tests keep Mono's own answer to an exception
                Assert.Equal(0, errors);
            }
        }

        [Fact]
        public void DeactivatingACompleteJobSavesItInactive()
        {
            Job job = NewJob("Docs", NewFolder("docs"), NewFolder("archive"));
            SaveJobs(job);
            using (MainForm form = new MainForm())
            {
                ToolStripButton deactivate = Field<ToolStripButton>(Tab(form, job), "toolBtnDeactivate");

                // Each click flips AutoMirror and saves it. The caption names what the next click
                // will do.
                deactivate.PerformClick();
                Assert.False(ReadJobs()[job.JobGUID].AutoMirror);
                Assert.Equal("Activate", deactivate.Text);

                deactivate.PerformClick();
                Assert.True(ReadJobs()[job.JobGUID].AutoMirror);
            }
        }

        [Fact]
        public void LogsReadAtStartShowAndCanBeCleared()
        {
            // Copy log lines are date;path;size, separated by semicolons.
            string[] copiedLines = Enumerable.Range(0, 300).Select(i => "10.12.2026 08:00:00;/docs/" + i + ".txt;1 KB").ToArray();
            File.WriteAllLines(DataPath("copied.log"), copiedLines); // a few hundred lines, as after a day's use
            File.WriteAllLines(DataPath("deleted.log"), new[] { "10.12.2026 08:00:02;/archive/c.txt;;" });
            File.WriteAllLines(DataPath("exception.log"), new[] { "10.12.2026 08:00:03;Access denied" });
            using (MainForm form = new MainForm())
            {
                form.Show();
                HomeTab home = Field<HomeTab>(form, "ht");
                ListView copied = Field<ListView>(home, "lstCopyLog");
                ListView deleted = Field<ListView>(home, "lstDeleteLog");
                ListView exceptions = Field<ListView>(home, "lstExceptionLog");
                Assert.True(copied.Items.Count == 300 && deleted.Items.Count == 1 && exceptions.Items.Count == 1, "filled as the window shows");
                // Each line becomes a list item with the first field as text and the next two as
                // sub-items, in file order, so joining them back gives the original lines.
                Assert.Equal(copiedLines, copied.Items.Cast<ListViewItem>().Select(i => i.Text + ";" + i.SubItems[1].Text + ";" + i.SubItems[2].Text));
                // For exception lines, the message goes in the second column.
                Assert.Equal("Access denied", exceptions.Items[0].SubItems[1].Text);

                // The copy view is chosen before clearing. Clear then empties the copy list and
                // deletes copied.log, while the delete list keeps its item.
                Field<ToolStripButton>(home, "toolBtnCopy").PerformClick();
                Assert.True(copied.Visible);
                Field<Button>(home, "btnClearLog").PerformClick();

                Assert.Empty(copied.Items);
                Assert.False(File.Exists(DataPath("copied.log")));
                Assert.Single(deleted.Items);
            }
        }

        [Fact]
        public void StatisticsCountCheckedCopiedAndDeletedFiles()
        {
            string file = Path.Combine(NewFolder("docs"), "a.txt");
            File.WriteAllText(file, "a");
            using (MainForm form = new MainForm())
            {
                form.Show();
                HomeTab home = Field<HomeTab>(form, "ht");
                // The counts are reported straight through the Mirror events the form listens to:
                // 1250 files checked, then two copies and one delete of the same file.
                Mirror.OnFileChecked(file, 1250);
                Mirror.OnFileCopied(file);
                Mirror.OnFileCopied(file);
                Mirror.OnFileDeleted(file);

                Field<ToolStripButton>(home, "toolStatistik").PerformClick();
                Assert.True(Field<Panel>(home, "panelStatistik").Visible);
                // The checked count is shown with group separators, such as 1,250 under en-US. The
                // expected text is built the same way, so the check holds in any culture.
                Assert.Equal(1250.ToString("#,0"), Field<Label>(home, "lbFilesChecked").Text);
                Assert.Equal("2", Field<Label>(home, "lbFilesCopied").Text);
                Assert.Equal("1", Field<Label>(home, "lbFilesDeleted").Text);
                // A reported copy is also written to copied.log.
                Assert.Contains("a.txt", File.ReadAllText(DataPath("copied.log")));
            }
        }

        [Fact]
        public void SettingsShowLanguageSetAutostartAndProcessPriority()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                HomeTab home = Field<HomeTab>(form, "ht");
                ComboBox language = Field<ComboBox>(home, "cmbLanguage");
                // The language list selects the item whose tag is the saved language, en-US here.
                Assert.Equal("en-US", ((ImageComboItem)language.SelectedItem).Tag);

                CheckBox autostart = Field<CheckBox>(home, "chkAutostart");
                // Autostart is a value named DataMirror under the current user's Run key. Checking
                // the box writes the executable path plus /minimized, and unchecking removes the
                // value.
                Func<object> run = () => Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run").GetValue("DataMirror");
                autostart.Checked = true;
                Assert.Equal(Application.ExecutablePath + " /minimized", run());
                autostart.Checked = false;
                Assert.Null(run());

                // Trackbar positions map to priority names, 4 to Below normal and 3 to Normal, and
                // each value is saved to settings as it changes.
                Field<TrackBar>(home, "trackProcessPriority").Value = 4;
                Assert.Equal(4, Settings.Default.ProcessPriority);
                Assert.Equal("Below normal", Field<Label>(home, "lbProcessPriorityValue").Text);
                Field<TrackBar>(home, "trackProcessPriority").Value = 3;
                Assert.Equal("Normal", Field<Label>(home, "lbProcessPriorityValue").Text);
            }

            Settings.Default.Language = "de-DE"; // a language that is not offered starts with none chosen
            using (MainForm form = new MainForm())
                Assert.Null(Field<ComboBox>(Field<HomeTab>(form, "ht"), "cmbLanguage").SelectedItem);
        }

        [Fact]
        public void CloseHidesToTheTrayAndClosingOnlyMinimizes()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                IntPtr window = form.Handle;
                // The close button hides the window to the tray instead of closing it.
                Field<Button>(form, "btnClose").PerformClick();
                Assert.False(form.Visible);

                // A double click on the tray icon brings the window back in Normal state.
                Call(form, "notifyIcon_DoubleClick", null, EventArgs.Empty);
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Assert.Equal(window, form.Handle); // the same window comes back: under Mono a new one paints only in part

                // closing is cancelled: the window stays (it asks to be minimized, which Xvfb without a window manager ignores)
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }
    }
}

/*
 * Drives the home tab: a user control that reads the saved job collection and three
 * semicolon-separated log files from a folder under the local application data path, then shows
 * copy, delete and exception logs, run counters, settings and a browser over the backups. Handlers
 * for the static events of Mirror, Watcher and JobTab feed it, and they reach the controls through
 * the Invoke-based helpers in the CrossThreadCalls region. The archive tree is rebuilt from the
 * job file at construction and whenever JobTab saves or deletes a job. Clicking a node lists that
 * node's backup contents and compares each entry with the original location that OrigPath derives
 * from the backup path. A restore clears the Activated setting first and sets it back on cancel,
 * on error or when the copy ends.
 */
using Telrarel.LorleTia;
using Telrarel.LanvoNor;
using Microsoft.Win32;
using Cydedor.CLONEdir2.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Cydedor.CLONEdir2
{
    public partial class HomeTab : UserControl
    {
        /// <summary>
        /// Index of the next busy frame that timAni_Tick shows, 0 to 7; the tick sets it to -1 at
        /// frame 7 so that its increment wraps it back to 0.
        /// </summary>
        private int currentIco = 0;
        /// <summary>
        /// A System.Threading.Timer fires on a pool thread, not the UI thread, so timAni_Tick
        /// changes the picture only through SetPictureBoxImage. A new timer is made each time a
        /// directory copy starts and is disposed when it finishes.
        /// </summary>
        private System.Threading.Timer timAni;
        /// <summary>
        /// Folder that holds the job file and the three log files; later paths are built by
        /// appending a backslash and a file name.
        /// </summary>
        private string localAppDataPath;
        /// <summary>
        /// Job file, read with the binary formatter here and again on every CreateArchiveBrowser
        /// call.
        /// </summary>
        private LocalFile cdDat;
        /// <summary>
        /// Can be null when the read returns nothing; CreateArchiveBrowser checks it and its job
        /// list before walking them.
        /// </summary>
        private JobCollection jobs;
        /// <summary>
        /// Each log line holds fields split by ';' that FillLog turns into list columns: the copy
        /// log writes timestamp, path and size in KB.
        /// </summary>
        private LocalFile copyLog;
        /// <summary>
        /// Delete log lines are written as timestamp, path and two empty trailing fields.
        /// </summary>
        private LocalFile deleteLog;
        /// <summary>
        /// Exception log lines are written as timestamp and message.
        /// </summary>
        private LocalFile exceptionLog;
        /// <summary>
        /// Culture built from the Language setting at construction; it picks the initial combo
        /// entry and becomes the culture of each directory restore thread.
        /// </summary>
        private CultureInfo ci;
        /// <summary>
        /// Looks up localized message strings such as msg_restored; GetString without a culture
        /// uses the calling thread's CurrentUICulture.
        /// </summary>
        private ResourceManager rm = new ResourceManager("Cydedor.CLONEdir2.Properties.i18n", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Counts only the copy events received since this control was built; nothing here resets
        /// it.
        /// </summary>
        private int filesCopied = 0;
        /// <summary>
        /// Counts delete events since construction, shown in lbFilesDeleted.
        /// </summary>
        private int filesDeleted = 0;
        public HomeTab()
        {
            // Has to run first, because every later step in this constructor reads or changes a
            // control that it creates.
            InitializeComponent();

            this.localAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DataMirror";
            this.cdDat = new LocalFile(this.localAppDataPath + "\\DataMirrorjobs.dat", true);

            this.jobs = (JobCollection)Serialize.Read(this.cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);

            // The CultureInfo constructor throws if the stored name is not a known culture, so a
            // bad Language setting stops construction here.
            this.ci = new CultureInfo(global::Cydedor.CLONEdir2.Properties.Settings.Default.Language);

            // Applies the stored priority to the process and sets the priority label text before
            // the slider is moved.
            this.SetProcessPriority(global::Cydedor.CLONEdir2.Properties.Settings.Default.ProcessPriority);
            // The ValueChanged handler is wired in InitializeComponent, where the slider starts at
            // 1, so any stored value from 2 to 4 raises trackProcessPriority_ValueChanged here;
            // that saves the setting again and reapplies it. A value outside the 1 to 4 range
            // makes TrackBar throw.
            this.trackProcessPriority.Value = global::Cydedor.CLONEdir2.Properties.Settings.Default.ProcessPriority;

            // Subscriptions to static events, so the handlers below receive every copy, delete,
            // exception and check that Mirror reports.
            Mirror.OnFileCopiedEvent += new MessageEventHandler(Mirror_OnFileCopiedEvent);
            Mirror.OnFileDeleteEvent += new MessageEventHandler(Mirror_OnFileDeleteEvent);
            Mirror.OnExceptionEvent += new MessageEventHandler(Mirror_OnExceptionEvent);
            Mirror.OnFileCheckedEvent += new MessageEventHandler(Mirror_OnFileCheckedEvent);
            // A job-executed event goes to the same handler as a file check, so lbFilesChecked
            // shows the counter from whichever event came last.
            Mirror.OnJobExecutedEvent += new MessageEventHandler(Mirror_OnFileCheckedEvent);

            // Watcher start and finish events drive the busy animation and the result label in
            // panelDirectoryRestore.
            Watcher.OnDirectoryCopyFinished += new MessageEventHandler(Watcher_OnDirectoryCopyFinished);
            Watcher.OnDirectoryCopyStarted += new EventHandler(Watcher_OnDirectoryCopyStarted);

            // Saving or deleting a job on JobTab rebuilds the archive tree, so the tree follows
            // the job file on disk.
            JobTab.OnJobSaved += new EventHandler(JobTab_OnJobSaved);
            JobTab.OnJobDeleted += new EventHandler(JobTab_OnJobDeleted);

            this.copyLog = new LocalFile(this.localAppDataPath + "\\copied.log", true);
            this.deleteLog = new LocalFile(this.localAppDataPath + "\\deleted.log", true);
            this.exceptionLog = new LocalFile(this.localAppDataPath + "\\exception.log", true);


            // File.Create below needs the folder to exist, so the folder is created first on a
            // fresh profile.
            if (!Directory.Exists(this.localAppDataPath))
                Directory.CreateDirectory(this.localAppDataPath);

            // File.Create returns an open FileStream; closing it at once frees the handle so that
            // reads and writes through LocalFile can open the file.
            if (!File.Exists(this.copyLog.FilePath))
                File.Create(this.copyLog.FilePath).Close();

            if (!File.Exists(this.deleteLog.FilePath))
                File.Create(this.deleteLog.FilePath).Close();

            if (!File.Exists(this.exceptionLog.FilePath))
                File.Create(this.exceptionLog.FilePath).Close();

            // FillLog runs on Load rather than here, so the lists are filled only once the control
            // is about to be shown.
            this.Load += new EventHandler(HomeTab_Load);

            // Only one entry is added: English, flag image 0, tag en-US. A de-DE setting therefore
            // finds Count equal to 1 and leaves nothing selected, and so does any culture other
            // than en-US.
            this.cmbLanguage.Items.Add(new ImageComboItem("English", 0, false, Color.Black, "en-US"));
            switch (this.ci.Name)
            {
                case "en-US":
                    this.cmbLanguage.SelectedIndex = 0;
                    break;
                case "de-DE":
                    if (this.cmbLanguage.Items.Count > 1)
                        this.cmbLanguage.SelectedIndex = 1;
                    break;
            }
            // Wired only after the initial selection, so setting SelectedIndex above does not save
            // the setting or show the restart message.
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);

            this.CreateArchiveBrowser();

            // CreateSubKey opens the per-user Run key, creating it if absent, with write access,
            // because the value may be rewritten below.
            RegistryKey runKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");

            try
            {
                // GetValue returns null when the value is absent, and ToString on null throws; the
                // catch turns that into an unchecked box. When the value exists, setting Checked
                // to true raises chkAutostart_CheckedChanged, which writes the value again.
                String name = runKey.GetValue("DataMirror").ToString();
                this.chkAutostart.Checked = true;
                // The stored value is compared with the bare executable path; when they differ it
                // is replaced with the path followed by /minimized.
                if (name != Application.ExecutablePath)
                    runKey.SetValue("DataMirror", Application.ExecutablePath + " /minimized");
            }
            catch
            {
                this.chkAutostart.Checked = false;
            }
            // Frees the registry handle on both the found and the not-found branches.
            runKey.Close();

            // Makes characters 0 to 31 of the label text one clickable link;
            // linkClonedir_LinkClicked reads the data stored with it.
            this.linkClonedir.Links.Add(0, 32, "");
            // Stretches the tool strip over its parent panel with one extra pixel in width and
            // height.
            this.toolStrip.Top = this.toolStrip.Parent.Top;
            this.toolStrip.Left = 0;
            this.toolStrip.Width = this.toolStrip.Parent.Width + 1;
            this.toolStrip.Height = this.toolStrip.Parent.Height + 1;

            // Initial view: the copy log list is shown while the other lists and panels stay
            // hidden, and the clear button stays hidden until a log button is pressed.
            this.lstCopyLog.Visible = true;
            this.lstDeleteLog.Visible = false;
            this.lstExceptionLog.Visible = false;
            this.panelStatistik.Visible = false;
            this.panelSettings.Visible = false;
            this.btnClearLog.Visible = false;

            // Dashes stand in the detail fields until GetFileInfo fills them for a selected file.
            this.lbCopySavedValue.Text = "-";
            this.lbCopySizeValue.Text = "-";
            this.lbOrigSavedValue.Text = "-";
            this.lbOrigSizeValue.Text = "-";

            // Fills whichever container this control is added to.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>Fills the logs once the window exists, on its thread, so no other thread uses the lists while the windows are made.</summary>
        void HomeTab_Load(object sender, EventArgs e)
        {
            // One FillLogStruct pairs each list with its file, so the same FillLog serves all
            // three logs.
            FillLogStruct flsCopylog = new FillLogStruct();
            flsCopylog.listView = this.lstCopyLog;
            flsCopylog.localFile = this.copyLog;
            this.FillLog(flsCopylog);

            FillLogStruct flsDeletelog = new FillLogStruct();
            flsDeletelog.listView = this.lstDeleteLog;
            flsDeletelog.localFile = this.deleteLog;
            this.FillLog(flsDeletelog);

            FillLogStruct flsExceptionlog = new FillLogStruct();
            flsExceptionlog.listView = this.lstExceptionLog;
            flsExceptionlog.localFile = this.exceptionLog;
            this.FillLog(flsExceptionlog);
        }

        /// <summary>
        /// Rebuilds the archive tree from the job file after a job is deleted.
        /// </summary>
        void JobTab_OnJobDeleted(object sender, EventArgs e)
        {
            this.CreateArchiveBrowser();
        }

        /// <summary>
        /// Rebuilds the archive tree from the job file after a job is saved.
        /// </summary>
        void JobTab_OnJobSaved(object sender, EventArgs e)
        {
            this.CreateArchiveBrowser();
        }

        /// <summary>
        /// Builds up to three levels per mirrored folder. For folder C:\Data\Photos in job Daily
        /// backed up to E:\Backup, it adds a drive node named C: showing the volume label, a middle
        /// node Data named E:\Backup\D\Data (the D is the first letter of the parent folder's name)
        /// and a leaf Photos (Daily) named E:\Backup\C\Data\Photos. A folder directly under the
        /// root, such as C:\Data, gets no middle node and hangs off the drive node.
        /// </summary>
        private void CreateArchiveBrowser()
        {
            // Rereads the job file, so jobs saved since the last build appear here.
            this.jobs = (JobCollection)Serialize.Read(this.cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
            // The tree is cleared and rebuilt in full, so expanded nodes and the selection are
            // lost on each rebuild.
            this.treeDirectories.Nodes.Clear();
            TreeNode node;

            if (this.jobs != null && this.jobs.Clondirjobs != null)
            {
                foreach (Job j in this.jobs.Clondirjobs)
                {
                    foreach (string folder in j.MirrorDirectories)
                    {
                        // The first two characters, drive letter and colon, key the top-level
                        // node; each folder must be at least two characters long.
                        string key = folder.Substring(0, 2);
                        if (this.treeDirectories.Nodes[key] == null)
                        {
                            // The volume label is read from the live drive for each drive letter
                            // met for the first time.
                            DriveInfo drive = new DriveInfo(folder.Substring(0, 1));
                            node = new TreeNode(drive.VolumeLabel + " (" + key + ")", 0, 1);
                            node.Name = key;
                            // The drive node keeps the backup root of the first job that uses that
                            // drive; later jobs on the same drive do not change it.
                            node.Tag = j.BackupDirectory;
                            this.treeDirectories.Nodes.Add(node);
                        }
                        string parentKey = key;

                        if (new DirectoryInfo(folder).Parent != null)
                        {
                            DirectoryInfo parentDir = new DirectoryInfo(folder).Parent;
                            if (parentDir.Parent != null)
                            {
                                // The middle node is given no Tag, so NodeClick returns at once
                                // for it and GetFileInfo keeps the restore button disabled when it
                                // is selected.
                                node = new TreeNode(new DirectoryInfo(folder).Parent.Name, 2, 3);
                                node.Name = j.BackupDirectory + "\\" + node.Text.Substring(0, 1) + "\\" + node.Text;
                                // A middle node is added only once per name under its drive, so
                                // two folders under C:\Data share one Data node.
                                if (this.treeDirectories.Nodes[parentKey].Nodes[node.Name] == null)
                                    this.treeDirectories.Nodes[parentKey].Nodes.Add(node);
                                // Later children are attached under this middle node, found by
                                // name through Find.
                                parentKey = node.Name;
                                if (parentDir.Parent != null)
                                    parentDir = parentDir.Parent;
                            }
                        }
                        node = new TreeNode(new DirectoryInfo(folder).Name + " (" + j.JobName + ")", 2, 3);
                        // On Windows the volume separator is a colon, not the directory separator,
                        // so the drive letter becomes a folder and the path after C:\ is appended:
                        // C:\Data\Photos under E:\Backup gives E:\Backup\C\Data\Photos. Where both
                        // separators match, the folder path is appended to the backup root as it
                        // stands. OrigPath reverses this mapping.
                        node.Name = Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? j.BackupDirectory + folder : j.BackupDirectory + "\\" + folder.Substring(0, 1) + "\\" + folder.Substring(3);
                        // The backup root in Tag lets OrigPath map any node below back to its
                        // original path.
                        node.Tag = j.BackupDirectory;
                        // The duplicate check looks only among the direct children of the drive
                        // node, while the add below goes to whichever parent Find returns.
                        if (this.treeDirectories.Nodes[key].Nodes[node.Name] == null)
                        {
                            // Find searches every level for the parent's name, and the first match
                            // takes the leaf.
                            TreeNode parentNode = treeDirectories.Nodes.Find(parentKey, true)[0];
                            parentNode.Nodes.Add(node);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the directory restore panel and starts the busy animation: any earlier timer is
        /// disposed, and the new one first fires after 250 ms and then every 250 ms.
        /// </summary>
        void Watcher_OnDirectoryCopyStarted(object sender, EventArgs e)
        {
            this.SetVisibility(this.panelDirectoryRestore, true);
            if (timAni != null)
                timAni.Dispose();
            timAni = new System.Threading.Timer(new TimerCallback(this.timAni_Tick));
            timAni.Change(250, 250);
        }

        /// <summary>
        /// Stops the animation, shows the done image and names the restored folder by its last
        /// segment; a message of C:\Data\Photos shows Photos followed by the localized restored
        /// text.
        /// </summary>
        void Watcher_OnDirectoryCopyFinished(object sender, MessageEventArgs e)
        {
            timAni.Dispose();
            this.SetPictureBoxImage(this.pictureProgress, Resources.FolderRestoreOK);
            this.SetLabelText(this.lblDirectoryRestore, new DirectoryInfo(e.message).Name + " " + rm.GetString("msg_restored"));
        }

        /// <summary>
        /// Loads one log file into its list, skipping repaints between BeginUpdate and EndUpdate.
        /// Any exception while reading or adding empties the whole list rather than leaving part of
        /// it filled.
        /// </summary>
        private void FillLog(FillLogStruct fillLogStruct)
        {
            LocalFile lf = fillLogStruct.localFile;
            ListView lv = fillLogStruct.listView;

            lv.BeginUpdate();
            try
            {
                foreach (String line in lf.read())
                {
                    ListViewItem item = new ListViewItem();
                    // The first non-empty field becomes the item text and every field after it
                    // becomes a subitem, empty ones included: a delete line of timestamp;path;;
                    // yields a timestamp item with subitems path, empty and empty.
                    foreach (String subItem in line.Split(";".ToCharArray()))
                    {
                        if (item.Text.Length == 0)
                            item.Text = subItem;
                        else
                            item.SubItems.Add(subItem);
                    }

                    // Goes through AddListViewItem, so each row also moves focus to the list and
                    // scrolls it to the end.
                    this.AddListViewItem(lv, item);
                }
            }
            catch
            {
                lv.Items.Clear();
            }
            lv.EndUpdate();
        }

        /// <summary>
        /// Shows the counter sent with the event; format #,0 groups thousands with the current
        /// culture's separator, so 12345 shows as 12,345 under en-US. Any failure is ignored.
        /// </summary>
        void Mirror_OnFileCheckedEvent(object sender, MessageEventArgs e)
        {
            try
            {
                this.SetLabelText(this.lbFilesChecked, e.counter.ToString("#,0"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends the message to the exception list and to the exception log file as
        /// timestamp;message; failures are ignored so that reporting an error never raises another.
        /// </summary>
        void Mirror_OnExceptionEvent(object sender, MessageEventArgs e)
        {
            try
            {
                ListViewItem item = new ListViewItem(DateTime.Now.ToLocalTime().ToString());
                item.SubItems.Add(e.message);
                this.AddListViewItem(this.lstExceptionLog, item);
                this.exceptionLog.write(DateTime.Now.ToLocalTime() + ";" + e.message);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raises the delete count, shows it, and adds a row with timestamp and path to the list
        /// and to the delete log.
        /// </summary>
        void Mirror_OnFileDeleteEvent(object sender, MessageEventArgs e)
        {
            try
            {
                this.filesDeleted++;

                this.SetLabelText(this.lbFilesDeleted, filesDeleted.ToString("#,0"));

                ListViewItem item = new ListViewItem(DateTime.Now.ToLocalTime().ToString());
                item.SubItems.Add(e.message);
                this.AddListViewItem(this.lstDeleteLog, item);
                // The two trailing semicolons add two empty fields, which FillLog later reads back
                // as empty subitems.
                this.deleteLog.write(string.Format("{0};{1};;", DateTime.Now.ToLocalTime(), e.message));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raises the copy count and logs timestamp, path and size of the copied file. The count is
        /// raised before the size is read, so if reading the length throws, the count still grows
        /// but no row or log line is written.
        /// </summary>
        void Mirror_OnFileCopiedEvent(object sender, MessageEventArgs e)
        {
            try
            {
                FileInfo copiedFile = new FileInfo(e.message);

                this.filesCopied++;

                this.SetLabelText(this.lbFilesCopied, filesCopied.ToString("#,0"));

                ListViewItem item = new ListViewItem(DateTime.Now.ToLocalTime().ToString());
                item.SubItems.Add(e.message);
                // Integer division by 1024: 1,500,000 bytes shows as 1,464 KB, and files under
                // 1024 bytes show 0 KB.
                item.SubItems.Add(string.Format("{0:#,0} KB", copiedFile.Length / 1024));
                this.AddListViewItem(this.lstCopyLog, item);
                this.copyLog.write(string.Format("{0};{1};{2:#,0} KB", DateTime.Now.ToLocalTime(), e.message, copiedFile.Length / 1024));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each navigation button checks itself and unchecks the other five, and btnClearLog_Click
        /// relies on that to decide which log to clear. The copy view also shows the clear button
        /// and hides the restore panel.
        /// </summary>
        private void toolBtnCopy_Click(object sender, EventArgs e)
        {
            this.toolBtnCopy.Checked = true;
            this.toolBtnDelete.Checked = false;
            this.toolBtnException.Checked = false;
            this.toolStatistik.Checked = false;
            this.toolSettings.Checked = false;
            this.toolBtnArchive.Checked = false;

            this.lstCopyLog.Visible = true;
            this.lstDeleteLog.Visible = false;
            this.lstExceptionLog.Visible = false;
            this.panelStatistik.Visible = false;
            this.panelSettings.Visible = false;
            this.btnClearLog.Visible = true;
            this.panelRestore.Visible = false;

            // The guard keeps EnsureVisible from getting index -1 when the list is empty;
            // otherwise the list gets focus and scrolls to its newest row.
            if (this.lstCopyLog.Items.Count > 0)
            {
                this.lstCopyLog.Focus();
                this.lstCopyLog.EnsureVisible(this.lstCopyLog.Items.Count - 1);
            }
        }

        /// <summary>
        /// Switches to the delete log view and scrolls to its newest row when it has one.
        /// </summary>
        private void toolBtnDelete_Click(object sender, EventArgs e)
        {
            this.toolBtnCopy.Checked = false;
            this.toolBtnDelete.Checked = true;
            this.toolBtnException.Checked = false;
            this.toolStatistik.Checked = false;
            this.toolSettings.Checked = false;
            this.toolBtnArchive.Checked = false;

            this.lstCopyLog.Visible = false;
            this.lstDeleteLog.Visible = true;
            this.lstExceptionLog.Visible = false;
            this.panelStatistik.Visible = false;
            this.panelSettings.Visible = false;
            this.btnClearLog.Visible = true;
            this.panelRestore.Visible = false;

            if (this.lstDeleteLog.Items.Count > 0)
                this.lstDeleteLog.EnsureVisible(this.lstDeleteLog.Items.Count - 1);
        }

        /// <summary>
        /// Switches to the exception log view and scrolls to its newest row when it has one.
        /// </summary>
        private void toolBtnException_Click(object sender, EventArgs e)
        {
            this.toolBtnCopy.Checked = false;
            this.toolBtnDelete.Checked = false;
            this.toolBtnException.Checked = true;
            this.toolStatistik.Checked = false;
            this.toolSettings.Checked = false;
            this.toolBtnArchive.Checked = false;

            this.lstCopyLog.Visible = false;
            this.lstDeleteLog.Visible = false;
            this.lstExceptionLog.Visible = true;
            this.panelStatistik.Visible = false;
            this.panelSettings.Visible = false;
            this.btnClearLog.Visible = true;
            this.panelRestore.Visible = false;

            if (this.lstExceptionLog.Items.Count > 0)
                this.lstExceptionLog.EnsureVisible(this.lstExceptionLog.Items.Count - 1);
        }

        /// <summary>
        /// The statistics view hides the clear button, since no log is shown.
        /// </summary>
        private void toolStatistik_Click(object sender, EventArgs e)
        {
            this.toolBtnCopy.Checked = false;
            this.toolBtnDelete.Checked = false;
            this.toolBtnException.Checked = false;
            this.toolStatistik.Checked = true;
            this.toolSettings.Checked = false;
            this.toolBtnArchive.Checked = false;

            this.lstCopyLog.Visible = false;
            this.lstDeleteLog.Visible = false;
            this.lstExceptionLog.Visible = false;
            this.panelStatistik.Visible = true;
            this.panelSettings.Visible = false;
            this.btnClearLog.Visible = false;
            this.panelRestore.Visible = false;
        }

        /// <summary>
        /// The settings view hides every log list and the clear button.
        /// </summary>
        private void toolSettings_Click(object sender, EventArgs e)
        {
            this.toolBtnCopy.Checked = false;
            this.toolBtnDelete.Checked = false;
            this.toolBtnException.Checked = false;
            this.toolStatistik.Checked = false;
            this.toolSettings.Checked = true;
            this.toolBtnArchive.Checked = false;

            this.lstCopyLog.Visible = false;
            this.lstDeleteLog.Visible = false;
            this.lstExceptionLog.Visible = false;
            this.panelStatistik.Visible = false;
            this.panelSettings.Visible = true;
            this.panelRestore.Visible = false;
            this.btnClearLog.Visible = false;
        }

        /// <summary>
        /// Shows the restore panel with the archive tree and hides every log view.
        /// </summary>
        private void toolBtnArchive_Click(object sender, EventArgs e)
        {
            this.toolBtnCopy.Checked = false;
            this.toolBtnDelete.Checked = false;
            this.toolBtnException.Checked = false;
            this.toolStatistik.Checked = false;
            this.toolSettings.Checked = false;
            this.toolBtnArchive.Checked = true;

            this.lstCopyLog.Visible = false;
            this.lstDeleteLog.Visible = false;
            this.lstExceptionLog.Visible = false;
            this.panelStatistik.Visible = false;
            this.panelSettings.Visible = false;
            this.btnClearLog.Visible = false;
            this.panelRestore.Visible = true;
        }

        /// <summary>
        /// Clears the list and deletes the file of whichever log button is checked; when none of
        /// the three is checked, nothing happens. File.Delete does not throw for a missing file,
        /// and any other failure is only written to the console.
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            if (this.toolBtnCopy.CheckState == CheckState.Checked)
            {
                this.lstCopyLog.Items.Clear();
                try
                {
                    File.Delete(this.copyLog.FilePath);
                }
                catch (Exception exc)
                {
                    Console.WriteLine(exc.Message);
                }
            }
            else if (this.toolBtnDelete.CheckState == CheckState.Checked)
            {
                this.lstDeleteLog.Items.Clear();
                try
                {
                    File.Delete(this.deleteLog.FilePath);
                }
                catch (Exception exc)
                {
                    Console.WriteLine(exc.Message);
                }
            }
            else if (this.toolBtnException.CheckState == CheckState.Checked)
            {
                this.lstExceptionLog.Items.Clear();
                try
                {
                    File.Delete(this.exceptionLog.FilePath);
                }
                catch (Exception exc)
                {
                    Console.WriteLine(exc.Message);
                }
            }
        }

        /// <summary>
        /// Gives the file column whatever width the date and size columns leave: a 600-pixel panel
        /// with a 120 date and an 80 size column makes the copy file column 380, the delete file
        /// column 360 and, with a 120 date column, the exception column 460.
        /// </summary>
        private void panelLog_Resize(object sender, EventArgs e)
        {
            this.colCopyFile.Width = this.panelLog.Width - this.colCopyDate.Width - this.colCopySize.Width - 20;
            this.colDeleteFile.Width = this.colCopyFile.Width - 20;
            this.colException.Width = this.panelLog.Width - this.colExceptionDate.Width - 20;
        }

        /// <summary>
        /// The tooltip is set on the whole ListView, not on the item, so it shows the second column
        /// of the last hovered row (path or message), or its first column when the row has only
        /// one.
        /// </summary>
        private void log_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 300;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;

            if (e.Item.SubItems.Count > 1)
                this.toolTip1.SetToolTip((ListView)sender, e.Item.SubItems[1].Text);
            else
                this.toolTip1.SetToolTip((ListView)sender, e.Item.SubItems[0].Text);

        }

        #region CrossThreadCalls

        /// <summary>
        /// Each delegate matches one helper below, so that helper can hand itself to Invoke and run
        /// again on the thread that owns the control.
        /// </summary>
        private delegate void AddListViewItemCallback(ListView listview, ListViewItem item);

        private delegate void EnableControlCallback(Control control, bool enable);

        /// <summary>
        /// Pairs a log file with the list it fills, so one FillLog call carries both.
        /// </summary>
        public struct FillLogStruct
        {
            public LocalFile localFile;
            public ListView listView;
        }
        private delegate void SetLabelTextCallback(Label label, string text);

        private delegate void SetPictureBoxImageCallback(PictureBox picturebox, Image image);

        private delegate void SetProgressBarValueCallback(ProgressBar progressbar, int value);

        private delegate void SetVisibilityCallback(Control control, bool visible);

        /// <summary>
        /// Invokes through this control rather than the label, which works because both belong to
        /// the same UI thread; every exception, such as one after the control is disposed, is
        /// ignored.
        /// </summary>
        private void SetLabelText(Label label, String text)
        {
            try
            {
                if (label.InvokeRequired)
                {
                    SetLabelTextCallback d = new SetLabelTextCallback(this.SetLabelText);
                    this.Invoke(d, new object[] { label, text });
                }
                else
                {
                    label.Text = text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Invoke blocks the calling thread until the UI thread has applied the change.
        /// </summary>
        private void SetVisibility(Control control, bool visible)
        {
            if (control.InvokeRequired)
            {
                SetVisibilityCallback d = new SetVisibilityCallback(this.SetVisibility);
                control.Invoke(d, new object[] { control, visible });
            }
            else
            {
                control.Visible = visible;
            }
        }

        /// <summary>
        /// The value has to stay within the bar's Minimum and Maximum, or setting Value throws.
        /// </summary>
        private void SetProgressBarValue(ProgressBar progressbar, int value)
        {
            if (progressbar.InvokeRequired)
            {
                SetProgressBarValueCallback d = new SetProgressBarValueCallback(this.SetProgressBarValue);
                progressbar.Invoke(d, new object[] { progressbar, value });
            }
            else
            {
                progressbar.Value = value;
            }
        }

        private void EnableControl(Control control, bool enable)
        {
            if (control.InvokeRequired)
            {
                EnableControlCallback d = new EnableControlCallback(this.EnableControl);
                control.Invoke(d, new object[] { control, enable });
            }
            else
            {
                control.Enabled = enable;
            }
        }

        /// <summary>
        /// Refresh repaints the image at once instead of waiting for the next paint message.
        /// </summary>
        private void SetPictureBoxImage(PictureBox picturebox, Image image)
        {
            if (picturebox.InvokeRequired)
            {
                SetPictureBoxImageCallback d = new SetPictureBoxImageCallback(this.SetPictureBoxImage);
                picturebox.Invoke(d, new object[] { picturebox, image });
            }
            else
            {
                picturebox.Image = image;
                picturebox.Refresh();
            }
        }

        /// <summary>
        /// Adding a row moves focus to the list and scrolls to the new last row, so each logged
        /// event brings the newest entry into view.
        /// </summary>
        private void AddListViewItem(ListView listview, ListViewItem item)
        {
            if (listview.InvokeRequired)
            {
                AddListViewItemCallback d = new AddListViewItemCallback(this.AddListViewItem);
                this.Invoke(d, new object[] { listview, item });
            }
            else
            {
                listview.Focus();
                listview.Items.Add(item);
                listview.EnsureVisible(listview.Items.Count -1);
            }
        }
        #endregion

        /// <summary>
        /// Hover turns the button text black; leaving turns it white again.
        /// </summary>
        private void toolBtn_MouseEnter(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;
            tsb.ForeColor = Color.Black;
        }

        private void toolBtn_MouseLeave(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;
            tsb.ForeColor = Color.White;
        }

        /// <summary>
        /// Acts only when the chosen tag differs from the stored language: it saves the tag,
        /// switches the UI thread's culture and asks for a restart. The message is looked up after
        /// the switch, so it appears in the new language. The local ci hides the field, so restore
        /// threads started later still use the culture loaded at construction.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageComboItem ici = (ImageComboItem)this.cmbLanguage.Items[this.cmbLanguage.SelectedIndex];
            if (global::Cydedor.CLONEdir2.Properties.Settings.Default.Language != ici.Tag.ToString())
            {
                global::Cydedor.CLONEdir2.Properties.Settings.Default.Language = ici.Tag.ToString();
                global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();

                CultureInfo ci = new CultureInfo(global::Cydedor.CLONEdir2.Properties.Settings.Default.Language);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;

                MessageBox.Show(rm.GetString("msg_applicationneedsrestart"), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void chkAutostart_CheckedChanged(object sender, EventArgs e)
        {
            RegistryKey runKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");

            if (chkAutostart.Checked)
                runKey.SetValue("DataMirror", Application.ExecutablePath + " /minimized");
            else
            {
                try
                {
                    runKey.DeleteValue("DataMirror");
                }
                catch
                {
                }
            }
            runKey.Close();
        }

        /// <summary>
        /// Passes the data of the clicked link to Process.Start, which hands it to the shell.
        /// </summary>
        private void linkClonedir_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string target = e.Link.LinkData as string;
            System.Diagnostics.Process.Start(target);
        }

        /// <summary>
        /// Saves the slider position as the ProcessPriority setting and applies it right away.
        /// </summary>
        private void trackProcessPriority_ValueChanged(object sender, EventArgs e)
        {
            global::Cydedor.CLONEdir2.Properties.Settings.Default.ProcessPriority = this.trackProcessPriority.Value;
            global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();

            this.SetProcessPriority(this.trackProcessPriority.Value);
        }

        /// <summary>
        /// Maps slider positions to priority classes in reverse: 1 is High, 2 AboveNormal, 3 Normal
        /// and 4 BelowNormal. Any other value, and any failure to set the class, falls back to
        /// BelowNormal with its label.
        /// </summary>
        private void SetProcessPriority(int priority)
        {
            try
            {
                switch (priority)
                {
                    case 1:
                        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.High;
                        this.lbProcessPriorityValue.Text = rm.GetString("msg_high");
                        break;
                    case 2:
                        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.AboveNormal;
                        this.lbProcessPriorityValue.Text = rm.GetString("msg_abovenormal");
                        break;
                    case 3:
                        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.Normal;
                        this.lbProcessPriorityValue.Text = rm.GetString("msg_normal");
                        break;
                    case 4:
                        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.BelowNormal;
                        this.lbProcessPriorityValue.Text = rm.GetString("msg_belownormal");
                        break;
                    default:
                        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.BelowNormal;
                        this.lbProcessPriorityValue.Text = rm.GetString("msg_belownormal");
                        break;
                }
            }
            catch
            {
                Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.BelowNormal;
                this.lbProcessPriorityValue.Text = rm.GetString("msg_belownormal");
            }
        }

        /// <summary>
        /// Reverses the mapping used for tree node names. With root E:\Backup (length 9) and path
        /// E:\Backup\C\Data\Photos, count is 10, the character at 10 is C, and the rest from index
        /// 12 is Data\Photos, which gives C:\Data\Photos. Where the volume and directory separators
        /// match, it returns the tail from the root's length on, so /backup and /backup/home/x give
        /// /home/x. Paths no more than two characters longer than the root make Substring throw.
        /// </summary>
        public static string OrigPath(string backuppath, string backuproot)
        {
            int count = backuproot.Length + 1;

            string f = backuppath.Substring(count, 1);
            return Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? backuppath.Substring(count - 1) : f + ":\\" + backuppath.Substring(count + 2);
        }

        /// <summary>
        /// A single click lists the clicked node's backup contents, even before the selection
        /// changes.
        /// </summary>
        private void treeDirectories_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeClick(e.Node);
        }

        /// <summary>
        /// Relists one backup folder from disk and marks each entry by comparing it with its
        /// original. Untagged middle nodes and drive nodes (level 0) are skipped; the wait cursor
        /// is set before the level check.
        /// </summary>
        private void NodeClick(TreeNode treenode)
        {
            if (treenode.Tag == null)
                return;

            TreeNode newNode;
            TreeNode node = treenode;
            Cursor.Current = Cursors.WaitCursor;

            if(node.Level == 0)
                return;

           // Children are cleared first, so the list shows what is on disk now rather than what
           // was listed before.
           node.Nodes.Clear();

            // File nodes fail this test and skip the listing; only GetFileInfo below runs for
            // them.
            if (Directory.Exists(node.Name))
            {
                DirectoryInfo dir = new DirectoryInfo(node.Name);
                foreach (DirectoryInfo subDir in dir.GetDirectories())
                {
                    newNode = new TreeNode(subDir.Name, 2, 3);
                    // A backup subfolder whose original folder is gone is marked in red with the
                    // source missing text.
                    if (DirectoryComparer.Compare(OrigPath(subDir.FullName, node.Tag.ToString()), subDir.FullName) == DirectoryComparer.CompareResult.Directory1NotFound)
                    {
                        newNode.Text += " (" + rm.GetString("msg_sourcemissing") + ")";
                        newNode.ForeColor = Color.Red;
                    }

                    newNode.Name = subDir.FullName;
                    // Children inherit the backup root, so OrigPath works at any depth.
                    newNode.Tag = node.Tag;

                    if (node.Nodes[newNode.Name] == null)
                    {
                        node.Nodes.Add(newNode);
                    }
                    else
                    {
                        node.Nodes[newNode.Name].Text = newNode.Text;
                        node.Nodes[newNode.Name].Name = newNode.Name;
                        node.Nodes[newNode.Name].Tag = newNode.Tag;


                    }
                }

                // Files use image pair 4 and 5. Differ is marked blue, a missing original red and
                // OlderSameSize orange; any other result leaves the name unmarked.
                foreach (FileInfo file in dir.GetFiles())
                {
                    newNode = new TreeNode(file.Name, 4, 5);
                    newNode.Name = file.FullName;
                    newNode.Tag = node.Tag;

                    FileInfo origFile = new FileInfo(OrigPath(newNode.Name, newNode.Tag.ToString()));

                    switch (FileComparer.Compare(origFile.FullName, file.FullName))
                    {
                        case FileComparer.CompareResult.Differ:
                            newNode.Text += " (" + rm.GetString("msg_differs") + ")";
                            newNode.ForeColor = Color.Blue;
                            break;
                        case FileComparer.CompareResult.File1NotFound:
                            newNode.Text += " (" + rm.GetString("msg_sourcemissing") + ")";
                            newNode.ForeColor = Color.Red;
                            break;
                        case FileComparer.CompareResult.OlderSameSize:
                            newNode.Text += " (" + rm.GetString("msg_outdated") + ")";
                            newNode.ForeColor = Color.Orange;
                            break;
                    }

                    if (node.Nodes[newNode.Name] == null)
                    {
                        node.Nodes.Add(newNode);
                    }
                    else
                    {
                        node.Nodes[newNode.Name].Text = newNode.Text;
                        node.Nodes[newNode.Name].Name = newNode.Name;
                        node.Nodes[newNode.Name].Tag = newNode.Tag;
                        node.Nodes[newNode.Name].ForeColor = newNode.ForeColor;
                    }
                }

                // After a folder is listed the detail fields go back to dashes, since a folder has
                // no single size or date.
                this.lbCopySizeValue.Text = "-";
                this.lbCopySavedValue.Text = "-";
                this.lbOrigSizeValue.Text = "-";
                this.lbOrigSavedValue.Text = "-";
            }

            GetFileInfo(node);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Keyboard and mouse selection both refresh the details through GetFileInfo.
        /// </summary>
        private void treeDirectories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            GetFileInfo(e.Node);
        }

        /// <summary>
        /// For a file node, shows size and last write time of both the backup and the original; if
        /// reading the original throws, for instance because it is gone, the original fields hide
        /// and lbMissing shows. The restore button depends on the tree's current selection, not on
        /// the node passed in: it is disabled when there is no selection, a drive node is selected
        /// or the node has no Tag.
        /// </summary>
        private void GetFileInfo(TreeNode node)
        {

            if (File.Exists(node.Name))
            {
                try
                {
                    FileInfo copyFile = new FileInfo(node.Name);
                    FileInfo origFile = new FileInfo(OrigPath(node.Name, node.Tag.ToString()));

                    lbCopySizeValue.Text = string.Format("{0:#,0} KB", copyFile.Length / 1024);
                    lbCopySavedValue.Text = copyFile.LastWriteTime.ToString();

                    lbOrigSizeValue.Text = string.Format("{0:#,0} KB", origFile.Length / 1024);
                    lbOrigSavedValue.Text = origFile.LastWriteTime.ToString();

                    this.lbOrigSizeValue.Visible = true;
                    this.lbOrigSavedValue.Visible = true;
                    this.lbOrigSaved.Visible = true;
                    this.lbOrigSize.Visible = true;
                    this.lbMissing.Visible = false;
                }
                catch
                {
                    this.lbOrigSizeValue.Visible = false;
                    this.lbOrigSavedValue.Visible = false;
                    this.lbOrigSaved.Visible = false;
                    this.lbOrigSize.Visible = false;
                    this.lbMissing.Visible = true;
                }
            }

            if (this.treeDirectories.SelectedNode == null || this.treeDirectories.SelectedNode.Level == 0 || this.treeDirectories.SelectedNode.Tag == null)
                this.btRestore.Enabled = false;
            else
                this.btRestore.Enabled = true;
        }

        /// <summary>
        /// Yes restores to the original path from OrigPath, No asks for another target and Cancel
        /// does nothing. Files go through JunkCopy with progress events on this tab; folders go
        /// through Watcher.DirectoryCopy on a background thread. Afterwards the node gets focus
        /// again and is reset to its plain name in black.
        /// </summary>
        private void btRestore_Click(object sender, EventArgs e)
        {
            TreeNode selected = this.treeDirectories.SelectedNode;
            string source, destination;

            DialogResult res = MessageBox.Show(rm.GetString("msg_wantrestore") + "\n\n" + this.treeDirectories.SelectedNode.Name, rm.GetString("msg_restore"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (res == DialogResult.Cancel)
                return;

            source = this.treeDirectories.SelectedNode.Name;

            #region SourceIsFile
            if (File.Exists(source))
            {
                // Removing each handler before adding it keeps repeated restores from stacking
                // subscriptions; removing a delegate that is not subscribed does nothing.
                JunkCopy.OnCopyStartedEvent -= new JunkCopy.MessageEventHandler(this.jc_OnCopyStartedEvent);
                JunkCopy.OnCopyProgressChangedEvent -= new JunkCopy.MessageEventHandler(this.jc_OnCopyProgressChangedEvent);
                JunkCopy.OnCopyFinishedEvent -= new JunkCopy.MessageEventHandler(this.jc_OnCopyFinishedEvent);
                JunkCopy.OnCopyStartedEvent += new JunkCopy.MessageEventHandler(this.jc_OnCopyStartedEvent);
                JunkCopy.OnCopyProgressChangedEvent += new JunkCopy.MessageEventHandler(this.jc_OnCopyProgressChangedEvent);
                JunkCopy.OnCopyFinishedEvent += new JunkCopy.MessageEventHandler(this.jc_OnCopyFinishedEvent);
                try
                {
                    // Activated is cleared and saved before copying; the cancel and error branches
                    // here and the copy-finished handler set it back.
                    global::Cydedor.CLONEdir2.Properties.Settings.Default.Activated = false;
                    global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();

                    if (res == DialogResult.No)
                    {
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.FileName = new FileInfo(source).Name;

                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            destination = sfd.FileName;
                            // The backup file is the source and the chosen save path is the
                            // destination.
                            JunkCopy.Copy(source, destination);
                        }
                        else
                        {
                            global::Cydedor.CLONEdir2.Properties.Settings.Default.Activated = true;
                            global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();
                        }
                    }
                    else
                    {
                        destination = OrigPath(selected.Name, selected.Tag.ToString());
                        JunkCopy.Copy(source, destination);
                    }
                }
                catch (Exception ex)
                {
                    global::Cydedor.CLONEdir2.Properties.Settings.Default.Activated = true;
                    global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion
            else if (Directory.Exists(source))
            {
                try
                {
                    global::Cydedor.CLONEdir2.Properties.Settings.Default.Activated = false;
                    global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();

                    if (res == DialogResult.No)
                    {
                        FolderBrowserDialog fbd = new FolderBrowserDialog();
                        fbd.ShowNewFolderButton = true;
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            destination = fbd.SelectedPath;
                            // The folder copy runs on its own thread, which CopyDirectoryThread
                            // ends by setting Activated again.
                            Thread copyThread = new Thread(new ParameterizedThreadStart(CopyDirectoryThread));
                            DirectoryCopyParamStruct dcp = new DirectoryCopyParamStruct();
                            dcp.Source = source;
                            dcp.Destination = destination;
                            // A background thread does not keep the process alive at exit; it also
                            // gets the tab's stored culture for any text it produces.
                            copyThread.IsBackground = true;
                            copyThread.CurrentCulture = this.ci;
                            copyThread.CurrentUICulture = this.ci;
                            copyThread.Start(dcp);
                        }
                        else
                        {
                            global::Cydedor.CLONEdir2.Properties.Settings.Default.Activated = true;
                            global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();
                        }
                    }
                    else
                    {
                        destination = OrigPath(selected.Name, selected.Tag.ToString());
                        Thread copyThread = new Thread(new ParameterizedThreadStart(CopyDirectoryThread));
                        DirectoryCopyParamStruct dcp = new DirectoryCopyParamStruct();
                        dcp.Source = source;
                        dcp.Destination = destination;
                        copyThread.IsBackground = true;
                        copyThread.CurrentCulture = this.ci;
                        copyThread.CurrentUICulture = this.ci;
                        copyThread.Start(dcp);
                    }
                }
                catch (Exception ex)
                {
                    global::Cydedor.CLONEdir2.Properties.Settings.Default.Activated = true;
                    global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            this.treeDirectories.Focus();
            this.treeDirectories.SelectedNode = selected;
            // The node name without folders drops any status suffix such as differs or source
            // missing, and the black colour clears the status colour.
            selected.Text = new FileInfo(selected.Name).Name;
            selected.ForeColor = Color.Black;
        }


        /// <summary>
        /// Bundles source and target, because ParameterizedThreadStart passes a single object.
        /// </summary>
        private struct DirectoryCopyParamStruct
        {
            public string Source;
            public string Destination;
        }

        /// <summary>
        /// Runs on the worker thread; Activated is set and saved again once DirectoryCopy returns.
        /// </summary>
        private void CopyDirectoryThread(object param)
        {
            DirectoryCopyParamStruct p = (DirectoryCopyParamStruct)param;
            Watcher.DirectoryCopy(p.Source, p.Destination);

            global::Cydedor.CLONEdir2.Properties.Settings.Default.Activated = true;
            global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();
        }


        /// <summary>
        /// Waits one second on the calling thread, then checks the final percentage. At 100 it
        /// clears the attributes of both files and gives them the same last write time, then shows
        /// the done image and file name; any other percentage hides both progress panels. The
        /// finally block re-enables the button and tree and sets Activated on every outcome.
        /// </summary>
        private void jc_OnCopyFinishedEvent(object sender, JunkCopyEventArgs jcea)
        {
            try
            {
                System.Threading.Thread.Sleep(1000);
                if (jcea.progressPercentage == 100)
                {
                    DateTime time = DateTime.Now;
                    File.SetAttributes(jcea.destination, FileAttributes.Normal);
                    File.SetAttributes(jcea.source, FileAttributes.Normal);
                    File.SetLastWriteTime(jcea.source, time);
                    File.SetLastWriteTime(jcea.destination, time);

                    this.SetVisibility(this.panelFileRestore, false);
                    this.SetVisibility(this.panelDirectoryRestore, true);
                    this.SetPictureBoxImage(this.pictureProgress, Resources.fileRestoreOK);
                    this.SetLabelText(this.lblDirectoryRestore, new FileInfo(jcea.source).Name + " " + rm.GetString("msg_restored"));
                }
                else
                {
                    this.SetVisibility(this.panelFileRestore, false);
                    this.SetVisibility(this.panelDirectoryRestore, false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, rm.GetString("msg_copyerror"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.SetVisibility(this.panelFileRestore, false);
                this.SetVisibility(this.panelDirectoryRestore, false);
            }
            finally
            {
                this.EnableControl(this.btRestore, true);
                this.EnableControl(this.treeDirectories, true);

                global::Cydedor.CLONEdir2.Properties.Settings.Default.Activated = true;
                global::Cydedor.CLONEdir2.Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Passes the reported percentage straight to the bar.
        /// </summary>
        private void jc_OnCopyProgressChangedEvent(object sender, JunkCopyEventArgs jcea)
        {
            this.SetProgressBarValue(this.progressBarRestore, jcea.progressPercentage);
        }

        /// <summary>
        /// Locks the restore button and the tree so the selection cannot change during the copy,
        /// and shows the progress label and bar.
        /// </summary>
        private void jc_OnCopyStartedEvent(object sender, JunkCopyEventArgs jcea)
        {
            this.EnableControl(this.btRestore, false);
            this.EnableControl(this.treeDirectories, false);
            this.SetVisibility(this.lblProgress, true);
            this.SetVisibility(this.progressBarRestore, true);
        }

        /// <summary>
        /// A double-click restores only file nodes and acts on the tree's current selection;
        /// folders are restored through the button.
        /// </summary>
        private void treeDirectories_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if(File.Exists(e.Node.Name))
                this.btRestore_Click(this, new EventArgs());
        }

        /// <summary>
        /// Shows busy frames 1 to 7 for index values 0 to 6; at 7 it shows frame 0 and sets the
        /// index to -1, so the increment brings it back to 0 and the cycle has eight steps of 250
        /// ms. Any error goes to Mirror.OnException.
        /// </summary>
        private void timAni_Tick(object state)
        {
            try
            {
                switch (this.currentIco)
                {
                    case 0:
                        this.SetPictureBoxImage(this.pictureProgress, Resources.cd2_busy1_png);
                        break;
                    case 1:
                        this.SetPictureBoxImage(this.pictureProgress, Resources.cd2_busy2_png);
                        break;
                    case 2:
                        this.SetPictureBoxImage(this.pictureProgress, Resources.cd2_busy3_png);
                        break;
                    case 3:
                        this.SetPictureBoxImage(this.pictureProgress, Resources.cd2_busy4_png);
                        break;
                    case 4:
                        this.SetPictureBoxImage(this.pictureProgress, Resources.cd2_busy5_png);
                        break;
                    case 5:
                        this.SetPictureBoxImage(this.pictureProgress, Resources.cd2_busy6_png);
                        break;
                    case 6:
                        this.SetPictureBoxImage(this.pictureProgress, Resources.cd2_busy7_png);
                        break;
                    case 7:
                        this.currentIco = -1;
                        this.SetPictureBoxImage(this.pictureProgress, Resources.cd2_busy0_png);
                        break;
                }
                this.currentIco++;
            }
            catch (Exception ex)
            {
                Mirror.OnException(ex.Message);
            }
        }
    }
}

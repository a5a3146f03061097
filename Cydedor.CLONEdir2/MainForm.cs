/*
 * Runs the main window of a folder-mirroring tool. At startup it loads the saved jobs from a
 * binary file under local application data, first converting an older SOAP XML job file if one is
 * present, and shows a home tab followed by one tab per job. Two timers drive the work: timerJob
 * rereads the job file and queues auto-mirror jobs that are due, and timerQueue starts
 * JobQueue.ProcessThread on a background thread whenever the queue is not running. Mirror and
 * JunkCopy raise their events on other threads, so the handlers change controls only through the
 * Invoke-based helpers. The suspend, resume, terminate and activate actions only set
 * JobQueue.State, and closing the window only minimizes it, while a real exit goes through
 * btnExit_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using Telrarel.LanvoNor;
using Telrarel.LorleTia;
using Sunisoft.IrisSkin;



namespace Cydedor.CLONEdir2
{
	public class MainForm : Form
	{
		/// <summary>
		/// Brings the window to the front when it is restored from the tray; notifyIcon_DoubleClick
		/// ignores any failure of this call.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SetForegroundWindow(IntPtr hwnd);

		/// <summary>
		/// The single home tab, created by AddHomeTab before any job tab.
		/// </summary>
		HomeTab ht;
		/// <summary>
		/// Frame index 0 to 7 of the tray busy animation; timAni_Tick advances it and a terminate
		/// request resets it to 0.
		/// </summary>
		int currentIco = 0;
		//delegate to syncronize GUI before Invoking them (to prevent crossthreading errors) 
		delegate void EnableControlCallback(Control control, bool enable);
		delegate void EnableToolStripButtonCallback(ToolStrip strip, ToolStripButton button, bool enabled);
		delegate void EnableToolStripItemCallback(ToolStrip strip, ToolStripItem item, bool enabled);
		delegate void EnableTimerCallback(System.Windows.Forms.Timer timer, bool enabled);
		delegate void SetToolStripStatusLabelTextCallback(ToolStripStatusLabel label, string text);
		delegate void SetLabelTextCallback(Label label, string text);
		delegate void SetNotifyIconCallback(Icon icon);

		//holds a copy of current Jobs worked on
		private JobCollection _currentJobs = new JobCollection();

		/// <summary>
		/// Job strip item under the cursor, set when the context menu opens.
		/// </summary>
		private ToolStripItem clickedItem;

		/// <summary>
		/// Job file in the older XML format; the constructor converts it once and then deletes it.
		/// </summary>
		private LocalFile cdXML;
		/// <summary>
		/// Current binary job file; every job read and write in this form uses it, so edits saved
		/// by other code are picked up on the next read.
		/// </summary>
		private LocalFile cdDat;
		
		/// <summary>
		/// Culture taken from settings; it is applied to the UI thread and to every thread this
		/// form starts.
		/// </summary>
		private CultureInfo ci;

		private String localAppDataPath;
		/// <summary>
		/// Source of localized strings; toolSuspendJob_Click compares the button text with these
		/// strings, so the texts must match exactly.
		/// </summary>
		System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Cydedor.CLONEdir2.Properties.i18n", System.Reflection.Assembly.GetExecutingAssembly());

		/// <summary>
		/// Set on every command key; true only while the key being processed is Escape.
		/// </summary>
		bool isEscape = false;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem miExit;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Button btnSetBackupDir;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ToolStripMenuItem mPlayPause;
		private System.Windows.Forms.ToolStripMenuItem mTerminateJob;
		private System.Windows.Forms.ToolStripMenuItem mOpen;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton toolJobsExecute;
		private System.Windows.Forms.ToolStripButton toolAddNewJob;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolSuspendJob;
		private System.Windows.Forms.ToolStripButton toolTerminateJob;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel stripStatus;
		private System.Windows.Forms.ToolStripButton toolEnableDisableCD;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mDisableEnable;
		private System.Windows.Forms.ToolStrip toolStripJobs;
		private System.Windows.Forms.Panel panelTabs;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnClose;
		public System.Windows.Forms.Timer timerQueue;
		private System.Windows.Forms.Timer timAni;
		private Sunisoft.IrisSkin.SkinEngine skinEngine1;

		/// <summary>
		/// Set the culture before InitializeComponent so that the resources are applied in the
		/// chosen language.
		/// </summary>
		public MainForm()
		{
			// An empty or unknown Language setting throws here; the catch falls back to en-US and
			// saves it so the next start succeeds.
			try
			{
				ci = new CultureInfo(Properties.Settings.Default.Language);
			}
			catch { ci = new CultureInfo("en-US"); Properties.Settings.Default.Language = ci.Name; Properties.Settings.Default.Save(); }
			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;

			Console.WriteLine(DateTime.Now + ": InitializeComponent");
			InitializeComponent();

			Version v = new Version(Application.ProductVersion);
			this.Text = "DataMirror " + v.Major + "." + v.Minor;
			// These are static events, so the handlers run on whatever thread raises them, usually
			// a worker thread.
			Mirror.OnJobStartedEvent += new System.EventHandler(Mirror_OnJobStartedEvent);
			Mirror.OnJobExecutedEvent += new MessageEventHandler(Mirror_OnJobExecutedEvent);
			Mirror.OnFileCheckedEvent += new MessageEventHandler(Mirror_OnFileCheckedEvent);
			JunkCopy.OnCopyStartedEvent += new JunkCopy.MessageEventHandler(JunkCopy_OnCopyStartedEvent);
			JunkCopy.OnCopyFinishedEvent += new JunkCopy.MessageEventHandler(JunkCopy_OnCopyFinishedEvent);
			// The queue starts stopped, so the first timerQueue tick starts a processing thread.
			JobQueue.State = QueueProcessState.Stopped;

			//General settings
			EnableClonedir(Properties.Settings.Default.Activated);
			// Folder that holds both job files.
			localAppDataPath = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\DataMirror";
			cdXML = new LocalFile(localAppDataPath + @"\DataMirrorjobs.xml", true);
			cdDat = new LocalFile(localAppDataPath + @"\DataMirrorjobs.dat", true);

			//convert Jobs from former version to new format Version 1.05 -->1.06
			if (File.Exists(cdXML.FilePath))
			{
				// Each old ClonedirJob is copied field by field into a new Job; the interval type
				// is mapped by three separate checks, and a value none of them matches keeps the
				// Job default.
				ClonedirJobCollection cdc = (ClonedirJobCollection)Serialize.Read(cdXML.FilePath, Serialize.FormatterType.SoapFormatter);
				JobCollection jc = new JobCollection();
				foreach (ClonedirJob cj in cdc.Clondirjobs)
				{
					Job j = new Job();
					j.AutoMirror = cj.AutoMirror;
					j.BackupDirectory = cj.BackupDirectory;
					j.BackupIntervall = cj.BackupIntervall;
					j.ExcludePattern = cj.ExcludePattern;
					if (cj.IntervallType == ClonedirJob.JobIntervallType.CopyAfterMinutes)
						j.IntervallType = Job.JobIntervallType.CopyAfterMinutes;
					if (cj.IntervallType == ClonedirJob.JobIntervallType.CopyDaily)
						j.IntervallType = Job.JobIntervallType.CopyDaily;
					if (cj.IntervallType == ClonedirJob.JobIntervallType.CopyImmediately)
						j.IntervallType = Job.JobIntervallType.CopyImmediately;
					j.JobGUID = cj.JobGUID;
					j.JobName = cj.JobName;
					j.LastExecutedAt = cj.LastExecutedAt;
					j.MirrorDirectories = cj.MirrorDirectories;
					j.RemoveAfterDays = cj.RemoveAfterDays;
					j.ScheduledAt = cj.ScheduledAt;
					jc.Clondirjobs.Add(j);
				}

				// Writes the converted jobs to the binary file, then deletes the XML so this
				// conversion runs only on the first start after the format change.
				Serialize.Write(jc, cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
				File.Delete(cdXML.FilePath);
			}

			// A null result is handled as no usable file; an empty collection is then written so
			// that later reads find a file.
			JobCollection jobs = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
			if (jobs == null)
			{
				jobs = new JobCollection();
				Serialize.Write(jobs, cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
			}

			// The home tab must be added first: other methods treat item 0 of toolStripJobs as the
			// home button and skip it.
			AddHomeTab();
			foreach (Job j in jobs.Clondirjobs)
				AddJobTab(j, false);

			// When mirroring is deactivated, the notice is shown on a background thread so the
			// constructor does not wait for it.
			if (!Properties.Settings.Default.Activated)
			{
				ThreadStart ts = new ThreadStart(FadeInDeactiveNotification);
				Thread t = new Thread(ts);
				t.CurrentCulture = ci;
				t.CurrentUICulture = ci;
				t.IsBackground = true;
				t.Start();
			}
		}

		/// <summary>
		/// Exit stays disabled while a copy runs and is enabled again when it finishes;
		/// EnableControl marshals the change to the UI thread.
		/// </summary>
		void JunkCopy_OnCopyStartedEvent(object sender, JunkCopyEventArgs cde)
		{
			EnableControl(btnExit, false);
		}
		void JunkCopy_OnCopyFinishedEvent(object sender, JunkCopyEventArgs cde)
		{
			EnableControl(btnExit, true);
		}

		/// <summary>
		/// Hit-tests the job strip at the cursor's form-relative X and a fixed Y of 7, so only the
		/// horizontal position counts; the menu is cancelled over empty space or over the home
		/// button.
		/// </summary>
		void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.Drawing.Point p = this.PointToClient(Cursor.Position);
			clickedItem = toolStripJobs.GetItemAt(p.X, 7);

			if (clickedItem == null)
				e.Cancel = true;
			else
				if (clickedItem == toolStripJobs.Items[0])
					e.Cancel = true;
		}

		/// <summary>
		/// Shows the worker's per-file message in the status bar.
		/// </summary>
		void Mirror_OnFileCheckedEvent(object sender, MessageEventArgs e)
		{
			SetToolStripStatusLabelText(stripStatus, e.message);
		}

		/// <summary>
		/// Turns on the tray animation and enables suspend and terminate in both the toolbar and
		/// the tray menu.
		/// </summary>
		void Mirror_OnJobStartedEvent(object sender, System.EventArgs e)
		{
			//calling EnableButtons if the GUI is not initialized yet (coming from systray)
			//throws an exception, so we catch it here
			try
			{
				EnableTimer(timAni, true);
				EnableToolsStripButton(toolStrip, toolSuspendJob, true);
				EnableToolsStripButton(toolStrip, toolTerminateJob, true);

				EnableToolStripItem(toolStrip, contextMenu.Items["mPlayPause"], true);
				EnableToolStripItem(toolStrip, contextMenu.Items["mTerminateJob"], true);
			}
			catch { };
		}

		/// <summary>
		/// Undoes Mirror_OnJobStartedEvent: disables suspend and terminate, stops the animation,
		/// sets the idle icon and clears the status text.
		/// </summary>
		void Mirror_OnJobExecutedEvent(object sender, MessageEventArgs e)
		{
			try
			{
				Console.WriteLine("OnJobExecutedEvent in MainForm: " + e.message);
				EnableToolsStripButton(toolStrip, toolSuspendJob, false);
				EnableToolsStripButton(toolStrip, toolTerminateJob, false);

				EnableToolStripItem(toolStrip, contextMenu.Items["mPlayPause"], false);
				EnableToolStripItem(toolStrip, contextMenu.Items["mTerminateJob"], false);

				EnableTimer(timAni, false);
				
				SetNotifyIcon(Properties.Resources.cd2_busy0);
				SetToolStripStatusLabelText(stripStatus, " ");
			}
			catch(Exception ex) { Console.WriteLine("1: " + ex.Message); }
		}


		/// <summary>
		/// Off the UI thread, calls itself again through this.Invoke with the same arguments; on
		/// the UI thread it sets Enabled directly.
		/// </summary>
		private void EnableToolStripItem(ToolStrip strip, ToolStripItem item, bool enabled)
		{

			if (strip.InvokeRequired)
			{
				EnableToolStripItemCallback d = new EnableToolStripItemCallback(EnableToolStripItem);
				this.Invoke(d, new object[] { strip, item, enabled });
			}
			else
			{
				item.Enabled = enabled;
			}

		}

		/// <summary>
		/// Tests InvokeRequired on the button's current parent, because a ToolStripButton is not a
		/// Control.
		/// </summary>
		private void EnableToolsStripButton(ToolStrip strip, ToolStripButton button, bool enabled)
		{

			if (button.GetCurrentParent().InvokeRequired)
			{
				EnableToolStripButtonCallback d = new EnableToolStripButtonCallback(EnableToolsStripButton);
				this.Invoke(d, new object[] { strip, button, enabled });
			}
			else
			{
				button.Enabled = enabled;
			}

		}

		/// <summary>
		/// Same marshalling pattern as above; the status label's parent strip decides whether
		/// Invoke is needed.
		/// </summary>
		private void SetToolStripStatusLabelText(ToolStripStatusLabel label, string text)
		{

			if (label.GetCurrentParent().InvokeRequired)
			{
				SetToolStripStatusLabelTextCallback d = new SetToolStripStatusLabelTextCallback(SetToolStripStatusLabelText);
				this.Invoke(d, new object[] { label, text });
			}
			else
			{
				label.Text = text;
			}

		}

		private void SetLabelText(Label label, string text)
		{

			if (label.InvokeRequired)
			{
				SetLabelTextCallback d = new SetLabelTextCallback(SetLabelText);
				this.Invoke(d, new object[] { label, text });
			}
			else
			{
				label.Text = text;
			}

		}


		/// <summary>
		/// NotifyIcon is not a Control, so the form's own thread check is used.
		/// </summary>
		private void SetNotifyIcon(Icon icon)
		{

			if (this.InvokeRequired)
			{
				SetNotifyIconCallback d = new SetNotifyIconCallback(SetNotifyIcon);
				this.Invoke(d, new object[] { icon });
			}
			else
			{
				notifyIcon.Icon = icon;
			}

		}


		/// <summary>
		/// Creates the home button with trimmed localized text and an image, and adds a HomeTab to
		/// the panel.
		/// </summary>
		private void AddHomeTab()
		{
			ToolStripButton stripButton = new ToolStripButton(rm.GetString("msg_home").Trim());
			stripButton.Image = Properties.Resources.info1;
			stripButton.Click += new System.EventHandler(stripButton_Click);
			stripButton.AutoSize = true;
			stripButton.ImageAlign = ContentAlignment.MiddleCenter;
			stripButton.Padding = new Padding(20, 0, 0, 0);
			stripButton.Margin = new Padding(0, 1, 0, 2);
			stripButton.MergeIndex = -1;
			stripButton.Alignment = ToolStripItemAlignment.Left;
			ht = new HomeTab();
			panelTabs.Controls.Add(ht);

			toolStripJobs.Items.Add(stripButton);
		}


		/// <summary>
		/// Shows only the HomeTab and hides every other tab in the panel.
		/// </summary>
		private void stripButton_Click(object sender, EventArgs e)
		{
			foreach (Control c in panelTabs.Controls)
				c.Visible = c.GetType() == typeof(HomeTab);

		}


		/// <summary>
		/// With setfocus, hides every tab and unchecks every strip item first so that the new job's
		/// tab becomes the only visible, checked one; otherwise the tab is added hidden.
		/// </summary>
		private void AddJobTab(Job Clonedirjob, bool setfocus)
		{
			if (setfocus)
			{
				foreach (Control c in panelTabs.Controls)
					c.Visible = false;

				// Casts every item to ToolStripButton while unchecking.
				foreach (ToolStripButton tsb in toolStripJobs.Items)
					tsb.Checked = false;
			}

			JobTab jobTab = new JobTab(Clonedirjob);
			JobTab.OnJobDeleted += new System.EventHandler(jobTab_OnDeleteClickedEvent);
			jobTab.OnRenameClickedEvent += new EventHandler(jobTab_OnRenameClickedEvent);
			jobTab.Visible = setfocus;//setGuiValues done here
			panelTabs.Controls.Add(jobTab);

			// Each job gets a strip button bound to the same job; the two are matched later
			// through their job GUIDs.
			JobStripButton stripButton = new JobStripButton(Clonedirjob);
			stripButton.Checked = setfocus;
			stripButton.Click += new System.EventHandler(jobStripButton_Click);
			stripButton.Width = 130;	//max 12 Chars per single row
			toolStripJobs.Items.Add(stripButton);

			// Cross-link that lets ReAttachJobTab put this exact button back after a rename.
			jobTab.JobStripButton = stripButton;
		}

		/// <summary>
		/// Replaces the job's strip button with an editable ToolStripTextBox at the same index. The
		/// text box Tag holds the job GUID as a string so ReAttachJobTab can find the tab again.
		/// For example, with items [Home, A, B], renaming B gives index 2, so B is removed and the
		/// text box is inserted at 2. If a text box already exists, that rename is finished instead
		/// and no new one starts.
		/// </summary>
		private void jobTab_OnRenameClickedEvent(object sender, EventArgs e)
		{
			JobTab jobTab = (JobTab)sender;
			int index = 0;
			string oldText = "";
			Guid guid = new Guid();
			foreach (object o in toolStripJobs.Items)
			{
				// Index 0 is the home button and is skipped.
				if (index > 0)
				{
					//Only one job can be renamed at a time (multiple clicks)!
					if (o.GetType() == typeof(ToolStripTextBox))
					{
						ReAttachJobTab((ToolStripTextBox)o, index);
						return;
					}

					JobStripButton jsb = (JobStripButton)o;

					if (jobTab.JobGuid == jsb.JobGuid)
					{
						oldText = jsb.Text;
						guid = jsb.JobGuid;
						break;
					}
				}
				index++;
			}
			toolStripJobs.Items.RemoveAt(index);

			ToolStripTextBox tstb = new ToolStripTextBox();
			tstb.Text = oldText;
			tstb.Tag = guid.ToString();
			jobTab.ToolStripTextBox = tstb;

			toolStripJobs.Items.Insert(index, tstb);

			// Selects the strip before focusing so that the text box can take keyboard focus and
			// its text is selected for overwriting.
			toolStripJobs.Select();

			tstb.Focus();
			tstb.SelectAll();
		}

		/// <summary>
		/// Enter confirms and Escape cancels an open rename; base processing still runs for every
		/// key.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			isEscape = (keyData == Keys.Escape);
			if (isEscape || keyData == Keys.Return)
			{
				int index = 0;
				foreach (object o in toolStripJobs.Items)
				{
					if (o.GetType() == typeof(ToolStripTextBox))
					{
						ReAttachJobTab((ToolStripTextBox)o, index, isEscape);
						break;
					}
					index++;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}


		/// <summary>
		/// Finds the JobTab whose GUID equals the text box Tag, puts the saved button back at the
		/// text box's index, and then removes and disposes the text box. On cancel the box text is
		/// reset to the button's text first.
		/// </summary>
		private void ReAttachJobTab(ToolStripTextBox textbox, int index, bool cancel)
		{
			//Only text changes will be added
			foreach (Control c in panelTabs.Controls)
			{
				if (c.GetType() == typeof(JobTab))
				{
					JobTab jobTab = (JobTab)c;
					if (jobTab.JobGuid == new Guid(textbox.Tag.ToString()))
					{
						JobStripButton jTab = jobTab.JobStripButton;
						if (cancel)
							jobTab.ToolStripTextBox.Text = jobTab.JobStripButton.Text;
						jTab.Checked = true;
						jTab.Click += new System.EventHandler(jobStripButton_Click);
						jTab.Width = 130;	//max 12 Chars per single row
						toolStripJobs.Items.Insert(index, jTab);
						toolStripJobs.Items.Remove(textbox);
						textbox.Dispose();	//Mono paints a removed text box and fails
						break;
					}
				}
			}
		}

		/// <summary>
		/// Confirms the rename, i.e. reattaches without cancelling.
		/// </summary>
		private void ReAttachJobTab(ToolStripTextBox textbox, int index)
		{
			ReAttachJobTab(textbox, index, false);		
			
		}

		/// <summary>
		/// Starts at 1 to skip the home button, finishing any open rename on the way. It removes
		/// the strip button with the deleted job's GUID, disposes the tab, and returns to the home
		/// tab, which it finds by the control name "HomeTab".
		/// </summary>
		private void jobTab_OnDeleteClickedEvent(object sender, System.EventArgs e)
		{
			JobTab jobTab = (JobTab)sender;
			for(int i = 1; i < toolStripJobs.Items.Count; i++)
			{
				if (toolStripJobs.Items[i].GetType() == typeof(ToolStripTextBox))
				{
					ToolStripTextBox tstb = (ToolStripTextBox)toolStripJobs.Items[i];
					ReAttachJobTab(tstb, i);
				}
				JobStripButton jBtn = (JobStripButton)toolStripJobs.Items[i];
				if (jBtn.JobGuid == jobTab.JobGuid)
				{
					toolStripJobs.Items.Remove(jBtn);
					break;
				}
			}
			panelTabs.Controls.Remove(jobTab);
			jobTab.Dispose();
			panelTabs.Controls["HomeTab"].Visible = true;
			ToolStripButton tsb = (ToolStripButton)toolStripJobs.Items[0];
			tsb.Checked = true;
		}

		/// <summary>
		/// Hides every tab, then shows only the JobTab whose GUID matches the clicked button.
		/// </summary>
		private void jobStripButton_Click(object sender, System.EventArgs e)
		{
			JobStripButton jobStripButton = (JobStripButton)sender;
			foreach (Control c in panelTabs.Controls)
			{
				c.Visible = false;
				if (c.GetType() == typeof(JobTab))
				{
					JobTab jTab = (JobTab)c;
					//paint the corresponding tab
					if (jobStripButton.JobGuid == jTab.JobGuid)
					{
						jTab.Visible = true;
					}
				}
			}
		}

		private void btnMinimize_Click(object sender, System.EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Restores the window from the tray and shows the deactivation notice again when mirroring
		/// is off.
		/// </summary>
		private void notifyIcon_DoubleClick(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			this.Visible = true;
			this.ShowInTaskbar = true;
			
			try
			{
				SetForegroundWindow(this.Handle);
			}
			catch { }

			if (!Properties.Settings.Default.Activated)
			{
				ThreadStart ts = new ThreadStart(FadeInDeactiveNotification);
				Thread t = new Thread(ts);
				t.CurrentCulture = ci;
				t.CurrentUICulture = ci;
				t.IsBackground = true;
				t.Start();
			}
		}

		/// <summary>
		/// Asks for confirmation first. The tray icon is disposed before the exit thread starts so
		/// it does not remain after the process ends, and the UI thread waits up to 10 seconds for
		/// that thread.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(rm.GetString("msg_exit_text"), rm.GetString("msg_exit"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
			
			stripStatus.Text = "Shutting down. Please wait....";
			this.Refresh();
			notifyIcon.Dispose();
			ThreadStart ts = new ThreadStart(exitSeq);
			Thread t = new Thread(ts);
			t.Start(); //want to see exactly how much time our shutdown activity will take 
			t.Join(10000);  //block for up to 10 seconds waiting for that thread to complete
		}

		/// <summary>
		/// Hides the window to the tray instead of closing it.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
			WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Environment.Exit ends the whole process, including background job threads.
		/// </summary>
		private static void exitSeq()
		{
			Console.WriteLine("Asynchronous shutdown started");
			//full shutdown activity goes here
			Environment.Exit(0);
		}


		#region context menu: close, suspend and terminate job

		/// <summary>
		/// Each tray menu item forwards to the matching toolbar or window handler with null
		/// arguments; those handlers do not use their arguments.
		/// </summary>
		private void miExit_Click(object sender, EventArgs e)
		{
			btnExit_Click(null, null);
		}


		private void mPlayPause_Click(object sender, EventArgs e)
		{
			toolSuspendJob_Click(null, null);
		}


		private void mTerminateJob_Click(object sender, EventArgs e)
		{
			toolTerminateJob_Click(null, null);
		}

		private void mOpen_Click(object sender, EventArgs e)
		{
			notifyIcon_DoubleClick(null, null);
		}
		#endregion

		/// <summary>
		/// Fires every 50 seconds. A job is queued when it has AutoMirror set, is not
		/// CopyImmediately, and is due: Compare returns -1 or 0 when ScheduledAt is at or before
		/// now, and both are less than 1.
		/// </summary>
		private void timerJob_Tick(object sender, EventArgs e)
		{
			//Reread job file from update via Users
			JobCollection jobs = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
			if (jobs == null)
				return;

			foreach (Job job in jobs.Clondirjobs)
			{
				if (job.AutoMirror && job.IntervallType != Job.JobIntervallType.CopyImmediately)
				{
					//is the execution interval passed?
					if (DateTime.Compare(job.ScheduledAt, DateTime.Now) < 1)
						JobQueue.Add(job);
				}
			}
		}

		/// <summary>
		/// Every 500 ms, starts a new processing thread unless the queue reports Running.
		/// </summary>
		private void timerQueue_Tick(object sender, EventArgs e)
		{
			//State is possibly stopped, suspended and suspendrequested too
			//optimization: only activate timer while JobThreads aren't processing...
			if (JobQueue.State == QueueProcessState.Running)
				return;

			ThreadStart ts = new ThreadStart(JobQueue.ProcessThread);
			Thread t = new Thread(ts);
			t.IsBackground = true;
			t.CurrentCulture = ci;
			t.CurrentUICulture = ci;
			t.Start();
		}


		/// <summary>
		/// Queues every saved job, ignoring AutoMirror and the schedule.
		/// </summary>
		private void toolJobsExecute_Click(object sender, EventArgs e)
		{
			//Reread job file from update via Users
			JobCollection jobs = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
			if (jobs == null)
				return;
			foreach (Job job in jobs.Clondirjobs)
				JobQueue.Add(job);

		}


		/// <summary>
		/// Saves the new job, with its localized default name, a fresh GUID and AutoMirror on, to
		/// the file before its tab is added and focused.
		/// </summary>
		private void toolAddNewJob_Click(object sender, EventArgs e)
		{
			//Reread job file from update via Users
			JobCollection jobs = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
			if (jobs == null)
				jobs = new JobCollection();

			Job job = new Job(rm.GetString("msg_newjob"));
			job.JobGUID = Guid.NewGuid();
			job.AutoMirror = true;
			jobs.Clondirjobs.Add(job);
			Serialize.Write(jobs, cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);

			AddJobTab(job, true);
		}


		/// <summary>
		/// The button text holds the state. The suspend text requests a suspend and switches the
		/// toolbar, tray menu and icon to resume; the resume text does the reverse. Any other text
		/// changes nothing except refreshing the menu.
		/// </summary>
		private void toolSuspendJob_Click(object sender, EventArgs e)
		{
			if (toolSuspendJob.Text == rm.GetString("msg_suspendjob"))
			{

				JobQueue.State = QueueProcessState.SuspendRequested;
				toolSuspendJob.Text = rm.GetString("msg_resumejob");
				toolSuspendJob.Image = Properties.Resources.play_activ;
				mPlayPause.Image = Properties.Resources.play_activ;
				mPlayPause.Text = rm.GetString("msg_resumejob");
				notifyIcon.Icon = Properties.Resources.cd2_pause;
				EnableTimer(timAni, false);
			}
			else if (toolSuspendJob.Text == rm.GetString("msg_resumejob"))
			{
				JobQueue.State = QueueProcessState.ResumeRequested;
				toolSuspendJob.Text = rm.GetString("msg_suspendjob");
				toolSuspendJob.Image = Properties.Resources.pause_activ;
				mPlayPause.Image = Properties.Resources.pause_activ;
				mPlayPause.Text = rm.GetString("msg_suspendjob");
				notifyIcon.Icon = Properties.Resources.cd2_busy0;
				EnableTimer(timAni, true);
			}
			contextMenu.Refresh();

		}

		/// <summary>
		/// Requests an abort and resets both suspend controls to their suspend state and the
		/// animation to frame 0, so the next job starts from a clean UI.
		/// </summary>
		private void toolTerminateJob_Click(object sender, EventArgs e)
		{
			JobQueue.State = QueueProcessState.AbortRequested;
			notifyIcon.Icon = Properties.Resources.cd2_busy0;
			currentIco = 0;
			toolSuspendJob.Enabled = false;
			toolTerminateJob.Enabled = false;
			toolSuspendJob.Text = rm.GetString("msg_suspendjob");
			toolSuspendJob.Image = Properties.Resources.pause_activ;
			mPlayPause.Text = rm.GetString("msg_suspendjob");
			mPlayPause.Image = Properties.Resources.pause_activ;
			mPlayPause.Enabled = false;
			mTerminateJob.Enabled = false;

		}


		private void toolEnableDisableCD_Click(object sender, EventArgs e)
		{
			EnableClonedir(!Properties.Settings.Default.Activated);
		}


		/// <summary>
		/// Switching off resumes a suspended or suspending queue. The queue timer follows the flag,
		/// and the flag is saved to settings; the toolbar, tray menu and tray icon are updated to
		/// match.
		/// </summary>
		private void EnableClonedir(bool enable)
		{
			//if we disable, we have to resume a suspended job
			if (!enable)
			{
				if (JobQueue.State == QueueProcessState.Suspended || (JobQueue.State == QueueProcessState.SuspendRequested))
				{
					//resume the job...
					JobQueue.State = QueueProcessState.ResumeRequested;
				}
			}
			else
			{
				if (JobQueue.State == QueueProcessState.Running)
					JobQueue.State = QueueProcessState.SuspendRequested;
			}
			timerQueue.Enabled = enable;

			Properties.Settings.Default.Activated = enable;
			Properties.Settings.Default.Save();
			toolEnableDisableCD.Image = enable ? Properties.Resources.enable : Properties.Resources.disable;
			toolEnableDisableCD.Text = enable ? "Deactivate DataMirror" : "Activate DataMirror";
			mDisableEnable.Image = enable ? Properties.Resources.enable : Properties.Resources.disable;
			mDisableEnable.Text = enable ? "Deactivate DataMirror" : "Activate DataMirror";
			notifyIcon.Icon = enable ? Properties.Resources.cd2_busy0 : Properties.Resources.cd2_pause;
			notifyIcon.Text = enable ? "DataMirror is active" : "DataMirror is disabled";
		}

		private void mDisableEnable_Click(object sender, EventArgs e)
		{
			toolEnableDisableCD_Click(this, null);
		}


		/// <summary>
		/// Iterates over a copy of the items because ReAttachJobTab inserts and removes items
		/// during the loop. It unchecks all buttons and checks the clicked one; a failed cast is
		/// ignored.
		/// </summary>
		private void toolStripJobs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				int index = 0;
				foreach (ToolStripItem tsi in new System.Collections.ArrayList(toolStripJobs.Items))
				{
					if (tsi.GetType() == typeof(ToolStripTextBox))
					{
						ToolStripTextBox tstb = (ToolStripTextBox)tsi;
						ReAttachJobTab(tstb, index);
					}
					ToolStripButton tsb = (ToolStripButton)toolStripJobs.Items[index];
					tsb.Checked = false;
					index++;
				}

				ToolStripButton tsb1 = (ToolStripButton)e.ClickedItem;
				tsb1.Checked = true;
			}
			catch { }
		}

		#region language handling

		/// <summary>
		/// Saves the chosen culture from the item's Tag. Controls that already exist keep their
		/// text, so a restart is requested; the local ci hides the field, which stays unchanged.
		/// </summary>
		private void languageMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
			Properties.Settings.Default.Language = tsmi.Tag.ToString();
			Properties.Settings.Default.Save();
			CultureInfo ci = new CultureInfo(Properties.Settings.Default.Language);
			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;

			MessageBox.Show(rm.GetString("msg_applicationneedsrestart"), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		/// <summary>
		/// The argument "/minimized" starts the window in the tray. With no argument, index 1
		/// throws, the catch takes it, and the window keeps its designer state.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			Console.WriteLine(DateTime.Now + ": Loading MainForm");
			try
			{
				if (Environment.GetCommandLineArgs()[1].ToString() == "/minimized")
				{
					// On Unix both separators are '/', which marks the Mono path here.
					if (Path.VolumeSeparatorChar == Path.DirectorySeparatorChar) //Mono: a change of ShowInTaskbar recreates the window; hidden once shown, as Close does
						BeginInvoke(new EventHandler(btnClose_Click), this, EventArgs.Empty);
					else
					{
						WindowState = FormWindowState.Minimized;
						ShowInTaskbar = false;
					}
				}
				else
				{
					WindowState = FormWindowState.Normal;
					ShowInTaskbar = true;
				}
			}
			catch { }
		}

		/// <summary>
		/// Cancelling every close keeps the process alive in the tray; only exitSeq ends it.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			WindowState = FormWindowState.Minimized;
			e.Cancel = true;
			base.OnClosing(e);
		}


		/// <summary>
		/// Marshals through the control itself rather than the form.
		/// </summary>
		private void EnableControl(Control control, bool enabled)
		{
			if (control.InvokeRequired)
			{
				EnableControlCallback d = new EnableControlCallback(EnableControl);
				control.Invoke(d, new object[] { control, enabled });
			}
			else
			{
				control.Enabled = enabled;
			}
		}

		/// <summary>
		/// Timers are not controls, so the form's thread decides whether Invoke is needed.
		/// </summary>
		private void EnableTimer(System.Windows.Forms.Timer timer, bool enabled)
		{
			if (this.InvokeRequired)
			{
				EnableTimerCallback d = new EnableTimerCallback(EnableTimer);
				this.Invoke(d, new object[] { timer, enabled });
			}
			else
			{
				timer.Enabled = enabled;
			}
		}

		/// <summary>
		/// Cycles eight tray frames, busy1 to busy7 and then busy0. For example, currentIco 7 shows
		/// busy0 and (7 + 1) % 8 wraps it to 0; errors are reported through Mirror.OnException.
		/// </summary>
		private void timAni_Tick(object sender, EventArgs e)
		{
			try
			{
				switch (currentIco)
				{
					case 0:
						notifyIcon.Icon = Properties.Resources.cd2_busy1;
						break;
					case 1:
						notifyIcon.Icon = Properties.Resources.cd2_busy2;
						break;
					case 2:
						notifyIcon.Icon = Properties.Resources.cd2_busy3;
						break;
					case 3:
						notifyIcon.Icon = Properties.Resources.cd2_busy4;
						break;
					case 4:
						notifyIcon.Icon = Properties.Resources.cd2_busy5;
						break;
					case 5:
						notifyIcon.Icon = Properties.Resources.cd2_busy6;
						break;
					case 6:
						notifyIcon.Icon = Properties.Resources.cd2_busy7;
						break;
					case 7:
						notifyIcon.Icon = Properties.Resources.cd2_busy0;
						break;
				}
				currentIco = (currentIco + 1) % 8;
				this.Refresh();
			}
			catch (Exception ex)
			{
				Mirror.OnException(ex.Message);
			}

		}

		/// <summary>
		/// Shows the localized inactive notice through FadeForm; it is started on a background
		/// thread.
		/// </summary>
		public void FadeInDeactiveNotification()
		{
			FadeForm f = new FadeForm();
			f.FadeIn(rm.GetString("msg_inactivenotification"), 6000, 170, 70);
		}

		/// <summary>
		/// The components container owns the tray icon, context menu, timers and error provider, so
		/// disposing it releases them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// timerJob is a local variable that only the components container keeps; it is enabled
		/// with a 50 000 ms interval. timerQueue runs every 500 ms from the start, and timAni uses
		/// 500 ms but starts disabled. The tray icon uses contextMenu as its menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Timer timerJob;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mPlayPause = new System.Windows.Forms.ToolStripMenuItem();
			this.mTerminateJob = new System.Windows.Forms.ToolStripMenuItem();
			this.mDisableEnable = new System.Windows.Forms.ToolStripMenuItem();
			this.miExit = new System.Windows.Forms.ToolStripMenuItem();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnSetBackupDir = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolAddNewJob = new System.Windows.Forms.ToolStripButton();
			this.toolJobsExecute = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolSuspendJob = new System.Windows.Forms.ToolStripButton();
			this.toolTerminateJob = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolEnableDisableCD = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.stripStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripJobs = new System.Windows.Forms.ToolStrip();
			this.panelTabs = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.timerQueue = new System.Windows.Forms.Timer(this.components);
			this.timAni = new System.Windows.Forms.Timer(this.components);
			this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
			timerJob = new System.Windows.Forms.Timer(this.components);
			this.contextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.toolStrip.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerJob
			// 
			timerJob.Enabled = true;
			timerJob.Interval = 50000;
			timerJob.Tick += new System.EventHandler(this.timerJob_Tick);
			// 
			// folderBrowser
			// 
			resources.ApplyResources(this.folderBrowser, "folderBrowser");
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			resources.ApplyResources(this.notifyIcon, "notifyIcon");
			this.notifyIcon.ContextMenuStrip = this.contextMenu;
			this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
			// 
			// contextMenu
			// 
			this.contextMenu.AccessibleDescription = null;
			this.contextMenu.AccessibleName = null;
			resources.ApplyResources(this.contextMenu, "contextMenu");
			this.contextMenu.BackgroundImage = null;
			this.errorProvider.SetError(this.contextMenu, resources.GetString("contextMenu.Error"));
			this.contextMenu.Font = null;
			this.errorProvider.SetIconAlignment(this.contextMenu, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("contextMenu.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.contextMenu, ((int)(resources.GetObject("contextMenu.IconPadding"))));
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mOpen,
				this.mPlayPause,
				this.mTerminateJob,
				this.mDisableEnable,
				this.miExit});
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			// 
			// mOpen
			// 
			this.mOpen.AccessibleDescription = null;
			this.mOpen.AccessibleName = null;
			resources.ApplyResources(this.mOpen, "mOpen");
			this.mOpen.BackgroundImage = null;
			this.mOpen.Name = "mOpen";
			this.mOpen.ShortcutKeyDisplayString = null;
			this.mOpen.Click += new System.EventHandler(this.mOpen_Click);
			// 
			// mPlayPause
			// 
			this.mPlayPause.AccessibleDescription = null;
			this.mPlayPause.AccessibleName = null;
			resources.ApplyResources(this.mPlayPause, "mPlayPause");
			this.mPlayPause.BackgroundImage = null;
			this.mPlayPause.Image = Properties.Resources.pause_activ;
			this.mPlayPause.Name = "mPlayPause";
			this.mPlayPause.ShortcutKeyDisplayString = null;
			this.mPlayPause.Click += new System.EventHandler(this.mPlayPause_Click);
			// 
			// mTerminateJob
			// 
			this.mTerminateJob.AccessibleDescription = null;
			this.mTerminateJob.AccessibleName = null;
			resources.ApplyResources(this.mTerminateJob, "mTerminateJob");
			this.mTerminateJob.BackgroundImage = null;
			this.mTerminateJob.Image = Properties.Resources.stop_activ;
			this.mTerminateJob.Name = "mTerminateJob";
			this.mTerminateJob.ShortcutKeyDisplayString = null;
			this.mTerminateJob.Click += new System.EventHandler(this.mTerminateJob_Click);
			// 
			// mDisableEnable
			// 
			this.mDisableEnable.AccessibleDescription = null;
			this.mDisableEnable.AccessibleName = null;
			resources.ApplyResources(this.mDisableEnable, "mDisableEnable");
			this.mDisableEnable.BackgroundImage = null;
			this.mDisableEnable.Image = Properties.Resources.disable;
			this.mDisableEnable.Name = "mDisableEnable";
			this.mDisableEnable.ShortcutKeyDisplayString = null;
			this.mDisableEnable.Click += new System.EventHandler(this.mDisableEnable_Click);
			// 
			// miExit
			// 
			this.miExit.AccessibleDescription = null;
			this.miExit.AccessibleName = null;
			resources.ApplyResources(this.miExit, "miExit");
			this.miExit.BackgroundImage = null;
			this.miExit.Name = "miExit";
			this.miExit.ShortcutKeyDisplayString = null;
			this.miExit.Click += new System.EventHandler(this.miExit_Click);
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkRate = 400;
			this.errorProvider.ContainerControl = this;
			resources.ApplyResources(this.errorProvider, "errorProvider");
			// 
			// btnSetBackupDir
			// 
			this.btnSetBackupDir.AccessibleDescription = null;
			this.btnSetBackupDir.AccessibleName = null;
			resources.ApplyResources(this.btnSetBackupDir, "btnSetBackupDir");
			this.btnSetBackupDir.BackColor = System.Drawing.SystemColors.Control;
			this.btnSetBackupDir.BackgroundImage = null;
			this.errorProvider.SetError(this.btnSetBackupDir, resources.GetString("btnSetBackupDir.Error"));
			this.errorProvider.SetIconAlignment(this.btnSetBackupDir, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnSetBackupDir.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.btnSetBackupDir, ((int)(resources.GetObject("btnSetBackupDir.IconPadding"))));
			this.btnSetBackupDir.Name = "btnSetBackupDir";
			this.btnSetBackupDir.UseVisualStyleBackColor = false;
			// 
			// btnRemove
			// 
			this.btnRemove.AccessibleDescription = null;
			this.btnRemove.AccessibleName = null;
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
			this.btnRemove.BackgroundImage = null;
			this.errorProvider.SetError(this.btnRemove, resources.GetString("btnRemove.Error"));
			this.errorProvider.SetIconAlignment(this.btnRemove, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnRemove.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.btnRemove, ((int)(resources.GetObject("btnRemove.IconPadding"))));
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.UseVisualStyleBackColor = false;
			// 
			// btnAdd
			// 
			this.btnAdd.AccessibleDescription = null;
			this.btnAdd.AccessibleName = null;
			resources.ApplyResources(this.btnAdd, "btnAdd");
			this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdd.BackgroundImage = null;
			this.errorProvider.SetError(this.btnAdd, resources.GetString("btnAdd.Error"));
			this.errorProvider.SetIconAlignment(this.btnAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnAdd.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.btnAdd, ((int)(resources.GetObject("btnAdd.IconPadding"))));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = false;
			// 
			// toolStrip
			// 
			this.toolStrip.AccessibleDescription = null;
			this.toolStrip.AccessibleName = null;
			resources.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.BackColor = System.Drawing.Color.LightGray;
			this.toolStrip.BackgroundImage = null;
			this.errorProvider.SetError(this.toolStrip, resources.GetString("toolStrip.Error"));
			this.toolStrip.Font = null;
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.errorProvider.SetIconAlignment(this.toolStrip, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("toolStrip.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.toolStrip, ((int)(resources.GetObject("toolStrip.IconPadding"))));
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolAddNewJob,
				this.toolJobsExecute,
				this.toolStripSeparator1,
				this.toolSuspendJob,
				this.toolTerminateJob,
				this.toolStripSeparator2,
				this.toolEnableDisableCD});
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// 
			// toolAddNewJob
			// 
			this.toolAddNewJob.AccessibleDescription = null;
			this.toolAddNewJob.AccessibleName = null;
			resources.ApplyResources(this.toolAddNewJob, "toolAddNewJob");
			this.toolAddNewJob.BackgroundImage = null;
			this.toolAddNewJob.Image = Properties.Resources.add;
			this.toolAddNewJob.Name = "toolAddNewJob";
			this.toolAddNewJob.Click += new System.EventHandler(this.toolAddNewJob_Click);
			// 
			// toolJobsExecute
			// 
			this.toolJobsExecute.AccessibleDescription = null;
			this.toolJobsExecute.AccessibleName = null;
			resources.ApplyResources(this.toolJobsExecute, "toolJobsExecute");
			this.toolJobsExecute.BackgroundImage = null;
			this.toolJobsExecute.Image = Properties.Resources.sync;
			this.toolJobsExecute.Name = "toolJobsExecute";
			this.toolJobsExecute.Click += new System.EventHandler(this.toolJobsExecute_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AccessibleDescription = null;
			this.toolStripSeparator1.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolSuspendJob
			// 
			this.toolSuspendJob.AccessibleDescription = null;
			this.toolSuspendJob.AccessibleName = null;
			resources.ApplyResources(this.toolSuspendJob, "toolSuspendJob");
			this.toolSuspendJob.BackgroundImage = null;
			this.toolSuspendJob.Image = Properties.Resources.pause_activ;
			this.toolSuspendJob.Name = "toolSuspendJob";
			this.toolSuspendJob.Click += new System.EventHandler(this.toolSuspendJob_Click);
			// 
			// toolTerminateJob
			// 
			this.toolTerminateJob.AccessibleDescription = null;
			this.toolTerminateJob.AccessibleName = null;
			resources.ApplyResources(this.toolTerminateJob, "toolTerminateJob");
			this.toolTerminateJob.BackgroundImage = null;
			this.toolTerminateJob.Image = Properties.Resources.stop_activ;
			this.toolTerminateJob.Name = "toolTerminateJob";
			this.toolTerminateJob.Click += new System.EventHandler(this.toolTerminateJob_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AccessibleDescription = null;
			this.toolStripSeparator2.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// toolEnableDisableCD
			// 
			this.toolEnableDisableCD.AccessibleDescription = null;
			this.toolEnableDisableCD.AccessibleName = null;
			resources.ApplyResources(this.toolEnableDisableCD, "toolEnableDisableCD");
			this.toolEnableDisableCD.BackgroundImage = null;
			this.toolEnableDisableCD.Image = Properties.Resources.disable;
			this.toolEnableDisableCD.Name = "toolEnableDisableCD";
			this.toolEnableDisableCD.Click += new System.EventHandler(this.toolEnableDisableCD_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.AccessibleDescription = null;
			this.statusStrip1.AccessibleName = null;
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
			this.statusStrip1.BackgroundImage = null;
			this.errorProvider.SetError(this.statusStrip1, resources.GetString("statusStrip1.Error"));
			this.statusStrip1.Font = null;
			this.errorProvider.SetIconAlignment(this.statusStrip1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("statusStrip1.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.statusStrip1, ((int)(resources.GetObject("statusStrip1.IconPadding"))));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.stripStatus});
			this.statusStrip1.Name = "statusStrip1";
			// 
			// stripStatus
			// 
			this.stripStatus.AccessibleDescription = null;
			this.stripStatus.AccessibleName = null;
			resources.ApplyResources(this.stripStatus, "stripStatus");
			this.stripStatus.BackgroundImage = null;
			this.stripStatus.Name = "stripStatus";
			// 
			// toolStripJobs
			// 
			this.toolStripJobs.AccessibleDescription = null;
			this.toolStripJobs.AccessibleName = null;
			resources.ApplyResources(this.toolStripJobs, "toolStripJobs");
			this.toolStripJobs.BackColor = System.Drawing.Color.Orange;
			this.toolStripJobs.BackgroundImage = null;
			this.toolStripJobs.CanOverflow = false;
			this.errorProvider.SetError(this.toolStripJobs, resources.GetString("toolStripJobs.Error"));
			this.toolStripJobs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.errorProvider.SetIconAlignment(this.toolStripJobs, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("toolStripJobs.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.toolStripJobs, ((int)(resources.GetObject("toolStripJobs.IconPadding"))));
			this.toolStripJobs.MinimumSize = new System.Drawing.Size(130, 0);
			this.toolStripJobs.Name = "toolStripJobs";
			this.toolStripJobs.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripJobs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripJobs_ItemClicked);
			// 
			// panelTabs
			// 
			this.panelTabs.AccessibleDescription = null;
			this.panelTabs.AccessibleName = null;
			resources.ApplyResources(this.panelTabs, "panelTabs");
			this.panelTabs.BackgroundImage = null;
			this.errorProvider.SetError(this.panelTabs, resources.GetString("panelTabs.Error"));
			this.panelTabs.Font = null;
			this.errorProvider.SetIconAlignment(this.panelTabs, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelTabs.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.panelTabs, ((int)(resources.GetObject("panelTabs.IconPadding"))));
			this.panelTabs.Name = "panelTabs";
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.LightSlateGray;
			this.panel1.BackgroundImage = null;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.btnExit);
			this.panel1.Controls.Add(this.btnClose);
			this.errorProvider.SetError(this.panel1, resources.GetString("panel1.Error"));
			this.panel1.Font = null;
			this.errorProvider.SetIconAlignment(this.panel1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panel1.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.panel1, ((int)(resources.GetObject("panel1.IconPadding"))));
			this.panel1.Name = "panel1";
			// 
			// btnExit
			// 
			this.btnExit.AccessibleDescription = null;
			this.btnExit.AccessibleName = null;
			resources.ApplyResources(this.btnExit, "btnExit");
			this.btnExit.BackgroundImage = null;
			this.errorProvider.SetError(this.btnExit, resources.GetString("btnExit.Error"));
			this.btnExit.Font = null;
			this.errorProvider.SetIconAlignment(this.btnExit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnExit.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.btnExit, ((int)(resources.GetObject("btnExit.IconPadding"))));
			this.btnExit.Name = "btnExit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnClose
			// 
			this.btnClose.AccessibleDescription = null;
			this.btnClose.AccessibleName = null;
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.BackgroundImage = null;
			this.errorProvider.SetError(this.btnClose, resources.GetString("btnClose.Error"));
			this.btnClose.Font = null;
			this.errorProvider.SetIconAlignment(this.btnClose, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnClose.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.btnClose, ((int)(resources.GetObject("btnClose.IconPadding"))));
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// timerQueue
			// 
			this.timerQueue.Enabled = true;
			this.timerQueue.Interval = 500;
			this.timerQueue.Tick += new System.EventHandler(this.timerQueue_Tick);
			// 
			// timAni
			// 
			this.timAni.Interval = 500;
			this.timAni.Tick += new System.EventHandler(this.timAni_Tick);
			// 
			// skinEngine1
			// 
			this.skinEngine1.SerialNumber = "YOUR-IRISSKIN-SERIAL";
			this.skinEngine1.SkinFile = null;
			this.skinEngine1.SkinStreamMain = ((System.IO.Stream)(resources.GetObject("skinEngine1.SkinStreamMain")));
			// 
			// MainForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.BackgroundImage = null;
			this.Controls.Add(this.panelTabs);
			this.Controls.Add(this.toolStripJobs);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.statusStrip1);
			this.Font = null;
			this.Name = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.contextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

}

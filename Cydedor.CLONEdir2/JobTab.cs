/*
 * Edits one mirroring job inside a tab: the constructor copies a Job into the list, text, numeric,
 * radio and date controls, and each edit is written back by SaveJob. SaveJob reads the whole job
 * collection from a binary file under the local application data folder, adds or replaces the
 * entry keyed by the job's GUID, and writes the collection back. Static Mirror events for job
 * start, job finish and missing folders can arrive off the UI thread, so they update controls
 * through the Invoke helpers near the end. GetNextExecutionTime turns the chosen radio mode, the
 * time picker and the minute counter into the next run time. Immediate mode hands the job to a
 * Watcher instead of a schedule.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Reflection;
using Telrarel.LanvoNor;
using Telrarel.LorleTia;

namespace Cydedor.CLONEdir2
{	
	public class JobTab : System.Windows.Forms.UserControl
	{		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Source of every localized message and caption this tab shows, looked up by key with
		/// rm.GetString.
		/// </summary>
		private ResourceManager rm = new ResourceManager("Cydedor.CLONEdir2.Properties.i18n", Assembly.GetExecutingAssembly());
		/// <summary>
		/// Watch is called on it only in immediate mode. control_Click disposes it and sets it to
		/// null when another mode is picked, and creates a new one on demand; Dispose releases it
		/// if it is still set.
		/// </summary>
		private Watcher w = new Watcher(); 
		/// <summary>
		/// Packs source and destination into one value because ParameterizedThreadStart passes a
		/// single object to MoveDirectory.
		/// </summary>
		private struct DirectoryMoveParamStruct
		{
			public string Source;
			public string Destination;
		}
		/// <summary>
		/// Base folder for the job files; cdXML and cdDat are built from it in the constructor.
		/// </summary>
		private string localAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DataMirror";
		/// <summary>
		/// Only a scratch copy: SaveJob and the delete handler reload it from the file on every
		/// call, so its contents between calls mean nothing.
		/// </summary>
		private JobCollection jobCollection = new JobCollection();
		/// <summary>
		/// The job being edited. The constructor replaces this default instance with the caller's
		/// job, and the handlers change that object in place before writing it.
		/// </summary>
		private Job _job = new Job();
		/// <summary>
		/// Set once the job is deleted. SaveJob then returns early, so later Leave or Click events
		/// cannot write the removed job back into the file.
		/// </summary>
		private bool deleted = false;

		public event EventHandler OnRenameClickedEvent;
		/// <summary>
		/// Static, so every tab shares the subscriber list; SaveJob raises it with a null sender
		/// and null args.
		/// </summary>
		public static event EventHandler OnJobSaved;
		/// <summary>
		/// Raised by the delete handler with this tab as sender.
		/// </summary>
		public static event EventHandler OnJobDeleted;

		System.Windows.Forms.ToolStripTextBox toolStripTextBox;
		/// <summary>
		/// The setter hooks LostFocus on the box it is given, so a rename in that box is committed
		/// when focus leaves it.
		/// </summary>
		public System.Windows.Forms.ToolStripTextBox ToolStripTextBox
		{
			get { return toolStripTextBox; }
			set
			{
				toolStripTextBox = value;
				toolStripTextBox.LostFocus += new EventHandler(toolStripTextBox_LostFocus);
			}
		}

		/// <summary>
		/// Copying the text into the strip button raises jobStripButton_TextChanged when the text
		/// differs, and that handler writes the new name. SaveJob then writes the rest of the form.
		/// </summary>
		private void toolStripTextBox_LostFocus(object sender, EventArgs e)
		{
			jobStripButton.Text = toolStripTextBox.Text;
			SaveJob();
		}

		JobStripButton jobStripButton;
		/// <summary>
		/// The setter hooks TextChanged, which keeps lbJobname and the stored job name in step with
		/// the button caption.
		/// </summary>
		public JobStripButton JobStripButton
		{
			get { return jobStripButton; }
			set
			{
				jobStripButton = value;
				jobStripButton.TextChanged += new EventHandler(jobStripButton_TextChanged);
			}
		}

		System.Guid jobGuid;
		/// <summary>
		/// SaveJob copies this into _job.JobGUID before writing, so this value is the key used to
		/// find the job in the file.
		/// </summary>
		public System.Guid JobGuid
		{
			get { return jobGuid; }
			set { jobGuid = value; }
		}

		public JobTab(Job job) 
		{

			InitializeComponent();

			// These subscriptions are static and are removed in Dispose. While they remain, the
			// static events keep this tab reachable.
			Mirror.OnJobStartedEvent		+= new EventHandler(Mirror_OnJobStartedEvent);
			Mirror.OnJobExecutedEvent		+= new MessageEventHandler(Mirror_OnJobExecutedEvent);
			Mirror.OnDirectoryMissingEvent	+= new MessageEventHandler(Mirror_OnDirectoryMissingEvent);


			cdXML = new LocalFile(localAppDataPath + "\\DataMirrorjobs.xml", true);
			cdDat = new LocalFile(localAppDataPath + "\\DataMirrorjobs.dat", true);

			_job			= job;

			jobGuid				= _job.JobGUID;
			lbJobname.Text		= _job.JobName;
			// Stretches the tool strip over its parent's bounds, one pixel wider and taller.
			toolJobOps.Top		= toolJobOps.Parent.Top;
			toolJobOps.Left		= toolJobOps.Parent.Left;
			toolJobOps.Width	= toolJobOps.Parent.Width + 1;
			toolJobOps.Height	= toolJobOps.Parent.Height + 1;

			foreach(string sourceDir in _job.MirrorDirectories)
				lbSources.Items.Add(sourceDir);

			txtDestination.Text = _job.BackupDirectory;

			
			// GetNextExecutionTime runs here before executeDailyAt is assigned further down. In
			// daily mode the date shown comes from the picker's value at this moment, while the
			// time shown is the job's stored ScheduledAt.
			if(_job.IntervallType == Job.JobIntervallType.CopyImmediately)
				lbNextExecution.Text = rm.GetString("msg_immediateexecution");
			else
				lbNextExecution.Text = GetNextExecutionTime().DayOfWeek.ToString() + "\n" + GetNextExecutionTime().ToShortDateString() + "\n" + job.ScheduledAt.ToShortTimeString();


			// Only minutes-mode jobs load their interval; other modes keep the designer value of
			// 30.
			if(_job.IntervallType == Job.JobIntervallType.CopyAfterMinutes)
				nuMirrorInterval.Value = _job.BackupIntervall;


			// A null BackupDirectory is treated as a new job. It switches to minutes mode with 30
			// minutes, and the switch below then checks radioAfterMinutes.
			if(_job.BackupDirectory == null)
			{
				executeDailyAt.Value = DateTime.Now;
				_job.IntervallType = Job.JobIntervallType.CopyAfterMinutes;
				nuMirrorInterval.Value = 30;
			}
			else
			{
				// The picker throws ArgumentOutOfRangeException for values outside its MinDate and
				// MaxDate, such as an unset DateTime in year 1, so it falls back to the current
				// time.
				try
				{
					executeDailyAt.Value = _job.ScheduledAt;
				}
				catch
				{
					executeDailyAt.Value = DateTime.Now;
				}
			}

			// Year 1 is the default DateTime, meaning the job has never run.
			if(_job.LastExecutedAt.Year == 1)
				lbLastExecution.Text = "-";
			else
			{
				if(_job.IntervallType == Job.JobIntervallType.CopyImmediately)
					lbLastExecution.Text = rm.GetString("msg_immediateexecution");
				else
					lbLastExecution.Text = _job.LastExecutedAt.DayOfWeek.ToString() + "\n" + _job.LastExecutedAt.ToShortDateString() + "\n" + job.LastExecutedAt.ToShortTimeString();
			}

			// -1 means archive cleanup is off. SaveJob writes -1 back whenever the checkbox is
			// unchecked.
			if(_job.RemoveAfterDays == -1)
			{
				nuCleanInterval.Value	= 0;
				nuCleanInterval.Enabled = false;
				chkArchivCleansing.Checked = false;
			}
			else
			{
				chkArchivCleansing.Checked = true;
				nuCleanInterval.Value		= _job.RemoveAfterDays;
			}

			// Exclusion patterns are shown joined by ';'. SaveJob splits them on ';' again after
			// turning ',' into ';'.
			txtExcludes.Text = string.Join(";", (string[])_job.ExcludePattern.ToArray(typeof(string)));
			// A manual run is offered only for scheduled modes.
			toolBtnExecute.Enabled = !(_job.IntervallType == Job.JobIntervallType.CopyImmediately);

			// Setting Checked in code does not raise Click, so control_Click does not run here.
			// That is why immediate mode starts the watcher directly.
			switch (_job.IntervallType)
			{
				case Job.JobIntervallType.CopyImmediately:
					radioImmediately.Checked = true;
					w.Watch(_job);
					break;
				case Job.JobIntervallType.CopyDaily:
					radioDaily.Checked = true;
					break;
				case Job.JobIntervallType.CopyAfterMinutes:
					radioAfterMinutes.Checked = true;
					break;
			
			}

			// Marks an empty source list or an empty destination. It only warns and does not stop
			// the tab from loading.
			errorProvider.Clear();
			if (lbSources.Items.Count < 1 || txtDestination.Text.Length == 0)
			{
				if (lbSources.Items.Count < 1)
				{
					errorProvider.SetIconAlignment(this.lbSources, ErrorIconAlignment.BottomLeft);
					errorProvider.SetError(lbSources, rm.GetString("msg_fieldmustntbeempty"));
				}
				if (txtDestination.Text.Length == 0)
				{
					errorProvider.SetIconAlignment(this.txtDestination, ErrorIconAlignment.BottomLeft);
					errorProvider.SetError(txtDestination, rm.GetString("msg_fieldmustntbeempty"));
				}
			}

			// The button shows the opposite action: an active job offers "deactivate", an inactive
			// one offers "activate".
			toolBtnDeactivate.Image	= _job.AutoMirror ? Cydedor.CLONEdir2.Properties.Resources.disable : Cydedor.CLONEdir2.Properties.Resources.enable;
			toolBtnDeactivate.Text	= _job.AutoMirror ? rm.GetString("msg_deactivate") : rm.GetString("msg_activate");
			this.Dock = DockStyle.Fill;
		}	

		
		

		/// <summary>
		/// cde.message carries the missing path, compared without regard to case. A destination
		/// match takes precedence; otherwise the first matching source is flagged. SetErrorProvider
		/// is used because the event may be raised on a worker thread.
		/// </summary>
		private void Mirror_OnDirectoryMissingEvent(object sender, MessageEventArgs cde)
		{
			if(_job.BackupDirectory != null && _job.BackupDirectory.ToLower() == cde.message.ToLower())
			{
				SetErrorProvider(txtDestination, rm.GetString("msg_missingdirectory") + " " + cde.message);
			}
			else
			{
				foreach(string source in _job.MirrorDirectories)
				{
					if(source.ToLower() == cde.message.ToLower())
					{
						SetErrorProvider(lbSources, rm.GetString("msg_missingdirectory") + " " + cde.message);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Persists only the name. It reads the collection from the file, stores _job under its
		/// GUID and writes the file again, without SaveJob's validation or schedule update.
		/// </summary>
		private void jobStripButton_TextChanged(object sender, System.EventArgs e)
		{
			JobCollection jobCollection = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter); 
			_job.JobName				= jobStripButton.Text;
			lbJobname.Text				= this.JobStripButton.Text;
			jobCollection[_job.JobGUID] = _job;

			Serialize.Write(jobCollection, cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
		}


		/// <summary>
		/// Static event, so every open tab receives each job's completion. Only the tab owning the
		/// sender reschedules and stamps LastExecutedAt, and immediate jobs are never rescheduled.
		/// Every tab still writes its own _job entry back to the file. Any exception is passed to
		/// Mirror.OnException, and the error icons are cleared afterwards in every case.
		/// </summary>
		private void Mirror_OnJobExecutedEvent(object sender, MessageEventArgs cde)
		{
			//as soon as a job exec. has finished, the ExecuteJobAt property has 
			//to be updated to the next DateTime value that fits cl2 timewise restraints
			//the "last executed at" fiels has to be updated, too
			try
			{
				Job sndrJob		= (Job)sender;
				JobCollection jobCollection = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);

				if(sndrJob.JobGUID == this._job.JobGUID && _job.IntervallType != Job.JobIntervallType.CopyImmediately)
				{
					_job.ScheduledAt	= this.GetNextExecutionTime();
					_job.LastExecutedAt	= DateTime.Now;
					SetLabelText(this.lbNextExecution, _job.ScheduledAt.DayOfWeek.ToString() + "\n" + _job.ScheduledAt.ToShortDateString() + "\n" + _job.ScheduledAt.ToShortTimeString());
					SetLabelText(this.lbLastExecution, DateTime.Now.DayOfWeek.ToString() + "\n" + DateTime.Now.ToShortDateString() + "\n" + DateTime.Now.ToShortTimeString());			
				}

				jobCollection[_job.JobGUID] = _job;
				Serialize.Write(jobCollection, cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);

				if(sndrJob.JobGUID == this._job.JobGUID)
				{
					// Undoes the locking done in Mirror_OnJobStartedEvent, but only for the job
					// that finished.
					EnableToolsStripButton(this.toolJobOps, toolBtnExecute, !(_job.IntervallType == Job.JobIntervallType.CopyImmediately));
					EnableToolsStripButton(this.toolJobOps, toolBtnDelete, true);
					EnableRadio(this.radioAfterMinutes, true);
					EnableRadio(this.radioDaily, true);
					EnableRadio(this.radioImmediately, true);
				}			
			}
			catch(Exception ex)
			{Mirror.OnException(ex.Message);}

			ClearErrorProvider(this.errorProvider);
		}

		/// <summary>
		/// Locks the mode radios and the execute button while this tab's job runs. Exceptions, such
		/// as a sender that is not a Job failing the cast, are ignored.
		/// </summary>
		private void Mirror_OnJobStartedEvent(object sender, System.EventArgs e)
		{
			try
			{
				Job sndrJob		= (Job)sender;

				if(sndrJob.JobGUID == _job.JobGUID)
				{
					EnableRadio(this.radioAfterMinutes, false);
					EnableRadio(this.radioDaily, false);
					EnableRadio(this.radioImmediately, false);
					EnableToolsStripButton(this.toolJobOps, toolBtnExecute, false);
				}			
			}
			catch
			{}
		}
		#region buttons
		/// <summary>
		/// SaveJob must run before ShowSyncNowDialog, because the dialog checks
		/// _job.MirrorDirectories, which SaveJob refills from the list box.
		/// </summary>
		private void btAdd_Click(object sender, System.EventArgs e)
		{
			folderBrowser.Description	= rm.GetString("msg_choosesourcedirectory");
			if(folderBrowser.ShowDialog() == DialogResult.Cancel) return;
			lbSources.Items.Add(folderBrowser.SelectedPath);
			SaveJob();
			ShowSyncNowDialog();
		}

		/// <summary>
		/// Returns silently if any source folder or the destination is missing. Otherwise it asks,
		/// and on "yes" runs the sync on a background thread, which keeps the UI responsive and
		/// does not keep the process alive at exit.
		/// </summary>
		private void ShowSyncNowDialog()
		{
			foreach(string source in _job.MirrorDirectories)
				if(!Directory.Exists(source)) return;
			
			if(Directory.Exists(this.txtDestination.Text))
			{
				if(MessageBox.Show(rm.GetString("msg_syncronizenow"), "DataMirror", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
				ParameterizedThreadStart syncStarter	= new ParameterizedThreadStart(Watcher.SyncronizeFolders);
				Thread syncThread						= new Thread(syncStarter);
				syncThread.IsBackground					= true;
				syncThread.Start(_job);
			}
		}

		private void btRemove_Click(object sender, System.EventArgs e)
		{
			if(lbSources.SelectedItem == null) return;
			// Maps the source to its copy in the archive. On Windows, "C:\Data" with backup
			// "D:\Mirror" becomes "D:\Mirror\C\Data": the drive letter followed by the text after
			// "C:\". Where volume and directory separators are the same, "/home/x" becomes
			// Path.Combine(backup, "home/x").
			string removeDir	= Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? Path.Combine(_job.BackupDirectory, lbSources.SelectedItem.ToString().Substring(1)) : _job.BackupDirectory + "\\" + lbSources.SelectedItem.ToString().Substring(0,1) + "\\" + lbSources.SelectedItem.ToString().Substring(3);

			if(Directory.Exists(removeDir))
			{
				if(MessageBox.Show(rm.GetString("msg_removefoldersfromarchive"), "DataMirror", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{
						// If the delete fails, the method returns and the source stays in the
						// list. If the user answers "no", the archive is kept but the source is
						// still removed.
						Directory.Delete(removeDir, true);
					}
					catch(Exception error)
					{
						MessageBox.Show(error.Message, "DataMirror", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
			}

			lbSources.Items.Remove(lbSources.SelectedItem);
			SaveJob();
		}

		private void btBrowse_Click(object sender, System.EventArgs e)
		{
			folderBrowser.Description	= rm.GetString("msg_choosemirrordirectory");
			if(folderBrowser.ShowDialog() == DialogResult.Cancel) return;
			// txtDestination is read-only, so browsing is how its text changes. The assignment
			// raises txtDestination_TextChanged before SaveJob runs, while _job.BackupDirectory
			// still holds the old path that the move thread needs as its source.
			txtDestination.Text		= folderBrowser.SelectedPath;			
			SaveJob();
			ShowSyncNowDialog();
		}
		#endregion


		/// <summary>
		/// Validation icons are only shown; saving goes ahead even with empty fields.
		/// </summary>
		private void SaveJob()
		{
			if(deleted) return;
			jobCollection = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);

			if(jobCollection == null)
				jobCollection = new JobCollection();

			errorProvider.Clear();
			if (lbSources.Items.Count < 1)
			{
				errorProvider.SetIconAlignment(this.lbSources, ErrorIconAlignment.BottomLeft);
				errorProvider.SetError(lbSources, rm.GetString("msg_fieldmustntbeempty"));
			}
			if (txtDestination.Text.Length == 0)
			{
				errorProvider.SetIconAlignment(this.txtDestination, ErrorIconAlignment.BottomLeft);
				errorProvider.SetError(txtDestination, rm.GetString("msg_fieldmustntbeempty"));
			}

			// IntervallType must be set from the radios before GetNextExecutionTime runs, because
			// that method branches on it.
			_job.JobGUID			= jobGuid;
			if(radioAfterMinutes.Checked) _job.IntervallType	= Job.JobIntervallType.CopyAfterMinutes;
			if(radioDaily.Checked) _job.IntervallType	= Job.JobIntervallType.CopyDaily;
			if(radioImmediately.Checked) _job.IntervallType = Job.JobIntervallType.CopyImmediately;
		
			// In minutes mode with ScheduledAt still in year 1, this uses the stored
			// BackupIntervall, which is updated only a few lines below.
			_job.ScheduledAt			= this.GetNextExecutionTime();
			if(radioImmediately.Checked)
			{
				lbNextExecution.Text		= rm.GetString("msg_immediateexecution");
				lbLastExecution.Text		= rm.GetString("msg_immediateexecution");
			}
			else
			{
				lbNextExecution.Text		= _job.ScheduledAt.DayOfWeek.ToString() + "\n" + _job.ScheduledAt.ToShortDateString() + "\n" + _job.ScheduledAt.ToShortTimeString();
			}
					
			_job.BackupIntervall		= (int)nuMirrorInterval.Value;

			if(chkArchivCleansing.Checked)
				_job.RemoveAfterDays	= (int)nuCleanInterval.Value;
			else
				_job.RemoveAfterDays	= -1;

			_job.ExcludePattern.Clear();
			txtExcludes.Text = txtExcludes.Text.Replace(",", ";");
			// Empty text still yields one empty pattern, because splitting "" returns a single
			// empty string.
			string[] excludes = txtExcludes.Text.Split(";".ToCharArray());
			for( int i =0; i < excludes.Length; i++ )
			{
				_job.ExcludePattern.Add(excludes[i]);
			}

			// Sources are replaced wholesale, so the list box order becomes the stored order.
			_job.MirrorDirectories.Clear();
			foreach(string source in this.lbSources.Items)
				_job.MirrorDirectories.Add(source);

			_job.BackupDirectory		= txtDestination.Text;

			// Adds the job if its GUID is not in the file yet, otherwise overwrites the existing
			// entry.
			if(jobCollection[_job.JobGUID] == null)
			{
				jobCollection.Clondirjobs.Add(this._job);		
			}
			else
				jobCollection[_job.JobGUID] = _job;

			Serialize.Write(jobCollection, cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
				
			if(OnJobSaved != null)
				OnJobSaved(null, null);

			Console.WriteLine("job saved");
		}

		/// <summary>
		/// Daily and immediate modes share the picker logic. If the picker value is at or before
		/// now (CompareTo &lt; 1), whole elapsed days plus one are added. Example: picker day D
		/// 08:00, now D+2 11:00: 2.125 days become 2+1, giving D+3 08:00. A future picker value is
		/// moved to today at its hour and minute, with seconds set to zero; if that has already
		/// passed, a day is added.
		/// </summary>
		private DateTime GetNextExecutionTime()
		{
			if (_job.IntervallType == Job.JobIntervallType.CopyDaily || _job.IntervallType == Job.JobIntervallType.CopyImmediately)
			{
				if (executeDailyAt.Value.CompareTo(DateTime.Now) < 1)
				{
					return executeDailyAt.Value.AddDays(Math.Floor(DateTime.Now.Subtract(executeDailyAt.Value).TotalDays) + 1);
				}
				else
				{
					//to avoid timedifferences of few seconds, we truncate all seconds and ms. 
					DateTime future	= new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, DateTime.Now.Date.Day, executeDailyAt.Value.Hour, executeDailyAt.Value.Minute, 00);
					if(future.CompareTo(DateTime.Now) < 0) future = future.AddDays(1);					
					return future;
				}
			}
			else if(_job.IntervallType == Job.JobIntervallType.CopyAfterMinutes)
			{
				// Year 1 means no schedule was ever stored, so the saved interval is used instead
				// of the counter.
				if(_job.ScheduledAt.Year == 1) //initial start
				{
					return DateTime.Now.AddMinutes((double) _job.BackupIntervall);
				}
				else
				{
					DateTime future	= DateTime.Now.AddMinutes((double) nuMirrorInterval.Value);

					// Keeps the result from falling before now.
					if(future.CompareTo(DateTime.Now) < 0)
					{
						future	= DateTime.Now;
					}
					return future;
				}
			}
			else
				return new DateTime();
		}

		#region toolstrips
		/// <summary>
		/// Queues the job for execution. The Mirror start and executed events then lock and unlock
		/// the controls.
		/// </summary>
		private void toolBtnExecute_Click(object sender, System.EventArgs e)
		{
			JobQueue.Add(_job);
		}

		/// <summary>
		/// The first "no" cancels everything. The second question decides whether the archived
		/// copies are deleted too, using the same path mapping as btRemove_Click. A failed folder
		/// delete returns before the job is removed.
		/// </summary>
		private void toolBtnDelete_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show(rm.GetString("msg_deletethisjob") + " '" + _job.JobName + "'" , rm.GetString("msg_deletejob"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
			if(MessageBox.Show(rm.GetString("msg_removearchive"), rm.GetString("msg_deletejob"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					foreach(string dir in _job.MirrorDirectories)
					{
						string removeDir	= Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? Path.Combine(_job.BackupDirectory, dir.Substring(1)) : _job.BackupDirectory + "\\" + dir.Substring(0,1) + "\\" + dir.Substring(3);
						if(Directory.Exists(removeDir)) Directory.Delete(removeDir, true);
					}
				}
				catch(Exception error)
				{
					MessageBox.Show(error.Message, rm.GetString("msg_deletejob"), MessageBoxButtons.OK);
					return;
				}
			}

			// Set before the file write, so Leave events raised while the tab closes cannot add
			// the job back through SaveJob.
			deleted = true;
			jobCollection = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
			jobCollection.Clondirjobs.Remove(jobCollection[_job.JobGUID]);
			Serialize.Write(jobCollection, cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);

			if(JobTab.OnJobDeleted != null)
				JobTab.OnJobDeleted(this, null);
		}

		private void toolBtnDeactivate_Click(object sender, System.EventArgs e)
		{
			// An incomplete job cannot be activated, but an active one can always be deactivated.
			if ((lbSources.Items.Count < 1 || txtDestination.Text.Length == 0) && this._job.AutoMirror == false)
			{
                MessageBox.Show(rm.GetString("msg_cannotactivatejob"), rm.GetString("msg_incompletejob"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			_job.AutoMirror			= !_job.AutoMirror;
			toolBtnDeactivate.Text	= _job.AutoMirror ? rm.GetString("msg_deactivate") : rm.GetString("msg_activate");
			toolBtnDeactivate.Image = _job.AutoMirror ? Cydedor.CLONEdir2.Properties.Resources.disable : Cydedor.CLONEdir2.Properties.Resources.enable;
						
			if(!_job.AutoMirror)
			{
				this.jobStripButton.Image = Cydedor.CLONEdir2.Properties.Resources.job_deactivated;
			}
			else
			{
				this.JobStripButton.Image = Cydedor.CLONEdir2.Properties.Resources.cd2_busy0_png;		
			}

			// AutoMirror has no control of its own; it is persisted because SaveJob writes the
			// whole _job.
			SaveJob();
		}



		#endregion

		private void btSync_Click(object sender, System.EventArgs e)
		{
			// The sync thread takes the configured language as its culture, so text formatted or
			// looked up there follows the user's setting. The notice appears at once, not when the
			// sync finishes.
			CultureInfo cultureInfo = new CultureInfo(Properties.Settings.Default.Language);
			ParameterizedThreadStart syncStarter	= new ParameterizedThreadStart(Watcher.SyncronizeFolders);
			Thread syncThread						= new Thread(syncStarter);
			syncThread.IsBackground					= true;
			syncThread.CurrentCulture				= cultureInfo;
			syncThread.CurrentUICulture				= cultureInfo;
			syncThread.Start(_job);
			MessageBox.Show(rm.GetString("msg_directoriesmirroredinbg"), "DataMirror", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void chkArchivCleansing_CheckedChanged(object sender, System.EventArgs e)
		{
			// The value itself is saved by control_Leave through SaveJob.
			nuCleanInterval.Enabled = chkArchivCleansing.Checked;				
		}

		private delegate void EnableToolStripButtonCallback(ToolStrip strip, ToolStripButton button, bool enabled);
		/// <summary>
		/// A ToolStripButton is not a Control, so InvokeRequired is checked on its owning strip and
		/// the call is re-run on the UI thread with Invoke, which blocks the caller until it
		/// finishes.
		/// </summary>
		private void EnableToolsStripButton(ToolStrip strip, ToolStripButton button, bool enabled)
		{
			if (button.GetCurrentParent().InvokeRequired)
			{
				EnableToolStripButtonCallback d = new EnableToolStripButtonCallback( EnableToolsStripButton );
				this.Invoke(d, new object[] { strip, button, enabled } );
			}
			else
			{
				button.Enabled = enabled;
			}
		}

		private delegate void SetLabelTextCallback(Label label, string text);
		/// <summary>
		/// Called from Mirror event handlers that may run on worker threads; it re-invokes itself
		/// on the UI thread when required.
		/// </summary>
		private void SetLabelText(Label label, string text)
		{
			if (label.InvokeRequired)
			{
				SetLabelTextCallback d = new SetLabelTextCallback( SetLabelText );
				this.Invoke(d, new object[] { label, text } );
			}
			else
			{
				label.Text = text;
			}
		}

		private delegate void EnableButtonCallback(Button button, bool enable);
		private void EnableButton(Button button, bool enable)
		{
			if (button.InvokeRequired)
			{
				EnableButtonCallback d = new EnableButtonCallback( EnableButton );
				button.Invoke(d, new object[] { button, enable } );
			}
			else
			{
				button.Enabled = enable;
			}
		}

		private delegate void EnableRadioCallback(RadioButton radio, bool enable);
		/// <summary>
		/// Re-invokes itself through the radio's own Invoke when called off the UI thread.
		/// </summary>
		private void EnableRadio(RadioButton radio, bool enable)
		{
			if (radio.InvokeRequired)
			{
				EnableRadioCallback d = new EnableRadioCallback( EnableRadio );
				radio.Invoke(d, new object[] { radio, enable } );
			}
			else
			{
				radio.Enabled = enable;
			}
		}

		private delegate void ErrorProviderCallback(Control control, string message);
		/// <summary>
		/// Places the icon bottom-left, matching the validation icons set elsewhere.
		/// </summary>
		private void SetErrorProvider(Control control, string message)
		{
			if (control.InvokeRequired)
			{
				ErrorProviderCallback d = new ErrorProviderCallback(SetErrorProvider);
				control.Invoke(d, new object[] { control, message});
			}
			else
			{
				this.errorProvider.SetIconAlignment(control, ErrorIconAlignment.BottomLeft);
				this.errorProvider.SetError(control, message);
			}
		}

		private delegate void ClearErrorProviderCallback(ErrorProvider errorprovider);
		/// <summary>
		/// ErrorProvider is not a Control, so the tab's own InvokeRequired decides whether to
		/// marshal the call.
		/// </summary>
		private void ClearErrorProvider(ErrorProvider errorprovider)
		{
			if (this.InvokeRequired)
			{
				ClearErrorProviderCallback d = new ClearErrorProviderCallback(ClearErrorProvider);
				this.Invoke(d, new object[] { errorprovider });
			}
			else
			{
				errorprovider.Clear();
			}
		}

		private void button_MouseEnter(object sender, EventArgs e)
		{
			ToolStripButton button = (ToolStripButton)sender;
			button.ForeColor = System.Drawing.Color.Black;
		}
		/// <summary>
		/// Checked buttons keep their hover colour after the mouse leaves.
		/// </summary>
		private void button_MouseLeave(object sender, EventArgs e)
		{
			ToolStripButton button = (ToolStripButton)sender;
			
			if(button.Checked)
				return;

			button.ForeColor = System.Drawing.Color.White;		
		}

		/// <summary>
		/// Attached to Leave on the editable fields, so each edit is persisted when focus moves on.
		/// </summary>
		private void control_Leave(object sender, System.EventArgs e)
		{
			SaveJob();
		}

		private void control_CheckedChanged(object sender, System.EventArgs e)
		{
			SaveJob();
		}

		/// <summary>
		/// Handles clicks on all three mode radios. The stored IntervallType changes only in
		/// SaveJob, so in the early returns it still holds the previous mode and is used to
		/// re-check the old radio; nothing is saved in that case. Clicking "immediately" while
		/// already in immediate mode takes the else branch and shows "-". Any mode other than
		/// immediate disposes the watcher.
		/// </summary>
		private void control_Click(object sender, System.EventArgs e)
		{
			if(radioImmediately.Checked && _job.IntervallType != Job.JobIntervallType.CopyImmediately)
			{
				if(this.txtDestination.Text.Length == 0 || this.lbSources.Items.Count == 0)
				{
					MessageBox.Show(rm.GetString("msg_selectalldirs"), "DataMirror", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					switch (_job.IntervallType)
					{
						case Job.JobIntervallType.CopyDaily:
							radioDaily.Checked = true;
							break;
						case Job.JobIntervallType.CopyAfterMinutes:
							radioAfterMinutes.Checked = true;
							break;
					}

					return;
				}
				else
				{
					if(MessageBox.Show(rm.GetString("msg_directoriesmirroredinbg"), "DataMirror", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
					{
						switch (_job.IntervallType)
						{
							case Job.JobIntervallType.CopyDaily:
								radioDaily.Checked = true;
								break;
							case Job.JobIntervallType.CopyAfterMinutes:
								radioAfterMinutes.Checked = true;
								break;
						}
						return;
					}

					lbNextExecution.Text = rm.GetString("msg_immediateexecution");
					lbLastExecution.Text = rm.GetString("msg_immediateexecution");

					if(w == null) 
						w = new Watcher();

					w.Watch(_job);					
				}

			}
			else
			{
				lbLastExecution.Text = "-";
			}

			if(!radioImmediately.Checked && w != null) 
			{
				w.Dispose();
				w = null;
			}

			SaveJob();
			toolBtnExecute.Enabled = !(_job.IntervallType == Job.JobIntervallType.CopyImmediately);
		}

		/// <summary>
		/// Forces the vertical label to repaint with the new text.
		/// </summary>
		private void lbJobname_TextChanged(object sender, EventArgs e)
		{
			lbJobname.Refresh();
		}

		private void toolBtnRename_Click(object sender, EventArgs e)
		{
			if(OnRenameClickedEvent != null)
				OnRenameClickedEvent(this, null);
		}

		/// <summary>
		/// When the destination differs from the stored one, the archived folders are moved in the
		/// background. An empty stored path means nothing has been archived yet. The constructor's
		/// assignment matches the stored path and returns early.
		/// </summary>
		private void txtDestination_TextChanged(object sender, EventArgs e)
		{
			try
			{
				DirectoryMoveParamStruct moveParams	= new DirectoryMoveParamStruct();
				if(String.IsNullOrEmpty(this._job.BackupDirectory)) return;
				moveParams.Source					= this._job.BackupDirectory;
				moveParams.Destination				= this.txtDestination.Text;
				if(moveParams.Source == moveParams.Destination) return;
				ParameterizedThreadStart moveStarter	= new ParameterizedThreadStart(MoveDirectory);
				Thread moveThread						= new Thread(moveStarter);
				moveThread.IsBackground					= true;
				moveThread.Start(moveParams);
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "DataMirror", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Iterates a clone of the source list so that SaveJob clearing and refilling
		/// MirrorDirectories on the UI thread does not disturb the loop. A folder already present
		/// at the new place is deleted first, and the parent is created because Directory.Move
		/// needs it to exist. A failure on one folder is reported and the loop goes on to the next.
		/// </summary>
		private void MoveDirectory(object moveargs)
		{
			DirectoryMoveParamStruct dirparams = (DirectoryMoveParamStruct)moveargs;
			ArrayList _dirs = (ArrayList)this._job.MirrorDirectories.Clone();
			try
			{
				foreach(string dirName in _dirs)
				{
					// Same mapping as btRemove_Click, but on equal separators the source path is
					// appended directly: "/home/x" under "/mnt/b" becomes "/mnt/b/home/x".
					string oldDir	= Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? dirparams.Source + dirName : dirparams.Source + "\\" + dirName.Substring(0, 1) + "\\" + dirName.Substring(3);
					string newDir	= Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? dirparams.Destination + dirName : dirparams.Destination + "\\" + dirName.Substring(0, 1) + "\\" + dirName.Substring(3);
					try
					{
						if(!Directory.Exists(oldDir)) continue;
						if(Directory.Exists(newDir)) Directory.Delete(newDir, true);
						Directory.CreateDirectory(Path.GetDirectoryName(newDir));
						Directory.Move(oldDir, newDir);
					}
					catch(Exception e)
					{
						MessageBox.Show(e.Message, "DataMirror", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "DataMirror", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region InitializeComponent

		#region error provider

		private System.Windows.Forms.ErrorProvider errorProvider;

		#endregion

		#region file browser dialog

		private System.Windows.Forms.FolderBrowserDialog folderBrowser;

		#endregion

		#region labels

		public System.Windows.Forms.Label lbDays;
		public System.Windows.Forms.Label lbMinutes;
		public System.Windows.Forms.Label lbCleanUpInfo;
		public System.Windows.Forms.Label lbExample;
		
		#endregion

		#region textboxes

		public System.Windows.Forms.TextBox txtExcludes;
		public System.Windows.Forms.Panel panelMain;
		
		#endregion
		
		#region numeric updown

		/// <summary>
		/// Days before archive cleanup; the designer sets it to 1, with a maximum of 999.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nuCleanInterval;
		public System.Windows.Forms.ListBox lbSources;
		/// <summary>
		/// Minutes between runs; the designer sets it to 30, with a maximum of 999.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nuMirrorInterval;
		public System.Windows.Forms.TextBox txtDestination;
		private System.Windows.Forms.Panel panelLeft;
		
		#endregion

		#region buttons

		public System.Windows.Forms.Button btBrowse;
		public System.Windows.Forms.Button btAdd;
		public System.Windows.Forms.Button btRemove;
		public System.Windows.Forms.Label lbOClock;
		private System.Windows.Forms.RadioButton radioDaily;
		private System.Windows.Forms.RadioButton radioAfterMinutes;
		private System.Windows.Forms.RadioButton radioImmediately;

		#endregion

		#region misc

		/// <summary>
		/// In the future-time branch only its hour and minute count; in the past-time branch its
		/// full value is shifted forward by whole days.
		/// </summary>
		private System.Windows.Forms.DateTimePicker executeDailyAt;
		private System.Windows.Forms.CheckBox chkArchivCleansing;
		private System.Windows.Forms.Timer timerAni;
		#endregion

		#region captions
		private System.Windows.Forms.Label lblSources;
		private System.Windows.Forms.Label lblDestination;
		private System.Windows.Forms.Label lblExcludes;
		private System.Windows.Forms.Label lblMirror;
		private System.Windows.Forms.Label lblArchivCleanUp;
		#endregion

		private System.Windows.Forms.Panel panelToolAndExecutions;
		private System.Windows.Forms.Panel panelExecutions;
		public System.Windows.Forms.Label lbLastExecution;
		public System.Windows.Forms.Label lbExecutions;

		private System.Windows.Forms.Panel panelJobname;
		private VerticalLabel.VerticalLabel lbJobname;

		public System.Windows.Forms.Label lbNextExecutionHeader;
		public System.Windows.Forms.Label lbNextExecution;
		private System.Windows.Forms.Label lbLastExecutionDate;

		private System.Windows.Forms.Panel panelTool;
		private System.Windows.Forms.ToolStrip toolJobOps;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripButton toolBtnExecute;
		private System.Windows.Forms.ToolStripButton toolBtnDeactivate;
		private System.Windows.Forms.ToolStripButton toolBtnRename;
        public System.Windows.Forms.ToolStripButton toolBtnDelete;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Removing the static handlers lets the tab be collected and stops events reaching a
			// disposed control. Removing with a new delegate works because delegates compare equal
			// by target and method.
			if(disposing)
			{
				Mirror.OnJobStartedEvent		-= new EventHandler(Mirror_OnJobStartedEvent);
				Mirror.OnJobExecutedEvent		-= new MessageEventHandler(Mirror_OnJobExecutedEvent);
				Mirror.OnDirectoryMissingEvent	-= new MessageEventHandler(Mirror_OnDirectoryMissingEvent);
				if(w != null)
					w.Dispose();
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		LocalFile cdXML;
		/// <summary>
		/// The binary job file; every tab reads and rewrites this same file.
		/// </summary>
		LocalFile cdDat;
		/// <summary>
		/// Builds the layout from the tab's resources. It wires Leave on the editable fields to
		/// control_Leave, Click on the mode radios to control_Click, and hover colours on the tool
		/// buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobTab));
			this.lblExcludes = new System.Windows.Forms.Label();
			this.txtExcludes = new System.Windows.Forms.TextBox();
			this.lbExample = new System.Windows.Forms.Label();
			this.panelMain = new System.Windows.Forms.Panel();
			this.lblSources = new System.Windows.Forms.Label();
			this.lblDestination = new System.Windows.Forms.Label();
			this.lbSources = new System.Windows.Forms.ListBox();
			this.btRemove = new System.Windows.Forms.Button();
			this.btAdd = new System.Windows.Forms.Button();
			this.txtDestination = new System.Windows.Forms.TextBox();
			this.lblArchivCleanUp = new System.Windows.Forms.Label();
			this.btBrowse = new System.Windows.Forms.Button();
			this.lblMirror = new System.Windows.Forms.Label();
			this.lbDays = new System.Windows.Forms.Label();
			this.nuCleanInterval = new System.Windows.Forms.NumericUpDown();
			this.chkArchivCleansing = new System.Windows.Forms.CheckBox();
			this.lbCleanUpInfo = new System.Windows.Forms.Label();
			this.executeDailyAt = new System.Windows.Forms.DateTimePicker();
			this.nuMirrorInterval = new System.Windows.Forms.NumericUpDown();
			this.lbOClock = new System.Windows.Forms.Label();
			this.lbMinutes = new System.Windows.Forms.Label();
			this.radioDaily = new System.Windows.Forms.RadioButton();
			this.radioImmediately = new System.Windows.Forms.RadioButton();
			this.radioAfterMinutes = new System.Windows.Forms.RadioButton();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.timerAni = new System.Windows.Forms.Timer(this.components);
			this.panelLeft = new System.Windows.Forms.Panel();
			this.panelToolAndExecutions = new System.Windows.Forms.Panel();
			this.panelTool = new System.Windows.Forms.Panel();
			this.toolJobOps = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolBtnRename = new System.Windows.Forms.ToolStripButton();
			this.toolBtnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolBtnExecute = new System.Windows.Forms.ToolStripButton();
			this.toolBtnDeactivate = new System.Windows.Forms.ToolStripButton();
			this.panelExecutions = new System.Windows.Forms.Panel();
			this.lbNextExecutionHeader = new System.Windows.Forms.Label();
			this.lbNextExecution = new System.Windows.Forms.Label();
			this.lbLastExecutionDate = new System.Windows.Forms.Label();
			this.lbLastExecution = new System.Windows.Forms.Label();
			this.lbExecutions = new System.Windows.Forms.Label();
			this.panelJobname = new System.Windows.Forms.Panel();
			this.lbJobname = new VerticalLabel.VerticalLabel();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nuCleanInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nuMirrorInterval)).BeginInit();
			this.panelLeft.SuspendLayout();
			this.panelToolAndExecutions.SuspendLayout();
			this.panelTool.SuspendLayout();
			this.toolJobOps.SuspendLayout();
			this.panelExecutions.SuspendLayout();
			this.panelJobname.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// lblExcludes
			// 
			this.lblExcludes.AccessibleDescription = null;
			this.lblExcludes.AccessibleName = null;
			resources.ApplyResources(this.lblExcludes, "lblExcludes");
			this.errorProvider.SetError(this.lblExcludes, resources.GetString("lblExcludes.Error"));
			this.errorProvider.SetIconAlignment(this.lblExcludes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblExcludes.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lblExcludes, ((int)(resources.GetObject("lblExcludes.IconPadding"))));
			this.lblExcludes.Name = "lblExcludes";
			// 
			// txtExcludes
			// 
			this.txtExcludes.AccessibleDescription = null;
			this.txtExcludes.AccessibleName = null;
			resources.ApplyResources(this.txtExcludes, "txtExcludes");
			this.txtExcludes.BackgroundImage = null;
			this.txtExcludes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.errorProvider.SetError(this.txtExcludes, resources.GetString("txtExcludes.Error"));
			this.errorProvider.SetIconAlignment(this.txtExcludes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtExcludes.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.txtExcludes, ((int)(resources.GetObject("txtExcludes.IconPadding"))));
			this.txtExcludes.Name = "txtExcludes";
			this.txtExcludes.Leave += new System.EventHandler(this.control_Leave);
			// 
			// lbExample
			// 
			this.lbExample.AccessibleDescription = null;
			this.lbExample.AccessibleName = null;
			resources.ApplyResources(this.lbExample, "lbExample");
			this.lbExample.BackColor = System.Drawing.Color.Transparent;
			this.errorProvider.SetError(this.lbExample, resources.GetString("lbExample.Error"));
			this.lbExample.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.errorProvider.SetIconAlignment(this.lbExample, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbExample.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbExample, ((int)(resources.GetObject("lbExample.IconPadding"))));
			this.lbExample.Name = "lbExample";
			// 
			// panelMain
			// 
			this.panelMain.AccessibleDescription = null;
			this.panelMain.AccessibleName = null;
			resources.ApplyResources(this.panelMain, "panelMain");
			this.panelMain.BackColor = System.Drawing.Color.White;
			this.panelMain.BackgroundImage = null;
			this.panelMain.Controls.Add(this.lblSources);
			this.panelMain.Controls.Add(this.lblDestination);
			this.panelMain.Controls.Add(this.lbSources);
			this.panelMain.Controls.Add(this.btRemove);
			this.panelMain.Controls.Add(this.lblExcludes);
			this.panelMain.Controls.Add(this.btAdd);
			this.panelMain.Controls.Add(this.txtDestination);
			this.panelMain.Controls.Add(this.lblArchivCleanUp);
			this.panelMain.Controls.Add(this.btBrowse);
			this.panelMain.Controls.Add(this.txtExcludes);
			this.panelMain.Controls.Add(this.lbExample);
			this.panelMain.Controls.Add(this.lblMirror);
			this.panelMain.Controls.Add(this.lbDays);
			this.panelMain.Controls.Add(this.nuCleanInterval);
			this.panelMain.Controls.Add(this.chkArchivCleansing);
			this.panelMain.Controls.Add(this.lbCleanUpInfo);
			this.panelMain.Controls.Add(this.executeDailyAt);
			this.panelMain.Controls.Add(this.nuMirrorInterval);
			this.panelMain.Controls.Add(this.lbOClock);
			this.panelMain.Controls.Add(this.lbMinutes);
			this.panelMain.Controls.Add(this.radioDaily);
			this.panelMain.Controls.Add(this.radioImmediately);
			this.panelMain.Controls.Add(this.radioAfterMinutes);
			this.errorProvider.SetError(this.panelMain, resources.GetString("panelMain.Error"));
			this.panelMain.Font = null;
			this.errorProvider.SetIconAlignment(this.panelMain, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelMain.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.panelMain, ((int)(resources.GetObject("panelMain.IconPadding"))));
			this.panelMain.Name = "panelMain";
			// 
			// lblSources
			// 
			this.lblSources.AccessibleDescription = null;
			this.lblSources.AccessibleName = null;
			resources.ApplyResources(this.lblSources, "lblSources");
			this.errorProvider.SetError(this.lblSources, resources.GetString("lblSources.Error"));
			this.errorProvider.SetIconAlignment(this.lblSources, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSources.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lblSources, ((int)(resources.GetObject("lblSources.IconPadding"))));
			this.lblSources.Name = "lblSources";
			// 
			// lblDestination
			// 
			this.lblDestination.AccessibleDescription = null;
			this.lblDestination.AccessibleName = null;
			resources.ApplyResources(this.lblDestination, "lblDestination");
			this.errorProvider.SetError(this.lblDestination, resources.GetString("lblDestination.Error"));
			this.errorProvider.SetIconAlignment(this.lblDestination, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblDestination.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lblDestination, ((int)(resources.GetObject("lblDestination.IconPadding"))));
			this.lblDestination.Name = "lblDestination";
			// 
			// lbSources
			// 
			this.lbSources.AccessibleDescription = null;
			this.lbSources.AccessibleName = null;
			resources.ApplyResources(this.lbSources, "lbSources");
			this.lbSources.BackColor = System.Drawing.Color.White;
			this.lbSources.BackgroundImage = null;
			this.lbSources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.errorProvider.SetError(this.lbSources, resources.GetString("lbSources.Error"));
			this.errorProvider.SetIconAlignment(this.lbSources, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbSources.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbSources, ((int)(resources.GetObject("lbSources.IconPadding"))));
			this.lbSources.Name = "lbSources";
			this.lbSources.Leave += new System.EventHandler(this.control_Leave);
			// 
			// btRemove
			// 
			this.btRemove.AccessibleDescription = null;
			this.btRemove.AccessibleName = null;
			resources.ApplyResources(this.btRemove, "btRemove");
			this.btRemove.BackColor = System.Drawing.SystemColors.Control;
			this.btRemove.BackgroundImage = null;
			this.errorProvider.SetError(this.btRemove, resources.GetString("btRemove.Error"));
			this.btRemove.ForeColor = System.Drawing.Color.Black;
			this.errorProvider.SetIconAlignment(this.btRemove, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btRemove.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.btRemove, ((int)(resources.GetObject("btRemove.IconPadding"))));
			this.btRemove.Name = "btRemove";
			this.btRemove.UseVisualStyleBackColor = false;
			this.btRemove.Click += new System.EventHandler(this.btRemove_Click);
			// 
			// btAdd
			// 
			this.btAdd.AccessibleDescription = null;
			this.btAdd.AccessibleName = null;
			resources.ApplyResources(this.btAdd, "btAdd");
			this.btAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btAdd.BackgroundImage = null;
			this.errorProvider.SetError(this.btAdd, resources.GetString("btAdd.Error"));
			this.btAdd.ForeColor = System.Drawing.Color.Black;
			this.errorProvider.SetIconAlignment(this.btAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btAdd.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.btAdd, ((int)(resources.GetObject("btAdd.IconPadding"))));
			this.btAdd.Name = "btAdd";
			this.btAdd.UseVisualStyleBackColor = false;
			this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
			// 
			// txtDestination
			// 
			this.txtDestination.AccessibleDescription = null;
			this.txtDestination.AccessibleName = null;
			resources.ApplyResources(this.txtDestination, "txtDestination");
			this.txtDestination.BackColor = System.Drawing.Color.White;
			this.txtDestination.BackgroundImage = null;
			this.txtDestination.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.errorProvider.SetError(this.txtDestination, resources.GetString("txtDestination.Error"));
			this.errorProvider.SetIconAlignment(this.txtDestination, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtDestination.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.txtDestination, ((int)(resources.GetObject("txtDestination.IconPadding"))));
			this.txtDestination.Name = "txtDestination";
			this.txtDestination.ReadOnly = true;
			this.txtDestination.Leave += new System.EventHandler(this.control_Leave);
			this.txtDestination.TextChanged += new System.EventHandler(this.txtDestination_TextChanged);
			// 
			// lblArchivCleanUp
			// 
			this.lblArchivCleanUp.AccessibleDescription = null;
			this.lblArchivCleanUp.AccessibleName = null;
			resources.ApplyResources(this.lblArchivCleanUp, "lblArchivCleanUp");
			this.errorProvider.SetError(this.lblArchivCleanUp, resources.GetString("lblArchivCleanUp.Error"));
			this.errorProvider.SetIconAlignment(this.lblArchivCleanUp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblArchivCleanUp.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lblArchivCleanUp, ((int)(resources.GetObject("lblArchivCleanUp.IconPadding"))));
			this.lblArchivCleanUp.Name = "lblArchivCleanUp";
			// 
			// btBrowse
			// 
			this.btBrowse.AccessibleDescription = null;
			this.btBrowse.AccessibleName = null;
			resources.ApplyResources(this.btBrowse, "btBrowse");
			this.btBrowse.BackColor = System.Drawing.SystemColors.Control;
			this.btBrowse.BackgroundImage = null;
			this.errorProvider.SetError(this.btBrowse, resources.GetString("btBrowse.Error"));
			this.btBrowse.ForeColor = System.Drawing.Color.Black;
			this.errorProvider.SetIconAlignment(this.btBrowse, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btBrowse.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.btBrowse, ((int)(resources.GetObject("btBrowse.IconPadding"))));
			this.btBrowse.Name = "btBrowse";
			this.btBrowse.UseVisualStyleBackColor = false;
			this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
			// 
			// lblMirror
			// 
			this.lblMirror.AccessibleDescription = null;
			this.lblMirror.AccessibleName = null;
			resources.ApplyResources(this.lblMirror, "lblMirror");
			this.errorProvider.SetError(this.lblMirror, resources.GetString("lblMirror.Error"));
			this.errorProvider.SetIconAlignment(this.lblMirror, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblMirror.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lblMirror, ((int)(resources.GetObject("lblMirror.IconPadding"))));
			this.lblMirror.Name = "lblMirror";
			// 
			// lbDays
			// 
			this.lbDays.AccessibleDescription = null;
			this.lbDays.AccessibleName = null;
			resources.ApplyResources(this.lbDays, "lbDays");
			this.errorProvider.SetError(this.lbDays, resources.GetString("lbDays.Error"));
			this.lbDays.ForeColor = System.Drawing.Color.Black;
			this.errorProvider.SetIconAlignment(this.lbDays, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbDays.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbDays, ((int)(resources.GetObject("lbDays.IconPadding"))));
			this.lbDays.Name = "lbDays";
			this.lbDays.Tag = "highlight";
			// 
			// nuCleanInterval
			// 
			this.nuCleanInterval.AccessibleDescription = null;
			this.nuCleanInterval.AccessibleName = null;
			resources.ApplyResources(this.nuCleanInterval, "nuCleanInterval");
			this.nuCleanInterval.BackColor = System.Drawing.Color.White;
			this.nuCleanInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.errorProvider.SetError(this.nuCleanInterval, resources.GetString("nuCleanInterval.Error"));
			this.errorProvider.SetIconAlignment(this.nuCleanInterval, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nuCleanInterval.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.nuCleanInterval, ((int)(resources.GetObject("nuCleanInterval.IconPadding"))));
			this.nuCleanInterval.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nuCleanInterval.Name = "nuCleanInterval";
			this.nuCleanInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nuCleanInterval.Leave += new System.EventHandler(this.control_Leave);
			// 
			// chkArchivCleansing
			// 
			this.chkArchivCleansing.AccessibleDescription = null;
			this.chkArchivCleansing.AccessibleName = null;
			resources.ApplyResources(this.chkArchivCleansing, "chkArchivCleansing");
			this.chkArchivCleansing.BackgroundImage = null;
			this.errorProvider.SetError(this.chkArchivCleansing, resources.GetString("chkArchivCleansing.Error"));
			this.errorProvider.SetIconAlignment(this.chkArchivCleansing, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkArchivCleansing.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.chkArchivCleansing, ((int)(resources.GetObject("chkArchivCleansing.IconPadding"))));
			this.chkArchivCleansing.Name = "chkArchivCleansing";
			this.chkArchivCleansing.UseVisualStyleBackColor = true;
			this.chkArchivCleansing.Leave += new System.EventHandler(this.control_Leave);
			this.chkArchivCleansing.CheckedChanged += new System.EventHandler(this.chkArchivCleansing_CheckedChanged);
			// 
			// lbCleanUpInfo
			// 
			this.lbCleanUpInfo.AccessibleDescription = null;
			this.lbCleanUpInfo.AccessibleName = null;
			resources.ApplyResources(this.lbCleanUpInfo, "lbCleanUpInfo");
			this.lbCleanUpInfo.BackColor = System.Drawing.Color.Transparent;
			this.errorProvider.SetError(this.lbCleanUpInfo, resources.GetString("lbCleanUpInfo.Error"));
			this.lbCleanUpInfo.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.errorProvider.SetIconAlignment(this.lbCleanUpInfo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbCleanUpInfo.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbCleanUpInfo, ((int)(resources.GetObject("lbCleanUpInfo.IconPadding"))));
			this.lbCleanUpInfo.Name = "lbCleanUpInfo";
			// 
			// executeDailyAt
			// 
			this.executeDailyAt.AccessibleDescription = null;
			this.executeDailyAt.AccessibleName = null;
			resources.ApplyResources(this.executeDailyAt, "executeDailyAt");
			this.executeDailyAt.BackgroundImage = null;
			this.executeDailyAt.CalendarFont = null;
			this.errorProvider.SetError(this.executeDailyAt, resources.GetString("executeDailyAt.Error"));
			this.executeDailyAt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.errorProvider.SetIconAlignment(this.executeDailyAt, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("executeDailyAt.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.executeDailyAt, ((int)(resources.GetObject("executeDailyAt.IconPadding"))));
			this.executeDailyAt.Name = "executeDailyAt";
			this.executeDailyAt.ShowUpDown = true;
			this.executeDailyAt.Leave += new System.EventHandler(this.control_Leave);
			// 
			// nuMirrorInterval
			// 
			this.nuMirrorInterval.AccessibleDescription = null;
			this.nuMirrorInterval.AccessibleName = null;
			resources.ApplyResources(this.nuMirrorInterval, "nuMirrorInterval");
			this.nuMirrorInterval.BackColor = System.Drawing.Color.White;
			this.nuMirrorInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.errorProvider.SetError(this.nuMirrorInterval, resources.GetString("nuMirrorInterval.Error"));
			this.errorProvider.SetIconAlignment(this.nuMirrorInterval, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nuMirrorInterval.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.nuMirrorInterval, ((int)(resources.GetObject("nuMirrorInterval.IconPadding"))));
			this.nuMirrorInterval.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nuMirrorInterval.Name = "nuMirrorInterval";
			this.nuMirrorInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.nuMirrorInterval.Leave += new System.EventHandler(this.control_Leave);
			// 
			// lbOClock
			// 
			this.lbOClock.AccessibleDescription = null;
			this.lbOClock.AccessibleName = null;
			resources.ApplyResources(this.lbOClock, "lbOClock");
			this.errorProvider.SetError(this.lbOClock, resources.GetString("lbOClock.Error"));
			this.lbOClock.ForeColor = System.Drawing.Color.Black;
			this.errorProvider.SetIconAlignment(this.lbOClock, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbOClock.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbOClock, ((int)(resources.GetObject("lbOClock.IconPadding"))));
			this.lbOClock.Name = "lbOClock";
			this.lbOClock.Tag = "highlight";
			// 
			// lbMinutes
			// 
			this.lbMinutes.AccessibleDescription = null;
			this.lbMinutes.AccessibleName = null;
			resources.ApplyResources(this.lbMinutes, "lbMinutes");
			this.errorProvider.SetError(this.lbMinutes, resources.GetString("lbMinutes.Error"));
			this.lbMinutes.ForeColor = System.Drawing.Color.Black;
			this.errorProvider.SetIconAlignment(this.lbMinutes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbMinutes.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbMinutes, ((int)(resources.GetObject("lbMinutes.IconPadding"))));
			this.lbMinutes.Name = "lbMinutes";
			this.lbMinutes.Tag = "highlight";
			// 
			// radioDaily
			// 
			this.radioDaily.AccessibleDescription = null;
			this.radioDaily.AccessibleName = null;
			resources.ApplyResources(this.radioDaily, "radioDaily");
			this.radioDaily.BackgroundImage = null;
			this.errorProvider.SetError(this.radioDaily, resources.GetString("radioDaily.Error"));
			this.errorProvider.SetIconAlignment(this.radioDaily, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioDaily.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.radioDaily, ((int)(resources.GetObject("radioDaily.IconPadding"))));
			this.radioDaily.Name = "radioDaily";
			this.radioDaily.UseVisualStyleBackColor = true;
			this.radioDaily.Click += new System.EventHandler(this.control_Click);
			// 
			// radioImmediately
			// 
			this.radioImmediately.AccessibleDescription = null;
			this.radioImmediately.AccessibleName = null;
			resources.ApplyResources(this.radioImmediately, "radioImmediately");
			this.radioImmediately.BackgroundImage = null;
			this.errorProvider.SetError(this.radioImmediately, resources.GetString("radioImmediately.Error"));
			this.errorProvider.SetIconAlignment(this.radioImmediately, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioImmediately.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.radioImmediately, ((int)(resources.GetObject("radioImmediately.IconPadding"))));
			this.radioImmediately.Name = "radioImmediately";
			this.radioImmediately.UseVisualStyleBackColor = true;
			this.radioImmediately.Click += new System.EventHandler(this.control_Click);
			// 
			// radioAfterMinutes
			// 
			this.radioAfterMinutes.AccessibleDescription = null;
			this.radioAfterMinutes.AccessibleName = null;
			resources.ApplyResources(this.radioAfterMinutes, "radioAfterMinutes");
			this.radioAfterMinutes.BackgroundImage = null;
			this.radioAfterMinutes.Checked = true;
			this.errorProvider.SetError(this.radioAfterMinutes, resources.GetString("radioAfterMinutes.Error"));
			this.errorProvider.SetIconAlignment(this.radioAfterMinutes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioAfterMinutes.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.radioAfterMinutes, ((int)(resources.GetObject("radioAfterMinutes.IconPadding"))));
			this.radioAfterMinutes.Name = "radioAfterMinutes";
			this.radioAfterMinutes.TabStop = true;
			this.radioAfterMinutes.UseVisualStyleBackColor = true;
			this.radioAfterMinutes.Click += new System.EventHandler(this.control_Click);
			// 
			// folderBrowser
			// 
			resources.ApplyResources(this.folderBrowser, "folderBrowser");
			// 
			// timerAni
			// 
			this.timerAni.Interval = 1000;
			// 
			// panelLeft
			// 
			this.panelLeft.AccessibleDescription = null;
			this.panelLeft.AccessibleName = null;
			resources.ApplyResources(this.panelLeft, "panelLeft");
			this.panelLeft.BackColor = System.Drawing.Color.LightSlateGray;
			this.panelLeft.BackgroundImage = global::Cydedor.CLONEdir2.Properties.Resources.fader;
			this.panelLeft.Controls.Add(this.panelToolAndExecutions);
			this.panelLeft.Controls.Add(this.panelJobname);
			this.errorProvider.SetError(this.panelLeft, resources.GetString("panelLeft.Error"));
			this.panelLeft.Font = null;
			this.errorProvider.SetIconAlignment(this.panelLeft, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelLeft.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.panelLeft, ((int)(resources.GetObject("panelLeft.IconPadding"))));
			this.panelLeft.Name = "panelLeft";
			// 
			// panelToolAndExecutions
			// 
			this.panelToolAndExecutions.AccessibleDescription = null;
			this.panelToolAndExecutions.AccessibleName = null;
			resources.ApplyResources(this.panelToolAndExecutions, "panelToolAndExecutions");
			this.panelToolAndExecutions.BackColor = System.Drawing.Color.Transparent;
			this.panelToolAndExecutions.BackgroundImage = null;
			this.panelToolAndExecutions.Controls.Add(this.panelTool);
			this.panelToolAndExecutions.Controls.Add(this.panelExecutions);
			this.errorProvider.SetError(this.panelToolAndExecutions, resources.GetString("panelToolAndExecutions.Error"));
			this.panelToolAndExecutions.Font = null;
			this.errorProvider.SetIconAlignment(this.panelToolAndExecutions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelToolAndExecutions.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.panelToolAndExecutions, ((int)(resources.GetObject("panelToolAndExecutions.IconPadding"))));
			this.panelToolAndExecutions.Name = "panelToolAndExecutions";
			// 
			// panelTool
			// 
			this.panelTool.AccessibleDescription = null;
			this.panelTool.AccessibleName = null;
			resources.ApplyResources(this.panelTool, "panelTool");
			this.panelTool.BackgroundImage = null;
			this.panelTool.Controls.Add(this.toolJobOps);
			this.errorProvider.SetError(this.panelTool, resources.GetString("panelTool.Error"));
			this.panelTool.Font = null;
			this.errorProvider.SetIconAlignment(this.panelTool, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelTool.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.panelTool, ((int)(resources.GetObject("panelTool.IconPadding"))));
			this.panelTool.Name = "panelTool";
			// 
			// toolJobOps
			// 
			this.toolJobOps.AccessibleDescription = null;
			this.toolJobOps.AccessibleName = null;
			resources.ApplyResources(this.toolJobOps, "toolJobOps");
			this.toolJobOps.BackColor = System.Drawing.Color.Transparent;
			this.toolJobOps.BackgroundImage = null;
			this.errorProvider.SetError(this.toolJobOps, resources.GetString("toolJobOps.Error"));
			this.toolJobOps.Font = null;
			this.toolJobOps.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolJobOps.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.errorProvider.SetIconAlignment(this.toolJobOps, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("toolJobOps.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.toolJobOps, ((int)(resources.GetObject("toolJobOps.IconPadding"))));
			this.toolJobOps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolBtnRename,
            this.toolBtnDelete,
            this.toolBtnExecute,
            this.toolBtnDeactivate});
			this.toolJobOps.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.toolJobOps.Name = "toolJobOps";
			this.toolJobOps.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolJobOps.ShowItemToolTips = false;
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.AccessibleDescription = null;
			this.toolStripLabel1.AccessibleName = null;
			resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
			this.toolStripLabel1.BackgroundImage = null;
			this.toolStripLabel1.Name = "toolStripLabel1";
			// 
			// toolBtnRename
			// 
			this.toolBtnRename.AccessibleDescription = null;
			this.toolBtnRename.AccessibleName = null;
			resources.ApplyResources(this.toolBtnRename, "toolBtnRename");
			this.toolBtnRename.BackgroundImage = null;
			this.toolBtnRename.ForeColor = System.Drawing.Color.Black;
			this.toolBtnRename.Image = global::Cydedor.CLONEdir2.Properties.Resources.edit;
			this.toolBtnRename.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
			this.toolBtnRename.Name = "toolBtnRename";
			this.toolBtnRename.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.toolBtnRename.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.toolBtnRename.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.toolBtnRename.Click += new System.EventHandler(this.toolBtnRename_Click);
			// 
			// toolBtnDelete
			// 
			this.toolBtnDelete.AccessibleDescription = null;
			this.toolBtnDelete.AccessibleName = null;
			resources.ApplyResources(this.toolBtnDelete, "toolBtnDelete");
			this.toolBtnDelete.BackgroundImage = null;
			this.toolBtnDelete.ForeColor = System.Drawing.Color.Black;
			this.toolBtnDelete.Image = global::Cydedor.CLONEdir2.Properties.Resources.deleteJob;
			this.toolBtnDelete.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
			this.toolBtnDelete.Name = "toolBtnDelete";
			this.toolBtnDelete.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.toolBtnDelete.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.toolBtnDelete.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.toolBtnDelete.Click += new System.EventHandler(this.toolBtnDelete_Click);
			// 
			// toolBtnExecute
			// 
			this.toolBtnExecute.AccessibleDescription = null;
			this.toolBtnExecute.AccessibleName = null;
			resources.ApplyResources(this.toolBtnExecute, "toolBtnExecute");
			this.toolBtnExecute.BackgroundImage = null;
			this.toolBtnExecute.ForeColor = System.Drawing.Color.Black;
			this.toolBtnExecute.Image = global::Cydedor.CLONEdir2.Properties.Resources.execute;
			this.toolBtnExecute.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
			this.toolBtnExecute.Name = "toolBtnExecute";
			this.toolBtnExecute.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.toolBtnExecute.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.toolBtnExecute.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.toolBtnExecute.Click += new System.EventHandler(this.toolBtnExecute_Click);
			// 
			// toolBtnDeactivate
			// 
			this.toolBtnDeactivate.AccessibleDescription = null;
			this.toolBtnDeactivate.AccessibleName = null;
			resources.ApplyResources(this.toolBtnDeactivate, "toolBtnDeactivate");
			this.toolBtnDeactivate.BackgroundImage = null;
			this.toolBtnDeactivate.ForeColor = System.Drawing.Color.Black;
			this.toolBtnDeactivate.Image = global::Cydedor.CLONEdir2.Properties.Resources.disable;
			this.toolBtnDeactivate.Margin = new System.Windows.Forms.Padding(1, 1, 0, 2);
			this.toolBtnDeactivate.Name = "toolBtnDeactivate";
			this.toolBtnDeactivate.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.toolBtnDeactivate.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.toolBtnDeactivate.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.toolBtnDeactivate.Click += new System.EventHandler(this.toolBtnDeactivate_Click);
			// 
			// panelExecutions
			// 
			this.panelExecutions.AccessibleDescription = null;
			this.panelExecutions.AccessibleName = null;
			resources.ApplyResources(this.panelExecutions, "panelExecutions");
			this.panelExecutions.BackgroundImage = null;
			this.panelExecutions.Controls.Add(this.lbNextExecutionHeader);
			this.panelExecutions.Controls.Add(this.lbNextExecution);
			this.panelExecutions.Controls.Add(this.lbLastExecutionDate);
			this.panelExecutions.Controls.Add(this.lbLastExecution);
			this.panelExecutions.Controls.Add(this.lbExecutions);
			this.errorProvider.SetError(this.panelExecutions, resources.GetString("panelExecutions.Error"));
			this.panelExecutions.Font = null;
			this.errorProvider.SetIconAlignment(this.panelExecutions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelExecutions.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.panelExecutions, ((int)(resources.GetObject("panelExecutions.IconPadding"))));
			this.panelExecutions.Name = "panelExecutions";
			// 
			// lbNextExecutionHeader
			// 
			this.lbNextExecutionHeader.AccessibleDescription = null;
			this.lbNextExecutionHeader.AccessibleName = null;
			resources.ApplyResources(this.lbNextExecutionHeader, "lbNextExecutionHeader");
			this.lbNextExecutionHeader.BackColor = System.Drawing.Color.Transparent;
			this.errorProvider.SetError(this.lbNextExecutionHeader, resources.GetString("lbNextExecutionHeader.Error"));
			this.lbNextExecutionHeader.ForeColor = System.Drawing.Color.White;
			this.errorProvider.SetIconAlignment(this.lbNextExecutionHeader, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbNextExecutionHeader.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbNextExecutionHeader, ((int)(resources.GetObject("lbNextExecutionHeader.IconPadding"))));
			this.lbNextExecutionHeader.Name = "lbNextExecutionHeader";
			// 
			// lbNextExecution
			// 
			this.lbNextExecution.AccessibleDescription = null;
			this.lbNextExecution.AccessibleName = null;
			resources.ApplyResources(this.lbNextExecution, "lbNextExecution");
			this.lbNextExecution.BackColor = System.Drawing.Color.Transparent;
			this.errorProvider.SetError(this.lbNextExecution, resources.GetString("lbNextExecution.Error"));
			this.lbNextExecution.ForeColor = System.Drawing.Color.White;
			this.errorProvider.SetIconAlignment(this.lbNextExecution, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbNextExecution.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbNextExecution, ((int)(resources.GetObject("lbNextExecution.IconPadding"))));
			this.lbNextExecution.Name = "lbNextExecution";
			// 
			// lbLastExecutionDate
			// 
			this.lbLastExecutionDate.AccessibleDescription = null;
			this.lbLastExecutionDate.AccessibleName = null;
			resources.ApplyResources(this.lbLastExecutionDate, "lbLastExecutionDate");
			this.errorProvider.SetError(this.lbLastExecutionDate, resources.GetString("lbLastExecutionDate.Error"));
			this.lbLastExecutionDate.ForeColor = System.Drawing.Color.White;
			this.errorProvider.SetIconAlignment(this.lbLastExecutionDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbLastExecutionDate.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbLastExecutionDate, ((int)(resources.GetObject("lbLastExecutionDate.IconPadding"))));
			this.lbLastExecutionDate.Name = "lbLastExecutionDate";
			// 
			// lbLastExecution
			// 
			this.lbLastExecution.AccessibleDescription = null;
			this.lbLastExecution.AccessibleName = null;
			resources.ApplyResources(this.lbLastExecution, "lbLastExecution");
			this.lbLastExecution.BackColor = System.Drawing.Color.Transparent;
			this.errorProvider.SetError(this.lbLastExecution, resources.GetString("lbLastExecution.Error"));
			this.lbLastExecution.ForeColor = System.Drawing.Color.White;
			this.errorProvider.SetIconAlignment(this.lbLastExecution, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbLastExecution.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbLastExecution, ((int)(resources.GetObject("lbLastExecution.IconPadding"))));
			this.lbLastExecution.Name = "lbLastExecution";
			// 
			// lbExecutions
			// 
			this.lbExecutions.AccessibleDescription = null;
			this.lbExecutions.AccessibleName = null;
			resources.ApplyResources(this.lbExecutions, "lbExecutions");
			this.lbExecutions.BackColor = System.Drawing.Color.Transparent;
			this.errorProvider.SetError(this.lbExecutions, resources.GetString("lbExecutions.Error"));
			this.lbExecutions.ForeColor = System.Drawing.Color.White;
			this.errorProvider.SetIconAlignment(this.lbExecutions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbExecutions.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbExecutions, ((int)(resources.GetObject("lbExecutions.IconPadding"))));
			this.lbExecutions.Name = "lbExecutions";
			// 
			// panelJobname
			// 
			this.panelJobname.AccessibleDescription = null;
			this.panelJobname.AccessibleName = null;
			resources.ApplyResources(this.panelJobname, "panelJobname");
			this.panelJobname.BackColor = System.Drawing.Color.Transparent;
			this.panelJobname.BackgroundImage = null;
			this.panelJobname.Controls.Add(this.lbJobname);
			this.errorProvider.SetError(this.panelJobname, resources.GetString("panelJobname.Error"));
			this.panelJobname.Font = null;
			this.errorProvider.SetIconAlignment(this.panelJobname, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelJobname.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.panelJobname, ((int)(resources.GetObject("panelJobname.IconPadding"))));
			this.panelJobname.Name = "panelJobname";
			// 
			// lbJobname
			// 
			this.lbJobname.AccessibleDescription = null;
			this.lbJobname.AccessibleName = null;
			resources.ApplyResources(this.lbJobname, "lbJobname");
			this.lbJobname.BackColor = System.Drawing.Color.LightSlateGray;
			this.lbJobname.BackgroundImage = null;
			this.errorProvider.SetError(this.lbJobname, resources.GetString("lbJobname.Error"));
			this.lbJobname.ForeColor = System.Drawing.Color.White;
			this.errorProvider.SetIconAlignment(this.lbJobname, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbJobname.IconAlignment"))));
			this.errorProvider.SetIconPadding(this.lbJobname, ((int)(resources.GetObject("lbJobname.IconPadding"))));
			this.lbJobname.Name = "lbJobname";
			this.lbJobname.RenderingMode = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.lbJobname.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.lbJobname.TextDrawMode = Cydedor.VerticalLabel.DrawMode.ReadableText;
			this.lbJobname.TransparentBackground = false;
			this.lbJobname.TextChanged += new System.EventHandler(this.lbJobname_TextChanged);
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkRate = 350;
			this.errorProvider.ContainerControl = this;
			resources.ApplyResources(this.errorProvider, "errorProvider");
			// 
			// JobTab
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = null;
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.panelLeft);
			this.errorProvider.SetError(this, resources.GetString("$this.Error"));
			this.Font = null;
			this.ForeColor = System.Drawing.Color.Black;
			this.errorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
			this.errorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
			this.MinimumSize = new System.Drawing.Size(580, 417);
			this.Name = "JobTab";
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nuCleanInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nuMirrorInterval)).EndInit();
			this.panelLeft.ResumeLayout(false);
			this.panelToolAndExecutions.ResumeLayout(false);
			this.panelTool.ResumeLayout(false);
			this.toolJobOps.ResumeLayout(false);
			this.toolJobOps.PerformLayout();
			this.panelExecutions.ResumeLayout(false);
			this.panelExecutions.PerformLayout();
			this.panelJobname.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

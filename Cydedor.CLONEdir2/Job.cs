/*
 * Holds the settings of one mirror job: the source directories, the backup root, the exclusion
 * patterns, the copy schedule and how long backups of removed files are kept. Instances are
 * serializable, and Clone relies on that to produce an independent copy.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Telrarel.LanvoNor;

namespace Cydedor.CLONEdir2 {
	[Serializable()]
	public class Job : System.Runtime.Serialization.IDeserializationCallback {
		public enum JobIntervallType {CopyImmediately,CopyDaily,CopyAfterMinutes}

		public Job()
		{
		}

		public Job(string jobname) {
			_jobName = jobname;
		}
	
		JobIntervallType _intervallType;
		Guid _jobGUID;
		string _jobName;
		ArrayList _mirrorDirectories = new ArrayList();
		ArrayList _excludePatterns = new System.Collections.ArrayList();
		ArrayList _excludePattern = new System.Collections.ArrayList();
		string _backupDirectory;
		decimal _backupIntervall;
		bool _autoMirror;
		/// <summary>
		/// Mirror.DeleteFiles keeps a backup whose source is gone until its last write time is this
		/// many days old. Watcher.SyncronizeFolders skips the delete pass entirely when this value
		/// is below zero.
		/// </summary>
		int _removeAfterDays;
		DateTime _scheduledAt;
		DateTime _lastExecutedAt;
		bool _absoluteBackupPath;
		
		public JobIntervallType IntervallType {
			get{return _intervallType;}
			set{_intervallType = value;}
		}
		
		public string JobName {
			get{return _jobName;}
			set{_jobName = value;}
		}

		public ArrayList MirrorDirectories {
			get{return _mirrorDirectories;}
			set{_mirrorDirectories = value;}
		}

		public ArrayList ExcludePattern {
			get{return _excludePattern;}
			set{_excludePattern = value;}
		}
	
		public string BackupDirectory {
			get{return _backupDirectory;}
			set{_backupDirectory = value;}
		}
	
		public decimal BackupIntervall {
			get{return _backupIntervall;}
			set{_backupIntervall = value;}
		}
	
		public Guid JobGUID {
			get{return _jobGUID;}
			set{_jobGUID = value;}
		}
	
		public bool AutoMirror {
			get{return _autoMirror;}
			set{_autoMirror = value;}
		}

		public int RemoveAfterDays {
			get{return _removeAfterDays;}
			set{_removeAfterDays = value;}
		}
		
		public DateTime ScheduledAt {
			get{return _scheduledAt;}
			set{_scheduledAt = value;}
		}
		
		public DateTime LastExecutedAt {
			get{return _lastExecutedAt;}
			set{_lastExecutedAt = value;}
		}
		
		public bool AbsoluteBackupPath {
			get{return _absoluteBackupPath;}
			set{_absoluteBackupPath = value;}
		}

		/// <summary>
		/// Makes a deep copy by writing this job with the SOAP formatter to a file in the current
		/// directory, named by a fresh GUID, then reading it back and deleting the file. This needs
		/// write access there, and the temporary file is removed only when the read succeeds.
		/// </summary>
		public Job Clone() {
			string filename = Guid.NewGuid().ToString();
			Serialize.Write(this, filename, Serialize.FormatterType.SoapFormatter);
			Job job = (Job)Serialize.Read(filename, Serialize.FormatterType.SoapFormatter);
			File.Delete(filename);
			return job;
		}
		
		#region IDeserializationCallback Support
		public void OnDeserialization(object sender) {


		}
		#endregion

	}
}

using System;
using System.Collections;

namespace Cydedor.CLONEdir2
{
	/// <summary>
	/// Required by Clone, which round-trips the job through a BinaryFormatter; any field added must
	/// have a serializable type.
	/// </summary>
	[Serializable()]
	public class ClonedirJob
	{
		public ClonedirJob()
		{

		}

        public ClonedirJob(string jobname)
        {
            _jobName = jobname;
        }

		#region Enums

		/// <summary>
		/// The values are explicit because the binary form stores the number, so reordering or
		/// renumbering changes what stored jobs read back as.
		/// </summary>
		public enum JobIntervallType
		{
			CopyImmediately = 0,
            CopyDaily = 1,
            CopyAfterMinutes = 2
        }

		#endregion Enums

		#region Private Fields

        private JobIntervallType _intervallType = JobIntervallType.CopyImmediately;

		private Guid _jobGUID;

        private string _jobName = null;

        private string _backupDirectory = null;

		private decimal _backupIntervall = 0;

		private bool _autoMirror = false;

        private int _removeAfterDays = 0;

		private ArrayList _mirrorDirectories = new ArrayList();

		private ArrayList _excludePatterns = new ArrayList();

		private ArrayList _excludePattern = new ArrayList();

		/// <summary>
		/// A default DateTime is DateTime.MinValue; both dates hold it until they are set.
		/// </summary>
		private DateTime _scheduledAt = new DateTime();

		private DateTime _lastExecutedAt = new DateTime();

		#endregion Private Fields

		#region Public Properties

		/// <summary>
		/// Der Intervall-Typ
		/// </summary>
        public JobIntervallType IntervallType
        {
			get { return _intervallType; }
			set { _intervallType = value; }
		}

		/// <summary>
		/// Der Backupname oder null
		/// </summary>
		public string JobName
		{
			get { return _jobName;  }
			set { _jobName = value; }
		}

		/// <summary>
		/// Die Verzeichnisse die gespiegelt werden sollen
		/// </summary>
		public ArrayList MirrorDirectories
        {
			get
			{
				return _mirrorDirectories;
			}

			set
			{
				_mirrorDirectories = value;
			}
		}

		/// <summary>
		/// Die Ausdruecke die ausgeschlossen werden sollen
		/// </summary>
		public System.Collections.ArrayList ExcludePattern
        {
			get
			{
				return _excludePattern;
			}

			set
			{
				_excludePattern = value;
			}
		}

		/// <summary>
		/// Das Backupverzeichnis
		/// </summary>
		public string BackupDirectory
        {
			get
			{
				return _backupDirectory;
			}

			set
			{
				_backupDirectory = value;
			}
		}

		/// <summary>
		/// Das Intervall wann die naechste Kopie beginnen soll
		/// </summary>
		public decimal BackupIntervall
        {
			get
			{
				return _backupIntervall;
			}
			set
			{
				_backupIntervall = value;
			}
		}

		/// <summary>
		/// Die eindeutige Id des Auftrags
		/// </summary>
		public Guid JobGUID
        {
			get
			{
				return _jobGUID;
			}
			set
			{
				_jobGUID = value;
			}
		}

		/// <summary>
		/// TRUE wenn der Backup automatisch vervollstaendigt werden soll
		/// </summary>
		public bool AutoMirror
        {
			get
			{
				return _autoMirror;
			}
			set
			{
				_autoMirror = value;
			}
		}

		/// <summary>
		/// Wann soll die Kopie zum naechstenmal gemacht werden ?
		/// </summary>
		public DateTime ScheduledAt
        {
			get
			{
				return _scheduledAt;
			}
			set
			{
				_scheduledAt = value;
			}
		}

		/// <summary>
		/// Das letztemal wann der Backup ausgefuehrt worden ist
		/// </summary>
		public DateTime LastExecutedAt
        {
			get
			{
				return _lastExecutedAt;
			}
			set
			{
				_lastExecutedAt = value;
			}
		}

        /// <summary>
        /// Nach Wievielen Tagen Archiv gelöscht werden soll
        /// </summary>
        public int RemoveAfterDays
        {
            get
            {
                return _removeAfterDays;
            }
            set
            {
                _removeAfterDays = value;
            }
        }

		#endregion Public Properties

		/// <summary>
		/// Makes a deep copy by writing this job to a file named after JobGUID in the current
		/// working directory and reading it back. Jobs with the same GUID use the same file, so
		/// their clones must not run at the same time.
		/// </summary>
		public ClonedirJob Clone()
		{
            // Serialize/Deserialize mit LanvoNorr
		    string tempFile = this.JobGUID.ToString();
            Telrarel.LanvoNor.Serialize.Write(this, tempFile, Telrarel.LanvoNor.Serialize.FormatterType.BinaryFormatter);
            ClonedirJob newjob = (ClonedirJob)Telrarel.LanvoNor.Serialize.Read(tempFile, Telrarel.LanvoNor.Serialize.FormatterType.BinaryFormatter);
            // The copy is already fully in memory, so the temporary file can go.
            System.IO.File.Delete(tempFile);

            return newjob;
		}

    }
}

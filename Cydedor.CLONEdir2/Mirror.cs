/*
 * Runs one-shot mirror passes for a job. CopyFiles copies new or newer source files into a backup
 * tree laid out by drive letter, and DeleteFiles walks that tree to remove stale or excluded files
 * and then empty folders. Both store the job in a static field that BackupPath and OrigPath read,
 * so only one job is handled at a time. Results are reported through static events, not return
 * values, and both passes poll JobQueue.State between items so that another thread can suspend,
 * resume or abort them.
 */
using System;
using System.Collections;
using System.IO;
using Microsoft.Win32;
using System.IO.IsolatedStorage;
using Telrarel.LanvoNor;

namespace Cydedor.CLONEdir2
{
	public static class Mirror
	{
		public static event MessageEventHandler OnFileCopiedEvent;
		public static event MessageEventHandler OnFileDeleteEvent;
		public static event MessageEventHandler OnExceptionEvent;
		public static event MessageEventHandler OnFileCheckedEvent;
		public static event System.EventHandler OnJobStartedEvent;
		public static event MessageEventHandler OnJobExecutedEvent;
		public static event MessageEventHandler OnDirectoryMissingEvent;

		private static Job _Clonedirjob;
		/// <summary>
		/// Running count of the files and folders checked, shared by both passes and not reset
		/// here. It throttles progress events and is reported with OnJobExecuted.
		/// </summary>
		public static int skipper = 0;

		#region CopyMethods section
		public static void CopyFiles(Job clondirjob)
		{
			string _oldpath = "";
			bool _missingdir = false;

			try {
				_Clonedirjob = clondirjob;
				OnJobStarted(clondirjob);

				// Every missing directory is reported, and each one also raises OnJobExecuted,
				// before the pass gives up, so all of them surface at once.
				if(!Directory.Exists(clondirjob.BackupDirectory)) {
					OnJobExecuted();
					OnDirectoryMissing(clondirjob.BackupDirectory);
					_missingdir = true;
				}

				foreach(string directory in clondirjob.MirrorDirectories) {
					if(!Directory.Exists(directory)) {
						OnJobExecuted();
						OnDirectoryMissing(directory);
						_missingdir = true;
					}
				}

				if(_missingdir) return;

				OnFileChecked("Lese Verzeichnisse....", skipper);

				foreach(string directory in clondirjob.MirrorDirectories) {
					foreach(string file in GetFiles(directory, clondirjob.ExcludePattern)) {
						try {
							if(!Excluded(clondirjob.ExcludePattern, file)) {
								if(ThreadHandler() == QueueProcessState.Aborted) {
									OnJobExecuted();
									return;
								}

								skipper++;
								// Reports the first file and then every 50th, so at counts 1, 50,
								// 100 and so on.
								if(skipper % 50 == 0 || skipper == 1) {
									OnFileChecked(file, skipper);
								}

								string backuppath = BackupPath(file);
								// This is the parent folder of the backup file. _oldpath remembers
								// the last one handled, so consecutive files in the same folder
								// skip the create-or-touch step.
								string oldpath = backuppath.Substring(0, backuppath.LastIndexOf(Path.DirectorySeparatorChar));

								try {
									if(_oldpath!= oldpath) {
										if(!Directory.Exists(oldpath)){Directory.CreateDirectory(oldpath);}
										else {Directory.SetLastWriteTime(oldpath, DateTime.Now);}
										_oldpath = oldpath;
									}
								} catch(Exception ex) {
									OnException(ex.Message);
								}		


								try {
									if(!File.Exists(backuppath)) {
										File.Copy(file, backuppath, true);
										File.SetAttributes(backuppath, FileAttributes.Normal);
										OnFileCopied(file);
										Console.WriteLine(file + " " + DateTime.Now);
									}
									else {
										if(DateTime.Compare(File.GetLastWriteTime(backuppath),File.GetLastWriteTime(file)) < 0) {
											File.Copy(file, backuppath,true);
											OnFileCopied(file);
											Console.WriteLine(file + " " + DateTime.Now);
										}
									}
									// Stamping the backup with the current time on every pass,
									// whether copied or not, keeps the age that DeleteFiles
									// measures near zero while the source exists. Once the source
									// disappears it is no longer enumerated here, so the retention
									// countdown runs from the last pass.
									File.SetLastWriteTime(backuppath, DateTime.Now);
								} catch(Exception ex) {
									OnException(ex.Message);
								}
							}
						} catch(Exception ex){OnException("CopyFiles: " + ex.Message);}
					}
				}
				OnJobExecuted();
			} catch(Exception ex) {
				Console.WriteLine("CopyFilesMain: " + ex.Message);
			}
		}

		static void OnJobStarted(Job clondirjob)
		{
			if(OnJobStartedEvent != null)
				OnJobStartedEvent(clondirjob, new System.EventArgs());        
		}

		static void OnDirectoryMissing(string directory)
		{
			if(OnDirectoryMissingEvent != null)
				OnDirectoryMissingEvent(_Clonedirjob, new MessageEventArgs(directory));
		}

		/// <summary>
		/// A pattern starting with "*." matches as a case-insensitive suffix, so "*.tmp" excludes
		/// "a.TMP". Any other pattern has its asterisks removed and matches anywhere in the full
		/// path, so "*cache*" excludes "C:\x\Cache\y". Blank patterns are ignored, and an empty
		/// list excludes nothing.
		/// </summary>
		public static bool Excluded(ArrayList excludelist, string filename)
		{
			foreach(string pattern in excludelist) {
				if(pattern.Trim().Length > 0) {
					if(pattern.IndexOf("*.") == 0) {
						if(filename.ToLower().EndsWith(pattern.Substring(1).ToLower())) return true;
						continue;
					}
					
					if(filename.ToLower().IndexOf(pattern.ToLower().Replace("*","")) > -1) {
						return true;
					}
				}
			}
			return false;
		}
		#endregion

		#region DeleteMethods Section
		public static void DeleteFiles(Job clondirjob)
		{
			// Unlike CopyFiles, a missing directory ends this pass silently, without raising any
			// events.
			if(!Directory.Exists(clondirjob.BackupDirectory)) return;
			foreach(string directory in clondirjob.MirrorDirectories) {
				if(!Directory.Exists(directory)) return;

			}

			OnJobStarted(clondirjob);
			
			_Clonedirjob = clondirjob;

			OnFileChecked("Lese Verzeichnisse....", skipper);

			foreach(string directory in _Clonedirjob.MirrorDirectories) {
				if(Directory.Exists(BackupPath(directory))){
					foreach(string file in Directory.GetFiles(BackupPath(directory), "*.*",SearchOption.AllDirectories)) {
						if(ThreadHandler() == QueueProcessState.Aborted) {
							OnJobExecuted();
							return;
						}

						skipper++;
						if(skipper % 50 == 0) {
							OnFileChecked(file, skipper);
						}

						// Files whose source still exists and that are not excluded are kept.
						// Excluded files are deleted at once; others are deleted only once their
						// last write time plus RemoveAfterDays has passed, so with 7 days a backup
						// last touched 8 days ago goes.
						if(!File.Exists(OrigPath(file)) || Excluded(_Clonedirjob.ExcludePattern, file)) {
							if(DateTime.Compare(File.GetLastWriteTime(file).AddDays(_Clonedirjob.RemoveAfterDays),DateTime.Now) <= 0 || Excluded(_Clonedirjob.ExcludePattern, file)) {
								try {
									File.SetAttributes(file, FileAttributes.Normal);
									File.Delete(file);
									OnFileDeleted(file);
								}catch(Exception ex) {
									OnException("DeleteFiles(1): " + ex.Message);
								}
							}
						}
					}
					//	Ende Dateien löschen

					foreach(string directorypath in Directory.GetDirectories(BackupPath(directory), "*.*",SearchOption.AllDirectories)) {
						if(ThreadHandler() == QueueProcessState.Aborted) {
							OnJobExecuted();
							return;
						}

						skipper++;
						if(skipper % 150 == 0) {
							OnFileChecked(directorypath, skipper);
						}
						
						// Skips the drive-letter folder directly under the backup root: for root
						// "D:\Bak", "D:\Bak\C" is 6 + 2 characters long.
						if(directorypath.Length != _Clonedirjob.BackupDirectory.Length + 2) {
							if(Directory.Exists(directorypath)) {
								if(Directory.GetFiles(directorypath, "*",SearchOption.AllDirectories).Length == 0) {
									try {
										Directory.Delete(directorypath,true);
										OnFileDeleted(directorypath);
									}catch(Exception ex) {
										OnException("DeleteFiles(2): " + ex.Message);
									}
								}
							}
						}
					}
				}
			}
			Console.WriteLine("Mirror/Delete: Löse OnJobExecuted aus");
			JobQueue.State = QueueProcessState.Stopped;
			OnJobExecuted();
		}
		
		/// <summary>
		/// On Windows the drive letter becomes a folder, so "C:\Data\a.txt" with root "D:\Bak" maps
		/// to "D:\Bak\C\Data\a.txt". Where the volume and directory separators are equal, the
		/// source path is appended as is. This requires _Clonedirjob to be set.
		/// </summary>
		static string BackupPath(string sourcepath)
		{
			return Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? _Clonedirjob.BackupDirectory + sourcepath : _Clonedirjob.BackupDirectory + "\\" + sourcepath.Substring(0,1) + "\\" +  sourcepath.Substring(3);
		}
		#endregion

		#region Helper Section

		/// <summary>
		/// Inverse of BackupPath. For root "D:\Bak", "D:\Bak\C\Data\a.txt" has its letter read at
		/// index 7 and yields "C:\Data\a.txt" from index 9 on. It reads _Clonedirjob, so a pass
		/// must have set it first.
		/// </summary>
		public static string OrigPath(string backuppath)
		{
			int directorylenght = _Clonedirjob.BackupDirectory.Length + 1;
			string driveletter = backuppath.Substring(directorylenght,1);
			return Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? backuppath.Substring(directorylenght - 1) : driveletter + ":\\" + backuppath.Substring(directorylenght + 2);
		}

		public static void OnFileCopied(string filename)
		{
			if(OnFileCopiedEvent != null)
				OnFileCopiedEvent(null, new MessageEventArgs(filename));
		}

		public static void OnFileDeleted(string filename)
		{
			if(OnFileDeleteEvent != null)
				OnFileDeleteEvent(null, new MessageEventArgs(filename));
		}

		public static void OnException(string exception)
		{
			if(OnExceptionEvent != null)
				OnExceptionEvent(null, new MessageEventArgs(exception));
		}

		public static void OnFileChecked(string filename, int counter)
		{
			if(OnFileCheckedEvent != null)
				OnFileCheckedEvent(null, new MessageEventArgs(filename, counter));
		}

		static void OnJobExecuted()
		{
			if(OnJobExecutedEvent != null)
				OnJobExecutedEvent(_Clonedirjob, new MessageEventArgs(_Clonedirjob.JobName, skipper));        
		}

		/// <summary>
		/// Called before each item. SuspendRequested is acknowledged as Suspended and then polled
		/// every 500 ms until ResumeRequested or an abort or terminate request arrives. Abort and
		/// terminate set Aborted for the caller to stop on; any other state is overwritten with
		/// Running.
		/// </summary>
		static QueueProcessState ThreadHandler()
		{
			if(JobQueue.State == QueueProcessState.SuspendRequested) {
				Console.WriteLine(DateTime.Now + " SuspendRequested");
				JobQueue.State = QueueProcessState.Suspended;
				while(true) {
					Console.WriteLine(DateTime.Now + " Suspended");
					if(JobQueue.State == QueueProcessState.ResumeRequested) {
						Console.WriteLine(DateTime.Now + " ResumeRequested");
						break;
					}

					System.Threading.Thread.Sleep(500);

					if(JobQueue.State == QueueProcessState.AbortRequested || JobQueue.State == QueueProcessState.TerminateRequested) {
						Console.WriteLine(DateTime.Now + " AbortRequested in Suspend State");
						JobQueue.State = QueueProcessState.Aborted;
						return QueueProcessState.Aborted;
					}
				}
			}

			if(JobQueue.State == QueueProcessState.AbortRequested || JobQueue.State == QueueProcessState.TerminateRequested) {
				Console.WriteLine(DateTime.Now + " Abort Requested");
				JobQueue.State = QueueProcessState.Aborted;
				return QueueProcessState.Aborted;
			}
			else {
				JobQueue.State = QueueProcessState.Running;
				return JobQueue.State;
			}
		}

		/// <summary>
		/// An enumeration failure, such as a denied subfolder, is reported and yields an empty
		/// list, because Directory.GetFiles builds the whole array before any file is added.
		/// </summary>
		public static ArrayList GetFiles(string directory, ArrayList excludePattern)
		{
			ArrayList result = new ArrayList();

			try {
				// Get all files in directory and subdirectories
				foreach(string _file in Directory.GetFiles(directory, "*.*",SearchOption.AllDirectories)) {
					if(!Excluded(excludePattern, _file)) {
						result.Add(_file);
					}
				}
			}
			catch(Exception ex) {
				OnException(ex.Message);
			}
			return result;
		}
		#endregion

	}
}

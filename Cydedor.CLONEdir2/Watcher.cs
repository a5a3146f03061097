/*
 * Keeps a job's backup in step while the program runs. Watch may start a background full pass
 * through Mirror, then attaches a recursive FileSystemWatcher to each source directory. Change and
 * rename events are mirrored into the same drive-letter layout that Mirror uses, by copying single
 * files or whole new directories, or by moving existing backups on rename. Deletions only touch
 * the backup's write time, leaving removal to Mirror.DeleteFiles. Dispose stops and releases every
 * watcher created here.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Threading;

namespace Cydedor.CLONEdir2 {
	public class Watcher : IDisposable {
		public static event System.EventHandler OnDirectoryCopyStarted;
		public static event MessageEventHandler OnDirectoryCopyFinished;

		private struct FileChangeInfo {
			public string lastFilename;
			public DateTime lastChange;
		}

		private System.Collections.ArrayList watchers = new System.Collections.ArrayList();
		Job _Clonedirjob;

		FileChangeInfo fileChangeInfo;
        [PermissionSetAttribute(SecurityAction.Demand, Name="FullTrust")]
        
		public void Watch(Job job) {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
			_Clonedirjob = job;
			fileChangeInfo.lastChange = DateTime.Now;

            // With no source directories, neither the initial pass nor any watcher is started.
            if (_Clonedirjob.MirrorDirectories.Count == 0) return;

			// The initial pass runs on a background thread with the configured culture, so it
			// neither blocks the caller nor keeps the process alive.
			if(_Clonedirjob.AutoMirror && Properties.Settings.Default.Activated) {
				ParameterizedThreadStart threaddata = new ParameterizedThreadStart(SyncronizeFolders);
				Thread thread = new Thread(threaddata);
                thread.IsBackground = true;
                thread.CurrentCulture = ci;
                thread.CurrentUICulture = ci;
				thread.Start(_Clonedirjob);
			}
			
			foreach(string directory in job.MirrorDirectories) {
				DirectoryWatch(directory);
			}
		}


		void DirectoryWatch(string directory) {
			if(!Directory.Exists(directory)) return;

			FileSystemWatcher watcher = new FileSystemWatcher();
			// This is a 256 KB event buffer, larger than the default, which reduces overflow
			// errors during bursts of changes.
			watcher.InternalBufferSize = 262144;
			watcher.Path = directory;
			watcher.IncludeSubdirectories = true;
			watcher.NotifyFilter = NotifyFilters.FileName|NotifyFilters.DirectoryName|NotifyFilters.LastWrite;
			watcher.Changed += new FileSystemEventHandler(OnChanged);
			watcher.Created += new FileSystemEventHandler(OnChanged);
			watcher.Deleted += new FileSystemEventHandler(OnChanged);
			watcher.Renamed += new RenamedEventHandler(OnRenamed);
			watcher.Error += new ErrorEventHandler(OnError);
			watchers.Add(watcher);

			// Enable
			try {
				watcher.EnableRaisingEvents = true;
			}
			catch(Exception ex) {
				Console.WriteLine("DirectoryWatch" + ex.Message);
			}		
		}

		void OnError(object sender, ErrorEventArgs e) {
			// On a buffer overflow, a fresh watcher is attached to the same path and added to the
			// list; other errors are ignored.
			if(e.GetException().Message.IndexOf("Too many changes") == 0) {
				FileSystemWatcher watcher = (FileSystemWatcher)sender;
				DirectoryWatch(watcher.Path);
			}
		}

		void OnChanged(object source, FileSystemEventArgs e) {
			if(!Properties.Settings.Default.Activated) return;
			if(!_Clonedirjob.AutoMirror) return;
			if(Mirror.Excluded(_Clonedirjob.ExcludePattern, e.FullPath)) return;
			Console.WriteLine("OnChange für: " + e.FullPath);

			// Debounces repeated events for one path. A second event for the same file within one
			// second is dropped and pushes the window forward, so a file written in rapid bursts
			// is copied on the next event after a pause of at least a second.
			lock(this) {
				if(fileChangeInfo.lastFilename == e.FullPath) {
					if(DateTime.Now.Subtract(fileChangeInfo.lastChange) < new TimeSpan(0,0,0,1)) {
						fileChangeInfo.lastChange = DateTime.Now;
						return;
					}
					fileChangeInfo.lastChange = DateTime.Now;
				}
				else {
					fileChangeInfo.lastFilename = e.FullPath;
					fileChangeInfo.lastChange = DateTime.Now;
				}
			}
			
			// Handle Changed and Created
			if(e.ChangeType == WatcherChangeTypes.Changed || e.ChangeType == WatcherChangeTypes.Created) {
				

				if(File.Exists(e.FullPath)) {
					FileInfo fileinfo = new FileInfo(BackupPath(e.FullPath));
					CreateDirectoryStructure(fileinfo.Directory.FullName);
				
					// Handle file changed
					try {
						// Opening the file first raises IOException while another process still
						// holds it exclusively, which sends it to the retry loop.
						FileStream stream = new FileStream(e.FullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
						stream.Close();
						File.Copy(e.FullPath, BackupPath(e.FullPath),true);
						Mirror.OnFileCopied(e.FullPath);
					}
					catch(System.IO.IOException ioexception){
						Console.WriteLine("ERROR: " + ioexception.ToString());
						// Retries every 250 ms up to 360 times, about 90 seconds, and stops early
						// once the file is gone or a copy succeeds.
						for(int i = 0; i < 360; i++) {
							Thread.Sleep(250);
							if(!File.Exists(e.FullPath)) break;
							try {
								FileStream stream = new FileStream(e.FullPath, FileMode.Open, FileAccess.Read, FileShare.Read);
								stream.Close();
								File.Copy(e.FullPath, BackupPath(e.FullPath),true);
								Mirror.OnFileCopied(e.FullPath);
								break;
							}
							catch(Exception ex) {Mirror.OnException("io.1: " + ex.ToString());}
						}
					}
					catch(Exception ex) {
						Mirror.OnException("io.2: " + ex.ToString());
					}
				}
				else {
					// Handle directory created
					if(Directory.Exists(e.FullPath)) {
						CreateDirectoryStructure(BackupPath(e.FullPath));
						try {
							DirectoryCopy(e.FullPath, BackupPath(e.FullPath), _Clonedirjob.ExcludePattern);						
						}catch(Exception ex) {
							Mirror.OnException("io.3: " + ex.Message); 
						}
					}
					else {
						return;
					}				
				}
			}

			// Handle Deleted
			if(e.ChangeType == WatcherChangeTypes.Deleted) {
				try {
					// Only refreshes the backup's write time, which restarts the RemoveAfterDays
					// countdown in Mirror.DeleteFiles. Failures, such as no backup existing, are
					// ignored.
					File.SetLastWriteTime(BackupPath(e.FullPath), DateTime.Now);
				}catch{}
			}
		}


		void OnRenamed(object source, RenamedEventArgs e) {
			if(!Properties.Settings.Default.Activated) return;
			if(!_Clonedirjob.AutoMirror) return;
			if(Mirror.Excluded(_Clonedirjob.ExcludePattern, e.FullPath)) return;

			Console.WriteLine("File: {0} renamed to {1}", e.OldFullPath, e.FullPath);

			// A renamed file has its existing backup moved, so nothing is recopied; without a
			// backup, the file is copied fresh.
			if(File.Exists(e.FullPath)) {
				// Handle File if old one exists
				if(File.Exists(BackupPath(e.OldFullPath))) {
					try {
						File.Move(BackupPath(e.OldFullPath), BackupPath(e.FullPath));
						Mirror.OnFileCopied(e.FullPath);
					}catch(Exception ex) {Mirror.OnException(ex.Message);}								
				}
				// Handle File if rename orig file when backup file does not exist
				else {
					try {
						FileStream stream = new FileStream(e.FullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
						stream.Close();
						File.Copy(e.FullPath, BackupPath(e.FullPath),true);
						Mirror.OnFileCopied(e.FullPath);
					}catch(Exception ex) {Mirror.OnException(ex.Message);}	
				}
			}
			
			if(Directory.Exists(e.FullPath)) {
			// Handle Directory 
				try {
					if(Directory.Exists(BackupPath(e.OldFullPath))) Directory.Move(BackupPath(e.OldFullPath), BackupPath(e.FullPath));
					else DirectoryCopy(e.FullPath, BackupPath(e.FullPath), _Clonedirjob.ExcludePattern);
				}catch(Exception ex) {Mirror.OnException(ex.Message);}
			}
		}
		
		/// <summary>
		/// Creates missing ancestors first by recursion; errors are reported rather than thrown.
		/// </summary>
		static void CreateDirectoryStructure(string directory) {
			if(Directory.Exists(directory)) {return;}
			try {
				if(!Directory.GetParent(directory).Exists) {
					CreateDirectoryStructure(Directory.GetParent(directory).FullName);
				}
				Directory.CreateDirectory(directory);
			}catch(Exception ex){Mirror.OnException(ex.Message);}
		}

		string BackupPath(string sourcepath)
		{
			return Path.VolumeSeparatorChar == Path.DirectorySeparatorChar ? _Clonedirjob.BackupDirectory + sourcepath : _Clonedirjob.BackupDirectory + "\\" + sourcepath.Substring(0,1) + "\\" +  sourcepath.Substring(3);
		}

		public static void DirectoryCopy(string SourcePath,string DestinationPath, System.Collections.ArrayList excludePattern) 
		{
			if(OnDirectoryCopyStarted != null)
				OnDirectoryCopyStarted(null, new System.EventArgs());        
			
			System.Collections.ArrayList _files = Mirror.GetFiles(SourcePath, excludePattern);
			int skipper = 0;
			foreach(string file in _files) {
				try {
					skipper++;
					if(skipper % 50 == 0) {
						Mirror.OnFileChecked(file, skipper);
					}
						
					// This is the relative part of the source file: "C:\Src\sub\a.txt" under
					// "C:\Src" gives "\sub\a.txt", which is appended to the destination.
					string _destregpath = file.Replace(SourcePath, "");
					string _destfilepath = DestinationPath + _destregpath;
					string _destdirectory = _destfilepath.Substring(0, _destfilepath.LastIndexOf(Path.DirectorySeparatorChar));
					CreateDirectoryStructure(_destdirectory);

					File.Copy(file, _destfilepath, true);
					File.SetAttributes(_destfilepath, FileAttributes.Normal);
					Mirror.OnFileCopied(file);
				}
				catch(Exception ex) {Mirror.OnException("DirectoryCopy: " + ex.Message);}
			}		
			if(OnDirectoryCopyFinished != null)
				OnDirectoryCopyFinished(null, new MessageEventArgs(SourcePath));
		}

		public static void DirectoryCopy(string SourcePath,string DestinationPath) {
			DirectoryCopy(SourcePath, DestinationPath, new System.Collections.ArrayList());		
		}

		/// <summary>
		/// Thread entry for Watch: runs a copy pass, then a delete pass unless RemoveAfterDays is
		/// negative.
		/// </summary>
		public static void SyncronizeFolders(object Clonedirjob) {
			Job _tmpClonedirjob = (Job)Clonedirjob;
			Mirror.CopyFiles(_tmpClonedirjob);
			
			if (_tmpClonedirjob.RemoveAfterDays > -1) Mirror.DeleteFiles(_tmpClonedirjob);
		}

		/// <summary>
		/// Turns off events on each watcher before disposing it, then empties the list.
		/// </summary>
		public void Dispose() {
			foreach(FileSystemWatcher directoryWatcher in watchers) {
				directoryWatcher.EnableRaisingEvents = false;
				directoryWatcher.Dispose();
			}
			watchers.Clear();
		}
	}
}

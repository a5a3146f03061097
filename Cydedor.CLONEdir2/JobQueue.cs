/*
 * Keeps a queue of job GUID strings and runs the jobs one after another. Add queues a GUID,
 * skipping duplicates and the job now running, then raises OnJobAddedEvent. ProcessThread takes a
 * snapshot of the queue, reloads the stored jobs for each id, then copies and deletes files
 * through Mirror. State is shared between the loop and other callers: AbortRequested stops a run
 * between steps, and Aborted also marks a finished run.
 */
namespace Cydedor.CLONEdir2
{
  using System;
  using System.Security;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using Telrarel.LanvoNor;
  using Telrarel.LorleTia;

  public static class JobQueue
  {
    /// <summary>
    /// All three files sit in a DataMirror folder under the user's local application data; the dat
    /// file holds the serialized JobCollection.
    /// </summary>
    private static string localAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DataMirror";
    private static LocalFile cdXML = new LocalFile(localAppDataPath + "\\DataMirrorjobs.xml", true);
    private static LocalFile cdDat = new LocalFile(localAppDataPath + "\\DataMirrorjobs.dat", true);
    private static LocalFile executeLog = new LocalFile(localAppDataPath + "\\execute.log", true);

    private static EventHandler eventh;
    public static List<string> QueuedJobs = new List<string>();
    private static QueueProcessState _state;
    private static Job _processingJob;
    private static Job _lastProcessedJob;

    public static event EventHandler OnJobAddedEvent
    {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add { eventh += value; }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove { eventh -= value; }
    }

    public static QueueProcessState State
    {
      get { return _state; }
      set { _state = value; }
    }

    public static Job LastProcessedJob
    {
      get { return _lastProcessedJob; }
      set { _lastProcessedJob = value; }
    }

    public static Job ProcessingJob
    {
      get { return _processingJob; }
      set { _processingJob = value; }
    }

    public static void ProcessThread()
    {
      if (QueuedJobs.Count == 0) return;

      // If another call is already Running, this polls once a second until that run leaves
      // Running, then drains the queue itself.
      while (true)
      {
        if (State != QueueProcessState.Running)
        {
          JobCollection ClondirJobs;

          State = QueueProcessState.Running;
          Console.WriteLine(DateTime.Now + ": processing queue (" + QueuedJobs.Count + ")");

          string[] list;
          // The snapshot is taken under the lock so Add can keep queueing while this run iterates;
          // ids added after the snapshot wait for the next call.
          lock (QueuedJobs)
            list = QueuedJobs.ToArray();

          foreach (string id in list)
          {
            // Reloaded for each id, so edits or deletions saved after the job was queued are
            // picked up.
            ClondirJobs = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
            _processingJob = ClondirJobs[new Guid(id)];

            lock (QueuedJobs)
              QueuedJobs.Remove(id);
            if (_processingJob == null) continue; // deleted since it was queued

            executeLog.write(string.Format("{0} - Executing {1}", DateTime.Now, _processingJob.JobName));


            // Abort is checked here and again after copying; on return, the ids still in the
            // snapshot stay queued.
            if (State == QueueProcessState.Aborted || State == QueueProcessState.AbortRequested)
            {
              State = QueueProcessState.Aborted;
              ProcessingJob = null;
              return;
            }

            _lastProcessedJob = _processingJob.Clone(); // set for sysTray-anim

            if (_processingJob.IntervallType != Job.JobIntervallType.CopyImmediately)
            {
              Console.WriteLine(DateTime.Now + ": processing CopyFiles" + _processingJob.JobName);
              Mirror.CopyFiles(_processingJob);
            }

            if (State == QueueProcessState.Aborted || State == QueueProcessState.AbortRequested)
            {
              State = QueueProcessState.Aborted;
              ProcessingJob = null;
              return;
            }

            _lastProcessedJob = _processingJob.Clone(); // set for sysTray-anim
            // Deletion runs only for jobs that are not CopyImmediately and whose RemoveAfterDays
            // is 0 or more, so -1 turns it off for that job.
            if (_processingJob.IntervallType != Job.JobIntervallType.CopyImmediately && _processingJob.RemoveAfterDays > -1)
            {
              Console.WriteLine(DateTime.Now + ": processing DeleteFiles" + _processingJob.JobName);
              Mirror.DeleteFiles(_processingJob);
            }
          }

          ProcessingJob = null;
          // Aborted is also the idle value, so the next call passes the Running check at once.
          State = QueueProcessState.Aborted;
          Console.WriteLine(DateTime.Now + ": queue-processing stopped");
          return;
        }
        Console.WriteLine("Sleeping...");
        System.Threading.Thread.Sleep(1000);
      }
    }

    public static void Add(Job ClonedirJob)
    {
      lock (QueuedJobs)
      {
        // Jobs are compared by GUID string; a job that is already queued or currently processing
        // is ignored and no event fires.
        if (QueuedJobs.Contains(ClonedirJob.JobGUID.ToString())) return;

        if (ProcessingJob != null)
          if (ClonedirJob.JobGUID.ToString() == ProcessingJob.JobGUID.ToString()) return;

        QueuedJobs.Add(ClonedirJob.JobGUID.ToString());
      }

      // Raised outside the lock, with the job name as the message.
      if (eventh != null) eventh(null, new MessageEventArgs(ClonedirJob.JobName));
    }

  }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cydedor.CLONEdir2;
using Telrarel.LanvoNor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataMirror.Tests
{
    /// <summary>
    /// Gives every test an empty data folder (HOME and XDG_DATA_HOME point into it before DataMirror's classes load),
    /// default settings and an empty queue, and reaches the controls and handlers of the program's forms.
    /// </summary>
    public abstract class DataFolder
    {
        protected static readonly string Root = Path.Combine(Path.GetTempPath(), "DataMirror.Tests." + System.Diagnostics.Process.GetCurrentProcess().Id);

        static DataFolder()
        {
            Environment.SetEnvironmentVariable("HOME", Root);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
        }

        protected DataFolder()
        {
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            Directory.CreateDirectory(Path.Combine(Root, "data"));
            Cydedor.CLONEdir2.Properties.Settings.Default.Reset();
            JobQueue.QueuedJobs.Clear();
            JobQueue.State = QueueProcessState.Stopped;
            // a new start: the forms of earlier tests no longer listen to the program's static events
            foreach (Type type in new[] { typeof(Mirror), typeof(Watcher), typeof(JobTab), typeof(JunkCopy), typeof(JobQueue) })
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                    if (typeof(Delegate).IsAssignableFrom(field.FieldType))
                        field.SetValue(null, null);
        }

        /// <summary>The job file as MainForm, HomeTab, JobTab and JobQueue name it.</summary>
        protected static string JobFile
        {
            get { return DataPath("DataMirrorjobs.dat"); }
        }

        protected static string DataPath(string file)
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DataMirror\\" + file;
        }

        protected static string NewFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Root, name)).FullName;
        }

        protected static Job NewJob(string name, string source, string destination)
        {
            Job job = new Job(name);
            job.JobGUID = Guid.NewGuid();
            job.AutoMirror = true;
            job.IntervallType = Job.JobIntervallType.CopyAfterMinutes;
            job.BackupIntervall = 30;
            if (source != null)
                job.MirrorDirectories.Add(source);
            job.BackupDirectory = destination;
            return job;
        }

        protected static void SaveJobs(params Job[] jobs)
        {
            JobCollection collection = new JobCollection();
            collection.Clondirjobs.AddRange(jobs);
            Serialize.Write(collection, JobFile, Serialize.FormatterType.BinaryFormatter);
        }

        protected static JobCollection ReadJobs()
        {
            return (JobCollection)Serialize.Read(JobFile, Serialize.FormatterType.BinaryFormatter);
        }

        protected static JobTab Tab(MainForm form, Job job)
        {
            return Field<Panel>(form, "panelTabs").Controls.OfType<JobTab>().Single(t => t.JobGuid == job.JobGUID);
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Answers the next modal dialogs (message boxes, folder browsers) in turn, as a user clicks.</summary>
        protected static Timer Answer(params DialogResult[] answers)
        {
            Queue<DialogResult> next = new Queue<DialogResult>(answers);
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                dialog.DialogResult = next.Dequeue();
                if (next.Count == 0)
                    timer.Dispose();
            };
            timer.Start();
            return timer;
        }

        /// <summary>Lets the forms' messages and timers run until the condition holds, at most the seconds given.</summary>
        protected static bool Pump(Func<bool> condition, double seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }
}

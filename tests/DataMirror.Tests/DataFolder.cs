using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataMirror.Tests
{
    /// <summary>
    /// Gives every test an empty data folder: HOME and XDG_DATA_HOME point into it before DataMirror's classes load.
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
        }

        /// <summary>The job file as MainForm, HomeTab and JobQueue name it.</summary>
        protected static string JobFile
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DataMirror\\DataMirrorjobs.dat"; }
        }

        protected static string NewFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Root, name)).FullName;
        }
    }
}

using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Cydedor.CLONEdir2;
using Telrarel.LanvoNor;
using Telrarel.LorleTia;
using Xunit;

namespace DataMirror.Tests
{
    /// <summary>
    /// Each test works only through the paths DataFolder provides, so no test touches another
    /// test's job file.
    /// </summary>
    public class JobFileTests : DataFolder
    {
        [Fact]
        public void JobFileWrittenAndReadBackKeepsTheJobs()
        {
            LocalFile cdDat = new LocalFile(JobFile, true);
            Job job = new Job("Docs");
            job.JobGUID = Guid.NewGuid();
            job.MirrorDirectories.Add("/home/u/docs");
            job.BackupDirectory = "/backup";
            job.ExcludePattern.Add("*.tmp");
            job.IntervallType = Job.JobIntervallType.CopyDaily;
            job.ScheduledAt = new DateTime(2026, 12, 11, 8, 30, 0);
            JobCollection jobs = new JobCollection();
            jobs.Clondirjobs.Add(job);

            // Written and read back with the same formatter type. The round trip must keep the
            // name, folders, mode and schedule.
            Serialize.Write(jobs, cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);
            JobCollection read = (JobCollection)Serialize.Read(cdDat.FilePath, Serialize.FormatterType.BinaryFormatter);

            Job back = read[job.JobGUID];
            Assert.Equal("Docs", back.JobName);
            Assert.Equal("/home/u/docs", back.MirrorDirectories[0]);
            Assert.Equal("/backup", back.BackupDirectory);
            Assert.Equal(Job.JobIntervallType.CopyDaily, back.IntervallType);
            Assert.Equal(job.ScheduledAt, back.ScheduledAt);
            // Looking up a GUID that no job has must give null rather than throw.
            Assert.Null(read[Guid.NewGuid()]);
        }

        [Fact]
        public void MissingJobFileReadsAsNull()
        {
            // A job file that does not exist must read as null, not raise an exception.
            Assert.Null(Serialize.Read(JobFile, Serialize.FormatterType.BinaryFormatter));
        }

        [Fact]
        public void FailedWriteKeepsTheJobFileAndAFileOfOtherTypesReadsAsNull()
        {
            Job job = NewJob("Docs", "/docs", "/backup");
            SaveJobs(job);
            JobCollection unwritable = new JobCollection();
            unwritable.Clondirjobs.AddRange(new object[] { NewJob("Music", "/music", "/backup"), new System.Diagnostics.Stopwatch() });
            // Write reports the failure by returning false. The job file saved just before must
            // still hold its job afterwards.
            Assert.False(Serialize.Write(unwritable, JobFile, Serialize.FormatterType.BinaryFormatter)); // a Stopwatch is not serializable
            Assert.Equal("Docs", ReadJobs()[job.JobGUID].JobName);

            // A file holding a serialized object of some other type must read as null rather than
            // fail on a cast.
            using (FileStream file = File.Create(JobFile))
                new BinaryFormatter().Serialize(file, new Version(1, 6));
            Assert.Null(Serialize.Read(JobFile, Serialize.FormatterType.BinaryFormatter));
        }

        /// <summary>
        /// Matching ignores case and "*.tmp" does not match ".tmpx". A bare name matches a folder
        /// of that name, and a blank pattern excludes nothing.
        /// </summary>
        [Theory]
        [InlineData("*.tmp", "/src/a.TMP", true)]
        [InlineData("*.tmp", "/src/a.tmpx", false)]
        [InlineData("cache", "/src/Cache/a.txt", true)]
        [InlineData("*obj*", "/src/obj/a.txt", true)]
        [InlineData(" ", "/src/a.txt", false)]
        public void ExcludePatternsMatchAsMirrorSaysTheyDo(string pattern, string file, bool excluded)
        {
            Assert.Equal(excluded, Mirror.Excluded(new ArrayList { pattern }, file));
        }
    }
}

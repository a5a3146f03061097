/*
 * Copies one file on a background thread and reports start, progress and finish through static
 * events. Copy stores the paths in static fields and starts the thread, which runs CopyAsync.
 * Progress is reported as a whole percentage, and the finish event carries 100 on success or 0
 * after an error.
 */
using System;
using System.Resources;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;

namespace Cydedor.CLONEdir2
{
    public static class JunkCopy
    {
        public delegate void MessageEventHandler(object sender, JunkCopyEventArgs cde);
        public static event JunkCopy.MessageEventHandler OnCopyProgressChangedEvent;
        public static event JunkCopy.MessageEventHandler OnCopyStartedEvent;
        public static event JunkCopy.MessageEventHandler OnCopyFinishedEvent;
        /// <summary>
        /// Error captions are looked up through this manager, and GetString uses the copy thread's
        /// UI culture, which Copy sets from the language setting.
        /// </summary>
        private static readonly ResourceManager rm = new ResourceManager("Cydedor.CLONEdir2.Properties.i18n", Assembly.GetExecutingAssembly());
        /// <summary>
        /// The paths reach the copy thread only through these two static fields.
        /// </summary>
        private static string _source;
        private static string _destination;

        /// <summary>
        /// Kopiert asynchron eine Datei und meldet bei den deklarierten Events Informationen 
        /// </summary>
        /// <param name="source">Quelldatei</param>
        /// <param name="destination">Zieldatei</param>
        public static void Copy(string source, string destination)
        {
            CultureInfo ci = new CultureInfo(Properties.Settings.Default.Language);
            _source = source;
            _destination = destination;
            Thread copyThread = new Thread(new ThreadStart(CopyAsync));
            // A background thread does not keep the process running when the application exits.
            copyThread.IsBackground = true;
            copyThread.CurrentCulture = ci;
            copyThread.CurrentUICulture = ci;
            copyThread.Start();
        }

        private static void CopyAsync()
        {
            try
            {
                using (FileStream source = new FileStream(_source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The destination is opened with CreateNew, which fails if the file exists, so
                    // any old copy is removed first.
                    if (File.Exists(_destination))
                        File.Delete(_destination);

                    using (FileStream destination = new FileStream(_destination, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.Write))
                    {
                        if (OnCopyStartedEvent != null)
                            OnCopyStartedEvent(null, new JunkCopyEventArgs(_source, _destination, 0));

                        // 4 KB Puffer
                        byte[] buffer = new byte[4096];

                        int progress = 0;
                        int read;
                        while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            // Measured before the block is written, so it reflects bytes already
                            // copied: with a 10000-byte source after two 4096-byte blocks, 100.0 /
                            // 10000 * 8192 gives 81.92, reported as 81. An empty source never
                            // enters the loop, so there is no division by a zero length.
                            double i = 100.0 / source.Length * destination.Length;
                            // HACK: Dieses if-Konstrukt ist noetig wegen einem Bug bei Dateien ueber 2 Gigabyte (Integer-Over/Under-Flow).
                            if (progress < (int)i)
                            {
                                progress = (int)i;

                                if (OnCopyProgressChangedEvent != null)
                                    OnCopyProgressChangedEvent(_source, new JunkCopyEventArgs(_source, _destination, progress));
                            }

                            // Nur die gelesenen Bytes schreiben: ein Block kann kuerzer als der Puffer sein
                            // (letzter Block, oder die Quelldatei aendert sich waehrend des Kopierens).
                            destination.Write(buffer, 0, read);
                        }

                        // Closing here, before the finish event, lets listeners use the completed
                        // file while the using blocks are still open.
                        destination.Flush();
                        destination.Close();
                        source.Close();

                        if (OnCopyFinishedEvent != null)
                            OnCopyFinishedEvent(null, new JunkCopyEventArgs(_source, _destination, 100));
                    }
                }
            }
            catch (Exception e)
            {
                // The box is shown from the copy thread, and the finish event then reports 0 so
                // listeners can tell the failure from a success.
                MessageBox.Show(e.Message, rm.GetString("msg_copyerror"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (OnCopyFinishedEvent != null)
                    OnCopyFinishedEvent(null, new JunkCopyEventArgs(_source, _destination, 0));
            }
        }
    }

    /// <summary>
    /// Klasse fuer das Copy-Event
    /// </summary>
    public class JunkCopyEventArgs : EventArgs
    {
        public string source;
        public string destination;
        public int progressPercentage;

        public JunkCopyEventArgs(string source, string destination, int progressPercentage)
        {
            this.source = source;
            this.destination = destination;
            this.progressPercentage = progressPercentage;
        }
    }
}

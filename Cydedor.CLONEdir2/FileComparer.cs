#region Using Directives

using System.IO;

#endregion Using Directives

namespace Cydedor.CLONEdir2
{
    /// <summary>
    /// Wrapper der zwei Methoden bereitstellt, um Dateien per Datum zu vergleichen
    /// </summary>
    internal static class FileComparer
    {
        #region Public Methods

        /// <summary>
        /// Vergleicht zwei Objekte vom Typ FileInfo per LastModified-Date
        /// </summary>
        /// <remarks>
        /// Das Ergebnis stellt die Aehnlichkeit der Quell- und Zieldatei dar
        /// </remarks>
        /// <param name="file1">Quelldatei</param>
        /// <param name="file2">Zieldatei</param>
        public static CompareResult Compare(string file1, string file2)
        {
            // FileInfo does not touch the disk here. Length is read only after both existence
            // checks, so a missing file returns a result instead of throwing.
            FileInfo fi1 = new FileInfo(file1);
            FileInfo fi2 = new FileInfo(file2);

            if (!File.Exists(file1))
                return CompareResult.File1NotFound;

            if (!File.Exists(file2))
                return CompareResult.File2NotFound;

            // A size difference wins over dates: any length mismatch is Differ.
            if (fi1.Length != fi2.Length)
                return CompareResult.Differ;

            if (fi1.Length == fi2.Length && fi1.LastWriteTime < fi2.LastWriteTime)
                return CompareResult.NewerSameSize;

            // Getting past this means equal length with file1 written later than file2, which is
            // reported as OlderSameSize.
            if (fi1.LastWriteTime == fi2.LastWriteTime && fi1.Length == fi2.Length)
                return CompareResult.Identical;

            // Dann ist Quelldatei aelter
            return CompareResult.OlderSameSize;
        }

        /// <summary>
        /// Vergleicht blockweise die Datei 1 und 2, um die Aehnlichkeit festzustellen. Der Vergleich wird abgebrochen wenn ein Unterschied zwischen den Dateien festgestellt worden ist. Dies ist ein grosser Performancevorteil bei vielen grossen Dateien.
        /// </summary>
        /// <param name="file1">Quelldatei</param>
        /// <param name="file2">Zieldatei</param>
        public static CompareResult CompareBinary(string file1, string file2)
        {
            // file2's existence is not checked up front. Any failure to open it, including a lock
            // or denied access, is reported as File2NotFound.
            int iByte1 = 0;
            int iByte2 = 0;

            FileStream fs1;
            FileStream fs2;
            try
            {
                if (!File.Exists(file1))
                    return CompareResult.File1NotFound;

                // Max. Dateigroesse: 50 Mb
                if (new FileInfo(file1).Length > 50000000)
                {
                    // Skipped tells the caller nothing was compared; it means neither Identical
                    // nor Differ.
                    return CompareResult.Skipped;
                }

                try
                {
                    // FileShare.ReadWrite lets the file open while another process has it open for
                    // writing.
                    fs1 = new FileStream(file1, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                }
                catch
                {
                    return CompareResult.File1NotFound;
                }
                try
                {
                    fs2 = new FileStream(file2, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                }
                catch
                {
                    fs1.Close();
                    return CompareResult.File2NotFound;
                }
            }
            catch
            {
                return CompareResult.Error;
            }

            // Bessere Methode: 20kb auf einmal vergleichen
            byte[] ifs1 = new byte[20480];
            byte[] ifs2 = new byte[20480];
            bool bIsFileIdentical = true;

            try
            {
                do
                {
                    iByte1 = fs1.Read(ifs1, 0, ifs1.Length);
                    iByte2 = fs2.Read(ifs2, 0, ifs2.Length);
                    // A shorter read on one side means the lengths differ.
                    if (iByte1 != iByte2)
                        bIsFileIdentical = false;

                    // Scans the whole buffer, not just the bytes read. The tail still holds the
                    // previous block, which matched on both sides, so it cannot cause a false
                    // mismatch.
                    for (int i = 0; i < ifs1.Length; i++)
                    {
                        if (ifs1[i] != ifs2[i])
                        {
                            bIsFileIdentical = false;
                            break;
                        }
                    }

                    if (!bIsFileIdentical)
                        break;
                }
                while (fs1.Position != fs1.Length || fs2.Position != fs2.Length);
            }
            catch
            {
                fs1.Close();
                fs2.Close();
                return CompareResult.Error;
            }
            fs1.Close();
            fs2.Close();

            if (!bIsFileIdentical)
                return CompareResult.Differ;

            return CompareResult.Identical;
        }

        /// <summary>
        /// Aufzaehlung für die verschiedenen möglichen Vergleichsergebnisse
        /// </summary>
        public enum CompareResult
        {
            Identical,
            NewerSameSize,
            OlderSameSize,
            Differ,
            Skipped,
            File1NotFound,
            File2NotFound,
            Error
        }

        #endregion Public Methods
    }
}

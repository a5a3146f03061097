/*
 * Runs the main window unless another process named DataMirror is found, and on process exit
 * starts a shutdown thread and waits up to one second for it.
 */
using System;
using System.Windows.Forms;
using Cydedor.CLONEdir2;
using System.Diagnostics;
using System.Threading;

namespace Cydedor.CLONEdir2 {
  static class Program {
    static System.Threading.ThreadStart ShutdownThreadStart;


    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main() {
      // Avoid multiple instances, since we use module level variables a lot!
      AppDomain.CurrentDomain.ProcessExit += new EventHandler(CurrentDomain_ProcessExit);
      Process[] p = Process.GetProcessesByName("DataMirror");
      // A count above one means at least two such processes exist, so this one returns without
      // showing a window.
      if(p.Length > 1)
        return;

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }
    static private void CurrentDomain_ProcessExit(object sender, EventArgs e) {
      // The delegate is created once and reused on later calls.
      if(ShutdownThreadStart == null)
        ShutdownThreadStart = new ThreadStart(AsyncShutdown);
      var S = new Thread(ShutdownThreadStart);
      S.Start();
      // Waits at most 1000 ms, so a thread that has not finished holds up the exit handler for no
      // longer than that.
      S.Join(1000);
    }

    static void AsyncShutdown() {
      Console.WriteLine("Asynchronous shutdown started");
      Environment.Exit(Environment.ExitCode);
    }

  }  // Program

}

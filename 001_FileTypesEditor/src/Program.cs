/*
 * Starts the application. It routes unhandled exceptions to a crash reporter, turns on visual
 * styles and runs the main form's message loop until that form closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CrashReporterDotNET;

namespace File_Types_Editor
{
    internal static class Program
    {
        public static ReportCrash ReportCrashObject;

        /// <summary>
        ///     Main entry point of application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Both handlers are attached before the main form is created, so failures from the
            // form onward reach the reporter.
            Application.ThreadException += ApplicationThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            ReportCrashObject = new ReportCrash
            {
                AnalyzeWithDoctorDump = true,
                ToEmail = "crash-reports@mail.example",
                DoctorDumpSettings = new DoctorDumpSettings
                {
                    ApplicationID = new Guid("00000000-0000-0000-0000-000000000000"),
                    OpenReportInBrowser = true
                }
            };
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }

        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            // ExceptionObject is typed as object, hence the cast; after the report the process
            // ends with exit code 0.
            ReportCrashObject.Send((Exception)unhandledExceptionEventArgs.ExceptionObject);
            Environment.Exit(0);
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Exceptions on the UI thread are only reported, and the message loop keeps running.
            ReportCrashObject.Send(e.Exception);
        }
    }
}

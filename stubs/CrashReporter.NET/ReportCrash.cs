// Stand-in for the CrashReporter.NET library (namespace CrashReporterDotNET), which NuGet does not
// serve. The reporting service can't be had: Send writes the report to standard error and sends
// nothing.
using System;
using System.Globalization;
using System.Reflection;

namespace CrashReporterDotNET
{
    public class DoctorDumpSettings
    {
        public Guid ApplicationID { get; set; }

        public bool OpenReportInBrowser { get; set; }
    }

    public class ReportCrash
    {
        public bool AnalyzeWithDoctorDump { get; set; }

        public string ToEmail { get; set; }

        public DoctorDumpSettings DoctorDumpSettings { get; set; }

        public CultureInfo CurrentCulture { get; set; }

        public void Send(Exception exception)
        {
            var application = Assembly.GetEntryAssembly();
            Console.Error.WriteLine("Crash report for {0} at {1:u} (culture {2}, to {3}):{4}{5}",
                application != null ? application.GetName().ToString() : "unknown application", DateTime.UtcNow,
                CurrentCulture != null ? CurrentCulture.Name : CultureInfo.CurrentCulture.Name, ToEmail,
                Environment.NewLine, exception);
        }
    }
}

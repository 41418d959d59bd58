// Stand-in for Microsoft.AppCenter.Crashes: errors go to the trace output; no crash reports are kept between runs.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
        {
            Trace.WriteLine($"[Crashes] {exception}");
        }

        /// <summary>
        /// Always false here, unlike App Center, which reports a crash in the previous session.
        /// </summary>
        public static Task<bool> HasCrashedInLastSessionAsync() => Task.FromResult(false);

        public static Task<ErrorReport> GetLastSessionCrashReportAsync() => Task.FromResult<ErrorReport>(null);
    }

    public class ErrorAttachmentLog
    {
    }

    public class ErrorReport
    {
        public string Id { get; set; }
        public string StackTrace { get; set; }
    }
}

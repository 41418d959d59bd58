// Stand-in for Microsoft.AppCenter.Analytics: events go to the trace output instead of the analytics service.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Trace.WriteLine($"[Analytics] {name} {string.Join(", ", properties?.Select(p => $"{p.Key}={p.Value}") ?? Enumerable.Empty<string>())}");
        }
    }
}

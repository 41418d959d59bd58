// Stand-in for Microsoft.AppCenter: the app's analytics/crash service start, which here only notes the call.
using System;
using System.Diagnostics;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
            Trace.WriteLine($"[AppCenter] started with {string.Join(", ", Array.ConvertAll(services, s => s.Name))}");
        }
    }
}

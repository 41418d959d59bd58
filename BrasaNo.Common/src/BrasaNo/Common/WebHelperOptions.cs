/*
 * Bundles an optional request timeout, extra header pairs and a cancellation token source into one
 * settable object.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace BrasaNo.Common
{
    public class WebHelperOptions
    {
        public TimeSpan? timeout { get; set; }
        public Dictionary<string, string> headers { get; set; }
        public CancellationTokenSource cts { get; set; }
    }
}

// Stand-in for App Center push, a service that can't be had here; no notification arrives.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Push
{
    public class PushNotificationReceivedEventArgs : EventArgs
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public IDictionary<string, string> CustomData { get; set; }
    }

    public class Push
    {
        public static event EventHandler<PushNotificationReceivedEventArgs> PushNotificationReceived;
    }
}

// Stand-in for App Center (analytics, crash reports and push), a service that can't be had here.
// It holds the members the app calls; nothing is recorded or sent.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    public class CustomProperties
    {
    }

    public static class AppCenter
    {
        public static bool Configured { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            Configured = true;
        }

        public static void SetUserId(string userId)
        {
        }

        public static void SetCustomProperties(CustomProperties properties)
        {
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
        }
    }
}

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

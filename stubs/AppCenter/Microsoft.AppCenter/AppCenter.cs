// Stand-in for App Center, a service that can't be had here: the members the app calls, in the
// assembly and namespace the service's package has them; nothing is recorded or sent.
using System;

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

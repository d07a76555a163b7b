/*
 * Passes an empty App Center custom-properties set; no values are added.
 */
using Microsoft.AppCenter;

namespace Ixtebex.Client
{
    public static class Analytics
    {
        public static void TrackLoginInformation()
        {
            AppCenter.SetCustomProperties(new CustomProperties());
        }
    }
}

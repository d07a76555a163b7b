// Stand-in for App Center analytics, a service that can't be had here; the app only names it.
namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
    }
}

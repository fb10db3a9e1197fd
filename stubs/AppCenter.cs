// Stand-in for Microsoft.AppCenter.Analytics: a tracked event is printed as "event <name>", not sent.
using System;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name) => Console.WriteLine($"event {name}");
    }
}

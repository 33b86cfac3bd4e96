// Stands in for Microsoft.AppCenter.Crashes: a crash-reporting service, so a plain stand-in that
// takes the handled errors it is sent and reports them nowhere.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
        }
    }
}

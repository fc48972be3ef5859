// Stands in for Visual Studio App Center (Microsoft.AppCenter, its Analytics and Crashes services; the
// service can't be reached here): a plain stand-in that starts nothing and reports nothing.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
	public static class AppCenter
	{
		public static void Start (string appSecret, params Type[] services) { }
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
		public static void TrackError (Exception exception, IDictionary<string, string> properties = null) { }
	}
}

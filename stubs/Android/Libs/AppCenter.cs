// Stand-in for the Microsoft.AppCenter SDK (AppCenter, Analytics, Crashes): telemetry does nothing here.
using System;

namespace Microsoft.AppCenter
{
	public static class AppCenter
	{
		public static void Start(string appSecret, params Type[] services)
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
	}
}

// Stand-in for the Azure Mobile Engagement SDK (Microsoft.Azure.Engagement.Xamarin): activity reporting does nothing here.
namespace Microsoft.Azure.Engagement
{
	// The app imports this namespace only.
	public static class EngagementNamespace
	{
	}
}

namespace Microsoft.Azure.Engagement.Xamarin
{
	public class EngagementConfiguration
	{
		public string ConnectionString { get; set; }
	}

	public static class EngagementAgent
	{
		public static void Init(EngagementConfiguration configuration)
		{
		}

		public static void StartActivity(string activityName, Android.OS.Bundle extras)
		{
		}

		public static void EndActivity()
		{
		}
	}

	public static class EngagementAgentUtils
	{
		public static string BuildEngagementActivityName(Java.Lang.Class activityClass)
		{
			return activityClass.Name;
		}
	}
}

namespace Microsoft.Azure.Engagement.Xamarin.Activity
{
	public class EngagementActivity : Android.App.Activity
	{
	}
}

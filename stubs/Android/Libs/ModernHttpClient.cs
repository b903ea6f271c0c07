// Stand-in for the ModernHttpClient library: the app imports the namespace only; its handler is the plain .NET one.
namespace ModernHttpClient
{
	public class NativeMessageHandler : System.Net.Http.HttpClientHandler
	{
	}
}

// The start: does the host's part for the ARM app on the device stand-in (stubs/Android).
// It points the app at the server given by --server, boots the launcher activity and hands the console to the user.
using System;
using System.Globalization;
using System.IO;
using Fenvovex.ROC.Mobile;
using StandIn;

namespace Phone
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			var server = "http://127.0.0.1:5000";
			var options = new DeviceOptions
			{
				App = typeof(Fenvovex.ROC.Mobile.Droid.SplashActivity).Assembly,
				DataDir = Path.Combine(Directory.GetCurrentDirectory(), ".device")
			};

			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				var value = args[i + 1];
				switch (args[i])
				{
					case "--server": server = value.TrimEnd('/'); break;
					case "--locale": options.Locale = value; break;
					case "--data": options.DataDir = Path.GetFullPath(value); break;
					case "--network": options.Network = value != "off"; break;
					case "--location":
						var parts = value.Split(',');
						options.Latitude = double.Parse(parts[0], CultureInfo.InvariantCulture);
						options.Longitude = double.Parse(parts[1], CultureInfo.InvariantCulture);
						break;
					default:
						Console.Error.WriteLine("usage: Phone --server http://127.0.0.1:PORT [--locale en_US] [--location LAT,LON] [--data DIR] [--network on|off]");
						return 2;
				}
			}

			Constants.API_URL = server + "/api";
			Constants.FENVOVEX_REG_API_URL = server + "/reg";
			Constants.FENVOVEX_AUTH_URL = server + "/auth";

			using (var device = new Device(options))
			{
				device.Boot();
				device.RunConsole(Console.In, Console.Out);
			}
			return 0;
		}
	}
}

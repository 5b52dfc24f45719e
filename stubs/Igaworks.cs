// Stand-in for the IGAWORKS Adbrix analytics plug-in: prints each event, sends nothing.
using System;

namespace IgaworksUnityAOS {
	public static class IgaworksUnityPluginAOS {
		public static class Adbrix {
			public static void firstTimeExperience(string name) { Console.WriteLine("Adbrix firstTimeExperience " + name); }
			public static void retention(string name) { Console.WriteLine("Adbrix retention " + name); }
			public static void buy(string name) { Console.WriteLine("Adbrix buy " + name); }
		}
	}
}

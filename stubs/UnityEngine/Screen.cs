// Stand-in for UnityEngine.Screen (a 2048x1536 tablet at 264 dpi unless host says otherwise).
namespace UnityEngine
{
	public struct Resolution
	{
		public int width, height, refreshRate;
		public override string ToString() { return width + " x " + height + " @ " + refreshRate + "Hz"; }
	}

	public static class SleepTimeout { public const int NeverSleep = -1, SystemSetting = -2; }

	public static class Screen
	{
		/// <summary>
		/// These are fixed values in this stub, where Unity reports the real display.
		/// </summary>
		public static int width = 2048, height = 1536;
		public static float dpi = 264;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
		public static Resolution currentResolution { get { return new Resolution { width = width, height = height, refreshRate = 60 }; } }
	}
}

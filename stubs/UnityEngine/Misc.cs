// Stand-in for UnityEngine's ScriptableObject and SystemInfo (a 2 GB tablet unless host says otherwise).
namespace UnityEngine
{
	public class ScriptableObject : Object { }

	public static class SystemInfo
	{
		public static int systemMemorySize = 2048;
		public static string graphicsDeviceName = "Stand-in GPU", graphicsDeviceVersion = "Stand-in 1.0";
	}
}

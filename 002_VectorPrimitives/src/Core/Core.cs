/*
 * Holds the shared scene reference and scales a value by TCore.FrameRenderTime / 1000, so 50 with
 * a frame time of 20 gives 1.
 */
using Structures;
using PABCSystem;
using Graphics;
using GraphABC;
using Styles;

namespace Core
{
	[CoreMarker]
	public class Core
	{
		public static TScene Scene;
		
		public static double ToRelative(double x)
		{
			return x * TCore.FrameRenderTime / 1000d;
		}
	}

	public class CoreMarkerAttribute : System.Attribute
	{
	}
}

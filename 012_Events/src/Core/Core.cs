using System;
using PABCSystem;

namespace Core
{
	///<summary>
	///Core - это библиотека ЦП среды в PascalABC.
	///</summary>
	[CoreAttribute]
	public class Core
	{
		/// <summary>
		/// Multiplies by TCore.FrameRenderTime and divides by 1000. For example, x = 60 with
		/// FrameRenderTime 16 gives 0.96.
		/// </summary>
		public static double ToRelative(double x)
		{ 
			return x * TCore.FrameRenderTime / 1000.0;
		} // #end ToRelative
		
		public static TScene Scene;
	}

	public class CoreAttribute : System.Attribute
	{
		public CoreAttribute()
		{
		}
	}
}

using GraphABC;
using Graphics;
using PABCSystem;
using RandomObjects;
using Styles;
using System;
using TextWriter;
using VectorPrimitives;

namespace Core
	{
	[@CoreAttribute]
	public class Core
	{
	public static TScene Scene;

	/// <summary> Возвращает относительный параметр t, где
	/// x - величина, зависящая от FrameRenderTime. t - получаемая на выходе независимая величина. </summary>
	public static double ToRelative(double x)
		{
		// With x = 200 and FrameRenderTime = 16, the result is 3.2.
		return x * TCore.FrameRenderTime / 1000;
		}

	static Core()
		{
		}
	}

	public class CoreAttribute : System.Attribute
	{
	public CoreAttribute()
		{}
	}
	}

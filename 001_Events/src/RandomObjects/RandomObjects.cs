/*
 * Random points, sizes and numbers within given ranges, all drawn through PABCSystem.Random.
 */
using System;
using ExtensionMethods;
using Structures;

namespace RandomObjects
	{
	[@RandomObjectsAttribute]
	public class RandomObjects
	{

	/// <summary>
	/// X and Y are drawn independently, each within its own range.
	/// </summary>
	public static TPoint RandomPoint(double minX = 0, double minY = 0, double maxX = 100, double maxY = 100)
		{
		return new TPoint(Random(minX, maxX), Random(minY, maxY));
		}

	/// <summary>
	/// A linear mapping of the draw: with min 10, max 20 and a draw of 0.25, the result is 10 +
	/// 0.25 * 10 = 12.5.
	/// </summary>
	public static double Random(double min = 0, double max = 100)
		{
		return min + PABCSystem.PABCSystem.Random() * (max - min);
		}

	/// <summary>
	/// Width and height are drawn separately from the same range.
	/// </summary>
	public static TSizeF RandomSizeF(double min = 0,double max = 100)
		{
		return new TSizeF(Random(min, max), Random(min, max));
		}

	static RandomObjects()
		{
		}
	}

	public class RandomObjectsAttribute : System.Attribute
	{
	public RandomObjectsAttribute()
		{}
	}
	}

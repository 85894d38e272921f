/*
 * Produces random doubles, points and sizes by scaling PABCSystem.Random into the given ranges.
 */
using Structures;
using PABCSystem;
using GraphABC;
using System;

namespace RandomObjects
{

	[RandomObjectsMarker]
	public class RandomObjects
	{

		public static double Random(double min=0.0, double max=100.0)
		{
			// With min 10, max 20 and a draw of 0.25, this gives 10 + 0.25·10 = 12.5; if min is
			// larger than max, the result still falls between the two.
			return min + PABCSystem.PABCSystem.Random() * (max - min);
		}
		
		public static Structures.TPoint RandomPoint(double minX=0.0, double minY=0.0, double maxX=100.0, double maxY=100.0)
		{
			// The parameters are in the order minX, minY, maxX, maxY, and x and y are drawn
			// independently.
			return new Structures.TPoint(Random(minX,maxX),Random(minY,maxY));
		}

		public static Structures.TSizeF RandomSizeF(double min=0.0, double max=100.0)
		{
			// Width and height are drawn separately from the same range.
			return new Structures.TSizeF(Random(min,max),Random(min,max));
		}
}

	public class RandomObjectsMarkerAttribute : Attribute
	{
	}
}

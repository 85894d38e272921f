/*
 * Geometry helpers for TBox: a point-inside test, corner points built from Position and the
 * RightX/RightY edges, an overlap test and a position swap. Every method is static and takes the
 * box as an ordinary first argument.
 */
using PABCSystem;
using PABCSystem_implementation______;
using Structures;
using System;
using VectorPrimitives;

namespace ExtensionMethods
	{
	[@ExtensionMethodsAttribute]
	public class ExtensionMethods
		{
		/// <summary>
		/// The point must lie between the left and right edges and also between the top and bottom
		/// edges; failing either axis gives false.
		/// </summary>
		public static bool IsIn(TBox self, TPoint point_)
			{
			return PABCSystem_implementation______.PABCSystem_implementation______.Between(point_.X, self.Position.X, self.RightX)
				&& PABCSystem_implementation______.PABCSystem_implementation______.Between(point_.Y, self.Position.Y, self.RightY);
			}

		/// <summary>
		/// Each corner takes x from Position.X or RightX and y from Position.Y or RightY. A box at
		/// (2,3) with RightX 10 and RightY 7 gives TopRight (10,3), BottomRight (10,7) and
		/// BottomLeft (2,7).
		/// </summary>
		public static TPoint TopRight(TBox self)
			{
			return new TPoint(self.RightX, self.Position.Y);
			}

		public static TPoint BottomRight(TBox self)
			{
			return new TPoint(self.RightX, self.RightY);
			}

		public static TPoint BottomLeft(TBox self)
			{
			return new TPoint(self.Position.X, self.RightY);
			}

		/// <summary>
		/// True when the boxes' spans meet on both axes, edges included. For example, (0,0)-(10,10)
		/// and (5,5)-(15,15) meet, and so do two boxes crossed like a plus sign.
		/// </summary>
		public static bool IntersectsWith(TBox self, TBox target)
			{
			return self.Position.X <= target.RightX && target.Position.X <= self.RightX
				&& self.Position.Y <= target.RightY && target.Position.Y <= self.RightY;
			}

		/// <summary>
		/// Only the two Position values trade places; everything else on both objects stays as it
		/// was.
		/// </summary>
		public static void Swap(TBox self, TOrigin target)
			{
			var position = self.Position;
			self.Position = target.Position;
			target.Position = position;
			}

		static ExtensionMethods()
			{
			}
		}

public class ExtensionMethodsAttribute : System.Attribute
	{
	public ExtensionMethodsAttribute() {}
	}
	}

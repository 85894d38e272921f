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
		/// A point is inside when X and Y both pass Between, from Position up to RightX and RightY.
		/// </summary>
		public static bool IsIn(TBox self, TPoint point_)
			{
			return PABCSystem_implementation______.PABCSystem_implementation______.Between(point_.X, self.Position.X, self.RightX)
				&& PABCSystem_implementation______.PABCSystem_implementation______.Between(point_.Y, self.Position.Y, self.RightY);
			}

		/// <summary>
		/// RightX and RightY act as the far edges of the box for the corner points.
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
		/// True when any corner of either box lies inside the other. For example, (0,0)-(10,10) and
		/// (5,5)-(15,15) share corner (10,10).
		/// </summary>
		public static bool IntersectsWith(TBox self, TBox target)
			{
			return IsIn(target, self.Position) || IsIn(target, TopRight(self)) || IsIn(target, BottomRight(self)) || IsIn(target, BottomLeft(self))
				|| IsIn(self, target.Position) || IsIn(self, TopRight(target)) || IsIn(self, BottomRight(target)) || IsIn(self, BottomLeft(target));
			}

		public static void Swap(TBox self, TOrigin target)
			{
			Tuple<double, double, double, double> values = Tuple.Create(target.Position.X, target.Position.Y, self.Position.X, self.Position.Y);
			TPoint selfPositionX = self.Position;
			selfPositionX.X = values.Item1;
			TPoint selfPositionY = self.Position;
			selfPositionY.Y = values.Item2;
			TPoint targetPositionX = target.Position;
			targetPositionX.X = values.Item3;
			TPoint targetPositionY = target.Position;
			targetPositionY.Y = values.Item4;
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

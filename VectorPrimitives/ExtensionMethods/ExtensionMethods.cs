/*
 * Geometry helpers for a TBox whose Position is its top-left corner and whose RightX and RightY
 * are its far edges. The class tests whether a point lies inside, returns the other three corners,
 * tests whether two boxes overlap, and swaps a box's position with a TOrigin's.
 */
using System;

namespace ExtensionMethods
{
    [ExtensionMethodsMarker]
    public class ExtensionMethods
    {
        /// <summary>
        /// Checks each axis on its own with Between, X against Position.X..RightX and Y against
        /// Position.Y..RightY; whether points on an edge count as inside follows Between's bounds.
        /// </summary>
        public static bool IsIn(VectorPrimitives.TBox self, Structures.TPoint point_)
        {
            return PABCSystem_implementation______.PABCSystem_implementation______.Between(point_.X, self.Position.X, self.RightX) &&
                   PABCSystem_implementation______.PABCSystem_implementation______.Between(point_.Y, self.Position.Y, self.RightY);
        }

        /// <summary>
        /// Y grows downward, so the top edge is Position.Y and the bottom edge is RightY.
        /// </summary>
        public static Structures.TPoint TopRight(VectorPrimitives.TBox self)
        {
            return new Structures.TPoint(self.RightX, self.Position.Y);
        }

        public static Structures.TPoint BottomRight(VectorPrimitives.TBox self)
        {
            return new Structures.TPoint(self.RightX, self.RightY);
        }

        public static Structures.TPoint BottomLeft(VectorPrimitives.TBox self)
        {
            return new Structures.TPoint(self.Position.X, self.RightY);
        }

        /// <summary>
        /// For example, boxes spanning (0,0)-(10,10) and (10,5)-(20,15) pass all four comparisons,
        /// so boxes that only touch count as intersecting.
        /// </summary>
        public static bool IntersectsWith(VectorPrimitives.TBox self, VectorPrimitives.TBox target)
        {
            // This is true when the boxes' spans meet on both axes, edges included. That also
            // covers a cross, where no corner of either box lies in the other.
            return self.Position.X <= target.RightX && target.Position.X <= self.RightX &&
                   self.Position.Y <= target.RightY && target.Position.Y <= self.RightY;
        }

        /// <summary>
        /// The box's old Position is held in a local before it is overwritten, so target receives
        /// the value the box had.
        /// </summary>
        public static void Swap(VectorPrimitives.TBox self, VectorPrimitives.TOrigin target)
        {
            var position = self.Position;
            self.Position = target.Position;
            target.Position = position;
        }

        static ExtensionMethods()
        {
        }
    }

    public class ExtensionMethodsMarkerAttribute : Attribute
    {
    }
}

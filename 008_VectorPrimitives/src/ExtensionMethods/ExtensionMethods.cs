using System;

namespace ExtensionMethods
{
    [ExtensionMethodsModule]
    public class ExtensionMethods
    {
        /// <summary>
        /// Position is treated as the top-left corner and RightX, RightY as the far edges, the same
        /// way the corner helpers below use them. Whether a point on an edge counts depends on
        /// Between.
        /// </summary>
        public static bool IsIn(VectorPrimitives.TBox self, Structures.TPoint point_)
        {
            return PABCSystem_implementation______.PABCSystem_implementation______.Between(point_.X, self.Position.X, self.RightX)
                && PABCSystem_implementation______.PABCSystem_implementation______.Between(point_.Y, self.Position.Y, self.RightY);
        }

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
        /// Reports overlap when the boxes' spans meet on both axes, edges included. That also
        /// catches a cross, where no corner of either box lies inside the other.
        /// </summary>
        public static bool IntersectsWith(VectorPrimitives.TBox self, VectorPrimitives.TBox target)
        {
            return self.Position.X <= target.RightX
                && target.Position.X <= self.RightX
                && self.Position.Y <= target.RightY
                && target.Position.Y <= self.RightY;
        }

        /// <summary>
        /// Self's position is kept before any assignment, so no write can change a value that is
        /// still to be read.
        /// </summary>
        public static void Swap(VectorPrimitives.TBox self, VectorPrimitives.TOrigin target)
        {
            var position = self.Position;
            self.Position = target.Position;
            target.Position = position;
        }
    }

    public class ExtensionMethodsModuleAttribute : Attribute
    {
    }
}

namespace ExtensionMethods_implementation______
{
    [ExtensionMethodsRuntime]
    public class ExtensionMethods_implementation______
    {
    }

    public class ExtensionMethodsRuntimeAttribute : Attribute
    {
    }
}

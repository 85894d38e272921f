/*
 * Names the four corners of a box in clockwise screen order from the top left, and repeats them as
 * constants on the module class so callers can write VectorPrimitives.LeftTop.
 */
using System;

namespace VectorPrimitives
{
    [VectorPrimitivesModule]
    public class VectorPrimitives
    {
        public const TPointName LeftTop = TPointName.LeftTop;
        public const TPointName RightTop = TPointName.RightTop;
        public const TPointName RightBottom = TPointName.RightBottom;
        public const TPointName LeftBottom = TPointName.LeftBottom;
    }

    public class VectorPrimitivesModuleAttribute : Attribute
    {
    }

    /// <summary>
    /// Values 0 to 3 follow that corner order, so the next corner clockwise is (value + 1) % 4.
    /// </summary>
    public enum TPointName
    {
        LeftTop = 0,
        RightTop = 1,
        RightBottom = 2,
        LeftBottom = 3,
    }
}

namespace VectorPrimitives_implementation______
{
    [VectorPrimitivesRuntime]
    public class VectorPrimitives_implementation______
    {
    }

    public class VectorPrimitivesRuntimeAttribute : Attribute
    {
    }
}

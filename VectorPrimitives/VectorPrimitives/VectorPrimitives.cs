/*
 * Exposes the four TPointName corners as constants on the VectorPrimitives class, so callers can
 * write VectorPrimitives.LeftTop without naming the enum. The file also declares an empty
 * attribute that tags the class.
 */
using System;

namespace VectorPrimitives
{
    [VectorPrimitivesMarker]
    public class VectorPrimitives
    {
        public const TPointName LeftTop = TPointName.LeftTop;
        public const TPointName RightTop = TPointName.RightTop;
        public const TPointName RightBottom = TPointName.RightBottom;
        public const TPointName LeftBottom = TPointName.LeftBottom;

        static VectorPrimitives()
        {
        }
    }

    public class VectorPrimitivesMarkerAttribute : Attribute
    {
    }
}

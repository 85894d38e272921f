/*
 * Declares VectorPrimitives_implementation______, which holds only an empty static constructor,
 * and its empty attribute.
 */
using System;

namespace VectorPrimitives_implementation______
{
    [VectorPrimitivesImplMarker]
    public class VectorPrimitives_implementation______
    {
        static VectorPrimitives_implementation______()
        {
        }
    }

    public class VectorPrimitivesImplMarkerAttribute : Attribute
    {
    }
}

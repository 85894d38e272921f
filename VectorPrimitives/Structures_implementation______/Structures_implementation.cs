/*
 * Declares Structures_implementation______, holding only an empty static constructor, and its
 * empty attribute.
 */
using System;

namespace Structures_implementation______
{
    [StructuresImplMarker]
    public class Structures_implementation______
    {
        static Structures_implementation______()
        {
        }
    }

    public class StructuresImplMarkerAttribute : Attribute
    {
    }
}

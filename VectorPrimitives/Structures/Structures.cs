/*
 * Declares class Structures, with only an empty static constructor, and its attribute.
 */
using System;

namespace Structures
{
    [StructuresMarker]
    public class Structures
    {
        static Structures()
        {
        }
    }

    public class StructuresMarkerAttribute : Attribute
    {
    }
}

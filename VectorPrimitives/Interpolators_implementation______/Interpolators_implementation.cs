/*
 * Declares Interpolators_implementation______, which holds only an empty static constructor, and
 * its empty attribute class.
 */
using System;

namespace Interpolators_implementation______
{
    [InterpolatorsImplMarker]
    public class Interpolators_implementation______
    {
        static Interpolators_implementation______()
        {
        }
    }

    public class InterpolatorsImplMarkerAttribute : Attribute
    {
    }
}

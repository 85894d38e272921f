/*
 * Declares class Interpolators with only an empty static constructor, plus its attribute.
 */
using System;

namespace Interpolators
{
    [InterpolatorsMarker]
    public class Interpolators
    {
        static Interpolators()
        {
        }
    }

    public class InterpolatorsMarkerAttribute : Attribute
    {
    }
}

/*
 * Declares class Styles, having only an empty static constructor, and its attribute.
 */
using System;

namespace Styles
{
    [StylesMarker]
    public class Styles
    {
        static Styles()
        {
        }
    }

    public class StylesMarkerAttribute : Attribute
    {
    }
}

/*
 * Declares Styles_implementation______, with only an empty static constructor, plus its empty
 * attribute.
 */
using System;

namespace Styles_implementation______
{
    [StylesImplMarker]
    public class Styles_implementation______
    {
        static Styles_implementation______()
        {
        }
    }

    public class StylesImplMarkerAttribute : Attribute
    {
    }
}

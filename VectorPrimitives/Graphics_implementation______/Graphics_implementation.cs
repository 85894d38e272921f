/*
 * Declares Graphics_implementation______, holding only an empty static constructor, plus its empty
 * attribute.
 */
using System;

namespace Graphics_implementation______
{
    [GraphicsImplMarker]
    public class Graphics_implementation______
    {
        static Graphics_implementation______()
        {
        }
    }

    public class GraphicsImplMarkerAttribute : Attribute
    {
    }
}

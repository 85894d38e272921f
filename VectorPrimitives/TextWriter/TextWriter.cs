/*
 * Declares class TextWriter, holding only an empty static constructor, and its attribute.
 */
using System;

namespace TextWriter
{
    [TextWriterMarker]
    public class TextWriter
    {
        static TextWriter()
        {
        }
    }

    public class TextWriterMarkerAttribute : Attribute
    {
    }
}

/*
 * Declares TextWriter_implementation______, which has only an empty static constructor, and its
 * empty attribute.
 */
using System;

namespace TextWriter_implementation______
{
    [TextWriterImplMarker]
    public class TextWriter_implementation______
    {
        static TextWriter_implementation______()
        {
        }
    }

    public class TextWriterImplMarkerAttribute : Attribute
    {
    }
}

/*
 * Declares an empty TextWriter class tagged with its own marker attribute.
 */
using System;
using System.Drawing.Drawing2D;
using GraphABC;
using PABCSystem;
using Graphics;

namespace TextWriter
{
	[TextWriterMarker]
	public class TextWriter
	{
}

	public class TextWriterMarkerAttribute : Attribute
	{
	}
}

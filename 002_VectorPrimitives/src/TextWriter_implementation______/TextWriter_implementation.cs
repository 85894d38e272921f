/*
 * Holds an empty class with an empty static constructor, tagged with the attribute declared next
 * to it.
 */
using System;
using System.Drawing.Drawing2D;
using GraphABC;
using PABCSystem;
using Graphics;
using TextWriter;

namespace TextWriter_implementation______
{
	[TextWriterImplementation]
	public class TextWriter_implementation______
	{

		static TextWriter_implementation______()
		{
		}
	}

	public class TextWriterImplementationAttribute : Attribute
	{
	}
}

/*
 * An empty TextWriter class tagged with its own empty marker attribute.
 */
using System;
using PABCSystem;

namespace TextWriter
{
	[TextWriterAttribute]
	public class TextWriter
	{
	}

	public class TextWriterAttribute : System.Attribute
	{
		public TextWriterAttribute()
		{
		}
	}
}

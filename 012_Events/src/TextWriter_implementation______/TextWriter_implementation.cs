/*
 * Holds only an empty implementation class and the empty marker attribute applied to it.
 */
using System;
using PABCSystem;

namespace TextWriter_implementation______
{
	[TextWriterImplementationAttribute]
	public class TextWriter_implementation______
	{
	} // #end TextWriter_implementation______

	public class TextWriterImplementationAttribute : System.Attribute
	{
		public TextWriterImplementationAttribute()
		{
		}
	}
}

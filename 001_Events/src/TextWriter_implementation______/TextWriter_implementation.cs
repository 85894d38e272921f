/*
 * An empty class carrying its marker attribute; it imports the graphics and structure namespaces
 * but declares no fields or methods.
 */
using System;
using GraphABC;
using Graphics;
using Structures;
using Events;
using VectorPrimitives;

namespace TextWriter_implementation______
	{
	[@TextWriterImplementationAttribute]
	public class TextWriter_implementation______
		{

		static TextWriter_implementation______()
			{
			}
		}
			
	public class TextWriterImplementationAttribute : System.Attribute
		{
		public TextWriterImplementationAttribute()
			{
			}
		}
		
		}

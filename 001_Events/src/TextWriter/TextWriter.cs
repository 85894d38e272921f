/*
 * An empty TextWriter class tagged with its marker attribute; it imports drawing namespaces but
 * defines no writing logic.
 */
using System;
using GraphABC;
using Graphics;
using Structures;
using Events;
using VectorPrimitives;
using Interpolators;
using Styles;

namespace TextWriter
	{
	[@TextWriterAttribute]
	public class TextWriter
		{
		static TextWriter()
			{
			}
		}

public class TextWriterAttribute : System.Attribute
	{
	public TextWriterAttribute()
		{
		}
	}
	
	}

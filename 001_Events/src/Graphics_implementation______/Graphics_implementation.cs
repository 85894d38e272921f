/*
 * An empty class carrying its marker attribute; it imports GraphABC, Structures and Drawing2D but
 * declares no fields or methods.
 */
using System;
using GraphABC;
using Structures;
using System.Drawing.Drawing2D;

namespace Graphics_implementation______
	{
	[@GraphicsImplementationAttribute]
	public class Graphics_implementation______
		{

		static Graphics_implementation______()
			{}
		}

	public class GraphicsImplementationAttribute : System.Attribute
		{
		public GraphicsImplementationAttribute()
			{}
		}
	}

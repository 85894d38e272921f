/*
 * Holds an empty class with an empty static constructor, tagged with the attribute declared next
 * to it.
 */
using System;
using System.Drawing.Drawing2D;
using GraphABC;
using PABCSystem;
using Graphics;

namespace Graphics_implementation______
{
	[GraphicsImplementation]
	public class Graphics_implementation______
	{

		static Graphics_implementation______()
		{
		}
	}

	public class GraphicsImplementationAttribute : Attribute
	{
	}
}

/*
 * Holds an empty class with an empty static constructor, tagged with the attribute declared next
 * to it, for the vector primitives module.
 */
using PABCSystem;
using Graphics;
using GraphABC;
using Styles;
using Structures;
using TextWriter;
using Interpolators;
using Events;
using RandomObjects;
using Core;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using VectorPrimitives;

namespace VectorPrimitives_implementation______
{
	[VectorPrimitivesImplementation]
	public class VectorPrimitives_implementation______
	{

		static VectorPrimitives_implementation______()
		{
		}
	}

	public class VectorPrimitivesImplementationAttribute : System.Attribute
	{
	}
}

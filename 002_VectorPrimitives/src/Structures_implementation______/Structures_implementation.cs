/*
 * Holds an empty class with an empty static constructor, tagged with the attribute declared next
 * to it, for the structures module.
 */
using System;
using System.Drawing.Drawing2D;
using GraphABC;
using Structures;
using PABCSystem;
using System.Numerics;

namespace Structures_implementation______
{
	[StructuresImplementation]
	public class Structures_implementation______
	{

		static Structures_implementation______()
		{
		}
	}

	public class StructuresImplementationAttribute : Attribute
	{
	}
}

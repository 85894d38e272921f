/*
 * Holds an empty class with an empty static constructor, tagged with the attribute declared next
 * to it.
 */
using System;
using Structures;
using PABCSystem;
using System.Numerics;

namespace Interpolators_implementation______
{
	[InterpolatorsImplementation]
	public class Interpolators_implementation______
	{

		static Interpolators_implementation______()
		{
		}
	}

	public class InterpolatorsImplementationAttribute : Attribute
	{
	}
}

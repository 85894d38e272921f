/*
 * An empty class tagged with its marker attribute; it imports Structures but declares no state or
 * methods.
 */
using System;
using Structures;

namespace Interpolators_implementation______
	{
	[@InterpolatorsImplementationAttribute]
	public class Interpolators_implementation______
		{
		static Interpolators_implementation______()
			{
			}
		}

	public class InterpolatorsImplementationAttribute : System.Attribute
		{
		public InterpolatorsImplementationAttribute()
			{}
		}
	}

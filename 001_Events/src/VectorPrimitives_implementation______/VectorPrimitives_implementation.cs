/*
 * An empty class carrying its marker attribute; it imports Structures and VectorPrimitives but
 * declares no state or methods.
 */
using System;
using Structures;
using VectorPrimitives;

namespace VectorPrimitives_implementation______
	{
	[@VectorPrimitivesImplementationAttribute]
	public class VectorPrimitives_implementation______
		{
		static VectorPrimitives_implementation______()
			{
			}
		}

	public class VectorPrimitivesImplementationAttribute : System.Attribute
		{
		public VectorPrimitivesImplementationAttribute()
			{}
		}
	}

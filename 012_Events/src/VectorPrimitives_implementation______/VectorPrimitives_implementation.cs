/*
 * Declares an empty implementation class and the parameterless marker attribute it carries;
 * neither type has any members.
 */
using System;
using System.Linq.Expressions;
using System.Numerics;
using PABCSystem;

namespace VectorPrimitives_implementation______
{
	///<summary>
	///<para>VectorPrimitives_implementation______ - библиотека примитивов векторной графики.</para>
	///</summary>
	[VectorPrimitivesImplementationAttribute]
	public class VectorPrimitives_implementation______
	{
	} // #end VectorPrimitives_implementation______

	public class VectorPrimitivesImplementationAttribute : System.Attribute
	{
		public VectorPrimitivesImplementationAttribute()
		{
		}
	}
}

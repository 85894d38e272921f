/*
 * Declares an empty Interpolators class marked with its own attribute, plus that attribute type.
 */
using System;
using PABCSystem;

namespace Interpolators
{
	///<summary>
	///<para>Interpolators - библиотека интерполяции.</para>
	///</summary>
	[InterpolatorsAttribute]
	public class Interpolators
	{
	}

	public class InterpolatorsAttribute : System.Attribute
	{
		public InterpolatorsAttribute()
		{
		}
	}
}

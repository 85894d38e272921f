using System;
using System.Numerics;
using GraphABC;
using Structures_implementation______;
using PABCSystem;

namespace Interpolators_implementation______
{
	///<summary>
	///<para>Interpolators_implementation______ - дополнительная библиотека реализации действий
	///для библиотеки интерполяции.</para>
	///</summary>
	[InterpolatorsImplementationAttribute]
	public class Interpolators_implementation______
	{
	}

	/// <summary>
	/// Marker attribute with no members for Interpolators_implementation______.
	/// </summary>
	public class InterpolatorsImplementationAttribute : System.Attribute
	{
		public InterpolatorsImplementationAttribute()
		{
		}
	}
}

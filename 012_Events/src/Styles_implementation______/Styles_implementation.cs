using System;
using System.Numerics;
using GraphABC;
using Structures_implementation______;
using PABCSystem;

namespace Styles_implementation______
{
	///<summary>
	///<para>Styles_implementation______ - вспомогательная библиотека стилей для простого начертания графических фигур.</para>
	///</summary>
	[StylesImplementationAttribute]
	public class Styles_implementation______
	{
	} // #end Styles_implementation______

	/// <summary>
	/// Marker attribute with no members for Styles_implementation______.
	/// </summary>
	public class StylesImplementationAttribute : System.Attribute
	{
		public StylesImplementationAttribute()
		{
		}
	}
}

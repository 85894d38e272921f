using System;
using System.Numerics;
using PABCSystem;


namespace Styles
{
	///<summary>
	///<para>Styles - библиотека стилей для простого начертания графических фигур.</para>
	///</summary>
	[StylesAttribute]
	public class Styles
	{
	}

	/// <summary>
	/// Marker attribute with no members for Styles.
	/// </summary>
	public class StylesAttribute : System.Attribute
	{
		public StylesAttribute()
		{
		}
	}
}

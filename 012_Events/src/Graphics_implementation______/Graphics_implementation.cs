using System;
using System.Numerics;
using System.Windows.Forms;
using GraphABC;
using PABCSystem;

namespace Graphics_implementation______
{
	
	///<summary>
	///<para>Graphics_implementation______ - библиотека простого начертания графических фигур. Основана на библиотеке GraphABC.</para>
	///</summary>
	[GraphicsImplementationAttribute]
	public class Graphics_implementation______
	{
	} // #end Graphics_implementation______

	/// <summary>
	/// Marker attribute with no members for Graphics_implementation______.
	/// </summary>
	public class GraphicsImplementationAttribute : System.Attribute
	{
		public GraphicsImplementationAttribute()
		{
		}
	}
}

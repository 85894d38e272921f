using System;
using System.Numerics;
using GraphABC;
using Matrix = System.Drawing.Drawing2D.Matrix;
using PABCSystem;

namespace Structures_implementation______
{
	///<summary>
	///<para>Structures_implementation______ - библиотека описания структурных данных, определяющих состояние рендера.</para>
	///</summary>
	[StructuresImplementationAttribute]
	public class Structures_implementation______
	{
	} // #end Structures_implementation______

	/// <summary>
	/// Marker attribute with no members. It only tags Structures_implementation______, which is
	/// itself empty.
	/// </summary>
	public class StructuresImplementationAttribute : System.Attribute
	{
		public StructuresImplementationAttribute()
		{
		}
	}
}

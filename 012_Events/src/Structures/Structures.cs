using System;
using PABCSystem;

namespace Structures
{
	
	///<summary>
	///<para>Structures - библиотека описания структурных данных, определяющих состояние рендера.</para>
	///</summary>
	[StructuresAttribute]
	public class Structures
	{
	}

	/// <summary>
	/// Marker attribute with no members. It only tags Structures.
	/// </summary>
	public class StructuresAttribute : System.Attribute
	{
		public StructuresAttribute()
		{
		}
	}
}

using System;
using PABCSystem;

namespace FP_implementation______
{
	///<summary>
	///<para>FP_implementation______ - <b>библиотека объявлений</b> для конструкторов векторных примитивов графической среды.</para>
	///</summary>
	[FPImplementationAttribute]
	public class FP_implementation______
	{
	} // #end FP_implementation______

	/// <summary>
	/// Marker attribute with no members for FP_implementation______.
	/// </summary>
	public class FPImplementationAttribute : System.Attribute
	{
		public FPImplementationAttribute()
		{
		}
	}
}

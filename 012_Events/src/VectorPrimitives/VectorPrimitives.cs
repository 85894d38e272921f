using System;
using System.Linq.Expressions;
using System.Numerics;
using PABCSystem;

namespace VectorPrimitives
{
	///<summary>
	///<para>VectorPrimitives - библиотека примитивов векторной графики.</para>
	///</summary>
	[VectorPrimitivesAttribute]
	public class VectorPrimitives
	{
        ///<summary>
		///<para>Точка <b>левого верхнего угла</b>.</para>
		///</summary>
		public const TPointName LeftTop = TPointName.LeftTop;
        ///<summary>
		///<para>Точка <b>правого верхнего угла</b>.</para>
		///</summary>
		public const TPointName RightTop = TPointName.RightTop;
        ///<summary>
		///<para>Точка <b>правого нижнего угла</b>.</para>
		///</summary>
		public const TPointName RightBottom = TPointName.RightBottom;
        ///<summary>
		///<para>Точка <b>левого нижнего угла</b>.</para>
		///</summary>
		public const TPointName LeftBottom = TPointName.LeftBottom;
	}

	///<summary>
	///<para>Имена угловых точек прямоугольника.</para>
	///</summary>
	public enum TPointName
	{
		/// <summary>
		/// Corners run clockwise from LeftTop with values 0 to 3. Reordering them changes those
		/// numbers.
		/// </summary>
		LeftTop,
		RightTop,
		RightBottom,
		LeftBottom
	}

	/// <summary>
	/// Marker attribute with no members for VectorPrimitives.
	/// </summary>
	public class VectorPrimitivesAttribute : System.Attribute
	{
		public VectorPrimitivesAttribute()
		{
		}
	}
}

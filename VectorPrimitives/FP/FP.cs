/*
 * Short-named static factories. Each method passes its arguments unchanged to exactly one
 * constructor: Sz and SzF build sizes, Pnt builds a point, and the rest build a vector primitive
 * from a position and a size.
 */
using System;
using PABCSystem;

namespace FP
{
	///<summary>
	///<para>FP - <b>библиотека конструкторов</b> для векторных примитивов графической среды.</para>
	///</summary>
	[FPAttribute]
	public class FP
	{
		/// <summary>
		/// Takes integer width and height, unlike SzF, which takes doubles.
		/// </summary>
		public static Structures.TSize Sz(int width_, int height_)
		{ 
			return new Structures.TSize(width_, height_);
		} // #end Sz
		public static Structures.TSizeF SzF(double width_, double height_)
		{ 
			return new Structures.TSizeF(width_, height_);
		} // #end SzF
		public static Structures.TPoint Pnt(double x_, double y_)
		{ 
			return new Structures.TPoint(x_, y_);
		} // #end Pnt
		/// <summary>
		/// Ln, Rct, Ell, Txt, RTxt, ETxt, Img and Brd all share the (position, size) signature. A
		/// shape can therefore be switched by changing only the factory name.
		/// </summary>
		public static VectorPrimitives.TLine Ln(Structures.TPoint position_, Structures.TSizeF size_)
		{ 
			return new VectorPrimitives.TLine(position_, size_);
		} // #end Ln
		public static VectorPrimitives.TRectangle Rct(Structures.TPoint position_, Structures.TSizeF size_)
		{ 
			return new VectorPrimitives.TRectangle(position_, size_);
		} // #end Rct
		public static VectorPrimitives.TEllipse Ell(Structures.TPoint position_, Structures.TSizeF size_)
		{ 
			return new VectorPrimitives.TEllipse(position_, size_);
		} // #end Ell
		public static VectorPrimitives.TText Txt(Structures.TPoint position_, Structures.TSizeF size_)
		{ 
			return new VectorPrimitives.TText(position_, size_);
		} // #end Txt
		public static VectorPrimitives.TRectangleText RTxt(Structures.TPoint position_, Structures.TSizeF size_)
		{ 
			return new VectorPrimitives.TRectangleText(position_, size_);
		} // #end RTxt
		public static VectorPrimitives.TEllipseText ETxt(Structures.TPoint position_, Structures.TSizeF size_)
		{ 
			return new VectorPrimitives.TEllipseText(position_, size_);
		} // #end ETxt
		public static VectorPrimitives.TImage Img(Structures.TPoint position_, Structures.TSizeF size_)
		{ 
			return new VectorPrimitives.TImage(position_, size_);
		} // #end Img
		public static VectorPrimitives.TBoard Brd(Structures.TPoint position_, Structures.TSizeF size_)
		{ 
			return new VectorPrimitives.TBoard(position_, size_);
		} // #end Brd
	}

	public class FPAttribute : System.Attribute
	{
		public FPAttribute()
		{
		}
	}
}

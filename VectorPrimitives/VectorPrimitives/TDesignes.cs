/*
 * Static factory helpers that build shapes with equal width and height. The circle variants double
 * the radius, so radius 15 gives a 30 by 30 box at the given position.
 */
namespace VectorPrimitives
{
	using Core;
	using Structures;
	
	public abstract class TDesignes
	{
		#region объявления
		
		public void InitializeFactory()
		{}
		
		
		#endregion
		
		
		public static TEllipse NewCircle(TPoint position, double radius)
		{
			var size = radius * 2;
			return new TEllipse(position, new TSizeF(size, size));
		}
		public static TRectangle NewSquare(TPoint position, double size)
		{
			return new TRectangle(position, new TSizeF(size, size));
		}
		public static TEllipseText NewCircleText(TPoint position, double radius)
		{
			var size = radius * 2;
			return new TEllipseText(position, new TSizeF(size, size));
		}
		public static TRectangleText NewSquareText(TPoint position, double size)
		{
			return new TRectangleText(position, new TSizeF(size, size));
		}
		public TDesignes()
		{ InitializeFactory(); }
	}
}

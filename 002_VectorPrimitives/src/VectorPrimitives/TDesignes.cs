/*
 * Static helpers that build shapes whose sides are equal. A radius becomes a bounding box twice
 * that size with the position as its top-left corner, so radius 5 at (0, 0) covers (0, 0) to (10,
 * 10). Squares take the side length directly.
 */
using System.Windows.Forms;

using Structures;
using GraphABC;
using PABCSystem;
using System.Numerics;



using VectorPrimitives;
using Core;
using Styles;
using Events;

using Interpolators;



namespace VectorPrimitives
{
	public abstract class TDesignes
	{
	    public static TEllipse NewCircle(TPoint position, double radius)
	    {
			return (new TEllipse(position, new TSizeF(radius * 2, radius * 2)));
		}
	    public static TRectangle NewSquare(TPoint position, double size)
	    {
			return (new TRectangle(position, new TSizeF(size, size)));
		}
	    public static TEllipseText NewCircleText(TPoint position, double radius)
	    {
			return (new TEllipseText(position, new TSizeF(radius * 2, radius * 2)));
		}
	    public static TRectangleText NewSquareText(TPoint position, double size)
	    {
			return (new TRectangleText(position, new TSizeF(size, size)));
		}
	}
}

/*
 * Factory helpers that build equal-sided shapes from a position and a single length. The circle
 * makers double the radius to get the width and height, so radius 5 gives a 10 by 10 ellipse. The
 * square makers use the given size for both sides. The text variants return TEllipseText and
 * TRectangleText sized the same way.
 */
using Structures;

namespace VectorPrimitives
{
    public abstract class TDesignes
    {
        public void TypeInit()
        {
            
        }

        public static TEllipse NewCircle(TPoint position, double radius)
        {
            double d = radius * 2;
            return new TEllipse(position, new TSizeF(d, d));
        }

        public static TRectangle NewSquare(TPoint position, double size)
        {
            return new TRectangle(position, new TSizeF(size, size));
        }
        
        
        public static TEllipseText NewCircleText(TPoint position, double radius)
        {
            double d = radius * 2;
            return new TEllipseText(position, new TSizeF(d, d));
        }

        public static TRectangleText NewSquareText(TPoint position, double size)
        {
            return new TRectangleText(position, new TSizeF(size, size));
        }

        public TDesignes()
        {
            TypeInit();
        }
    }
}

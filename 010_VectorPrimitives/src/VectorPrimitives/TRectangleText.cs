/*
 * Draws a rectangle over the box from Position to its right and bottom edges, after Prepare
 * applies the inherited and font settings. If TextIsVisible is set, TextString is then centred in
 * the same box. It matches TEllipseText, with a rectangle in place of the ellipse.
 */
using System.Drawing;
using GraphABC;
using Structures;

namespace VectorPrimitives
{
    public sealed class TRectangleText : TText
    {
        public void TypeInit()
        {
            
        }
        
        
        internal override void Draw()
        {
            Prepare();
            Graphics.Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
            if (TextIsVisible)
            {
                Graphics.Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY(), TextString);
            }
        }

        public TRectangleText(TPoint position_, TSizeF size_) : base(position_, size_)
        {
            TypeInit();
        }

        protected internal TRectangleText()
        {
            TypeInit();
        }
    }
}

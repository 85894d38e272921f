/*
 * Draws a text-bearing ellipse. Prepare first applies the inherited settings and the font
 * settings. The ellipse then fills the box from Position to the right and bottom edges, and when
 * TextIsVisible is set the text is centred in that same box.
 */
using System.Drawing;
using GraphABC;
using Structures;

namespace VectorPrimitives
{
    public sealed class TEllipseText : TText
    {
        public void TypeInit()
        {
            
        }
        
        
        internal override void Draw()
        {
            Prepare();
            Graphics.Graphics.Ellipse(_position.X, _position.Y, getRightX(), getRightY());
            if (TextIsVisible)
            {
                Graphics.Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY()
                    , TextString);
            }
        }

        public TEllipseText(TPoint position_, TSizeF size_) : base(position_, size_)
        {
            TypeInit();
        }

        protected internal TEllipseText()
        {
            TypeInit();
        }
    }
}

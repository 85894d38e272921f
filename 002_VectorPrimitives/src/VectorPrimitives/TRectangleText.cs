/*
 * Draws a filled rectangle over the object's box with the inherited pen, brush and font settings,
 * then, when TextIsVisible is set, draws the text centered inside the same box.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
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

using Graphics;

namespace VectorPrimitives
{
    public sealed class TRectangleText : TText
    {
        internal override void Draw()
        {
			Prepare();
			Graphics.Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
			
			if (_textIsVisible)
				Graphics.Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY(), _textString);
        }
        
        public TRectangleText(TPoint position_, TSizeF size_)
			: base(position_, size_)
        {
        }
    }
}

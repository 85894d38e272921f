/*
 * Draws a rectangle spanning the object's box from the position to the position plus size, after
 * the inherited Prepare loads the border pen and the fill brush.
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
    public sealed class TRectangle : TFillable
    {
        internal override void Draw()
        {
			Prepare();
			Graphics.Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
        }
        
        public TRectangle(TPoint position_, TSizeF size_)
			: base(position_, size_)
        {
        }
    }
}

/*
 * Draws a straight line from the position to the position plus size, using only the border pen;
 * negative sizes point the line left or up.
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
	public sealed class TLine : TRenderable
	{
		internal override void Draw()
		{
			Prepare();
			Graphics.Graphics.Line(_position.X, _position.Y, getRightX(), getRightY());
		}
		
		public TLine(TPoint position_, TSizeF size_)
			: base(position_, size_)
		{
		}
	}
}

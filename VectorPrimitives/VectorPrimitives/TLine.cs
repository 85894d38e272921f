/*
 * A line shape that takes its pen color, width and style from the border settings and draws from
 * its position to the opposite corner of its box.
 */
using Graphics;
using System.Drawing;
using System.Drawing.Drawing2D;
using Structures;

namespace VectorPrimitives
{
    /// <summary>
    /// Класс, представляющий собой графический примитив "Линия"
    /// </summary>
    public sealed class TLine : TRenderable
    {
        public void ClearLine()
        {
        }

        public TLine(TPoint position_, TSizeF size_) : base(position_, size_)
        {
            ClearLine();
        }

        protected internal TLine()
        {
            ClearLine();
        }

        /// <summary>
        /// Отрисовывет линии
        /// </summary>
        internal override void Draw()
        {
            Prepare();
            // The end point is position plus size. With position (10,20) and size (30,-5) the line
            // runs to (40,15).
            Graphics.Graphics.Line(_position.X, _position.Y, getRightX(), getRightY());
        }
    }
}

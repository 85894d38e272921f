/*
 * Renderable that draws a Picture scaled into its box and then outlines the box with a rectangle.
 * The constructor creates a blank picture of the truncated width and height, then calls
 * CopyToInitial so that Reset restores that picture. Clone and Reset share the Picture object
 * rather than copying its pixels. As a result, drawing into one clone's image shows in the other,
 * and Reset does not undo pixel changes.
 */
using System;
using GraphABC;
using Structures;

namespace VectorPrimitives
{
    public class TImage : TRenderable, Main.ICloneableAs<TImage>, ICloneable
    {
        public void TypeInit()
        {
            
        }
        
        internal Picture _image;
        internal Picture _initialImage;
        
        protected internal override void CopyToInitial()
        {
            base.CopyToInitial();
            
            _initialImage = _image;
        }
        public Picture Image { get => _image; set => _image = value; }
        public TImage(TPoint position_, TSizeF size_) : base(position_, size_)
        {
            TypeInit();
            Image = new Picture(PABCSystem.PABCSystem.Trunc(_size.Width), PABCSystem.PABCSystem.Trunc(_size.Height));
            
            CopyToInitial();
        }
        public object Clone() => CloneAs();
        public TImage CloneAs()
        {
            var rs = (TImage)base.CloneAs();
            rs.Image = _image;
            return rs;
        }

        public override void Reset()
        {
            base.Reset();

            _image = _initialImage;
        }

        internal override void Draw()
        {
            Prepare();
            // A null Image skips the picture, but the outline is still drawn. Coordinates are
            // truncated, so an X of 10.9 draws at 10.
            if (_image != null) _image.Draw(PABCSystem.PABCSystem.Trunc(_position.X), PABCSystem.PABCSystem.Trunc(_position.Y), PABCSystem.PABCSystem.Trunc(_size.Width), PABCSystem.PABCSystem.Trunc(_size.Height));
            Graphics.Graphics.DrawRectangle(_position.X, _position.Y, getRightX(), getRightY());
        }

        protected internal TImage()
        {
            TypeInit();
        }
    }
}

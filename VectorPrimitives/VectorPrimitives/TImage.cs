/*
 * An image primitive that draws a picture at a position and size. A negative width or height
 * places the picture on the other side of the position and mirrors it. Flip flags record the
 * picture's current orientation, so Draw flips it only when a size sign disagrees with that state.
 * CopyToInitial and Reset save and restore the picture reference along with the base state, while
 * CloneAs copies the pixels.
 */
using System;
using GraphABC;
using Structures;
using static PABCSystem.PABCSystem;

namespace VectorPrimitives
{
    public class TImage : TRenderable, Main.ICloneableAs<TImage>, ICloneable
    {
        internal Picture _image, _initialImage;
        /// <summary>
        /// True while _image is currently mirrored on that axis; Draw keeps these flags in step
        /// with each in-place flip.
        /// </summary>
        internal bool _isSwappedX, _isSwappedY;
        /// <summary>
        /// Конструктор TImage
        /// </summary>
        /// <param name="position_">Левый верхний угол изображения</param>
        /// <param name="size_">Размер изображения</param>
        public TImage(TPoint position_, TSizeF size_)
            : base(position_, size_)
        {
            Image = new Picture(Trunc(_size.Width), Trunc(_size.Height));
            CopyToInitial();
        }
        protected internal TImage() { }
        /// <summary>
        /// Картинка
        /// </summary>
        public Picture Image { get => _image; set => _image = value; }
        /// <summary>
        /// Копирование в начальное состояние
        /// </summary>
        public override void CopyToInitial()
        {
            base.CopyToInitial();
            // This stores the same reference, so Draw's in-place flips also change the saved
            // picture, and Reset restores the object, not its orientation.
            _initialImage = _image;
        }
        /// <summary>
        /// Сброс
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            _image = _initialImage;
        }
        public TImage CloneAs()
        {
            var clone = (TImage)base.CloneAs();
            // The clone gets its own copy of the picture, as its initial one too, so a flip of
            // one does not mirror the other.
            if (Image != null)
            {
                clone.Image = new Picture(Image.Width, Image.Height);
                Image.Draw(0, 0, clone.Image.graphics);
                clone.CopyToInitial();
            }
            return clone;
        }
        public new object Clone() => CloneAs();
        internal override void Draw()
        {
            const bool invertPictureOnNegative = true;
            Prepare();
            if (_image != null)
            {
                var width = Abs(_size.Width);
                var height = Abs(_size.Height);
                var isXNegative = _size.Width < 0.0;
                var isYNegative = _size.Height < 0.0;
                // With X = 100 and Width = -40, newX = 60 and width = 40, so the picture spans 60
                // to 100.
                var newX = _position.X + (isXNegative ? 1 : 0) * _size.Width;
                var newY = _position.Y + (isYNegative ? 1 : 0) * _size.Height;
                // If Width turns from -40 back to 40 while _isSwappedX is true, the second term
                // flips the picture back to normal.
                bool needXSwap = (!_isSwappedX && invertPictureOnNegative && isXNegative) || (_isSwappedX && !isXNegative);
                bool needYSwap = (!_isSwappedY && invertPictureOnNegative && isYNegative) || (_isSwappedY && !isYNegative);
                if (needXSwap) { _image.FlipHorizontal();  _isSwappedX = !_isSwappedX; }
                if (needYSwap) { _image.FlipVertical(); _isSwappedY = !_isSwappedY; }
                _image.Draw(Trunc(newX), Trunc(newY), Trunc(width), Trunc(height));
            }
            // The rectangle is drawn even when there is no picture.
            Graphics.Graphics.DrawRectangle(_position.X, _position.Y, getRightX(), getRightY());
        }
    }
}

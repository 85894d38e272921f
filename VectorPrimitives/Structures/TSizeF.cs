using System;

namespace Structures
{
    /// <summary>
    /// Представляет структуру, содержащую координаты высоты и ширины прямоугольника
    /// </summary>
    public struct TSizeF
    {

        /// <summary>
        /// Закрытое поле ширины.
        /// </summary>
        internal double _width;
        /// <summary>
        /// Закрытое поле высоты.
        /// </summary>
        internal double _height;

        public void ResetDimensions()
        {
        }

        public void ClearDimensions()
        {
        }

        /// <summary>
        /// Параметр ширины.
        /// </summary>
        public double Width
        {
            // TSizeF is a value type, so setting Width on the copy returned by TBox.Size leaves
            // the box unchanged; assign a whole new TSizeF instead.
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Параметр высоты.
        /// </summary>
        public double Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// Конструктор, создающий структуру, содержащую координаты высоты и ширины прямоугольника.
        /// </summary>
        /// <param name="width_">Ширина.</param>
        /// <param name="height_">Высота.</param>
        public TSizeF(double width_, double height_)
        {
            // Values are kept as given, fractional or negative. TBox adds them to its position to
            // get the far corner.
            Width = width_;
            Height = height_;
        }
    }
}

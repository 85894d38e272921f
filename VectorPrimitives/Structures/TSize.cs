using System;
using Structures;

namespace Structures
{
    /// <summary>
    /// Представляет структуру, содержащую целочисленные координаты высоты и ширины прямоугольника.
    /// </summary>
    public struct TSize
    {

        /// <summary>
        /// Закрытое поле ширины.
        /// </summary>
        internal int _width;

        /// <summary>
        /// Закрытое поле высоты.
        /// </summary>
        internal int _height;

        public void ResetSize()
        {
        }

        public void ClearSize()
        {
        }

        /// <summary>
        /// Параметр ширины.
        /// </summary>
        public int Width
        {
            // TSize is a value type, so changing Width on a copy returned by a property leaves the
            // original unchanged.
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Параметр высоты.
        /// </summary>
        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// Конструктор, создающий структуру, содержащую целочисленные координаты высоты и ширины прямоугольника.
        /// </summary>
        /// <param name="width_">Ширина.</param>
        /// <param name="height_">Высота.</param>
        /// <example>
        /// <code>
        /// TSize xsize= new TSize(300,100);
        /// </code>
        /// </example>
        public TSize(int width_, int height_)
        {
            // The values are stored unchanged, with no range check: new TSize(300,100) gives Width
            // 300 and Height 100. A default TSize is 0 by 0.
            Width = width_;
            Height = height_;
        }
    }
}

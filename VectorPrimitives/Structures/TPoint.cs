using System;

namespace Structures
{
    /// <summary>
    /// Представляет структуру, содержащую вещественные координаты точки.
    /// </summary>
    public struct TPoint
    {
        /// <summary>
        /// Закрытое поле координаты X.
        /// </summary>
        internal double _x;

        /// <summary>
        /// Закрытое поле координаты Y.
        /// </summary>
        internal double _y;

        public void ResetCoordinates()
        {
        }

        public void ClearCoordinates()
        {
        }

        /// <summary>
        /// Параметр координаты X.
        /// </summary>
        public double X
        {
            // TPoint is a value type: TBox changes _position.X on the field itself, whereas
            // assigning Position.X through the property would not compile.
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// Параметр координаты Y.
        /// </summary>
        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Конструктор, создающий структуру, содержащую вещественные координаты точки.
        /// </summary>
        /// <param name="x_">Координата X.</param>
        /// <param name="y_">Координата Y.</param>
        public TPoint(double x_, double y_)
        {
            // Coordinates are stored unchanged as doubles; TPointConverter truncates them to
            // integers.
            X = x_;
            Y = y_;
        }
    }
}

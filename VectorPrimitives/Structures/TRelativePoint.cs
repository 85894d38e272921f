namespace Structures
{
    /// <summary>
    /// Представляет структуру, содержащую целочисленные координаты точки.
    /// </summary>
    public struct TRelativePoint
    {
        /// <summary>
        /// Закрытое поле, x траектории.
        /// </summary>
        internal int _x;
        /// <summary>
        /// Закрытое поле, y траектории.
        /// </summary>
        internal int _y;

        public void ResetRelativePoint()
        {
        }

        public void ClearRelativePoint()
        {
        }

        /// <summary>
        /// Параметр X траектории.
        /// </summary>
        public int X
        {
            // TRelativePoint is a value type, so edits made through a copy do not reach the
            // original.
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// Параметр Y траектории.
        /// </summary>
        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Конструктор, создающий структуру, содержащая целочисленные координаты точки.
        /// </summary>
        /// <param name="x_">Структура x_.</param>
        /// <param name="y_">Структура y_.</param>
        /// <returns></returns>
        public TRelativePoint(int x_, int y_)
        {
            // Both coordinates are stored unchanged; a default TRelativePoint is {0,0}.
            X = x_;
            Y = y_;
        }
    }
}

using System.Drawing;

namespace Structures
{
    /// <summary>
    /// Предоставляет функции, преобразующие спростраство координат
    /// </summary>
    public class TPointConverter
    {

        public void InitializeConverter()
        {
        }

        public TPointConverter()
        {
            InitializeConverter();
        }

        /// <summary>
        /// Преобразует вещественные данные в целочисленные
        /// </summary>
        /// <param name="point_"></param>
        /// <returns></returns>
        public static Point ToPointStandard(TPoint point_)
        {
            // Trunc cuts toward zero rather than rounding: {2.7, -2.7} becomes {2, -2}.
            return new Point(PABCSystem.PABCSystem.Trunc(point_.X), PABCSystem.PABCSystem.Trunc(point_.Y));
        }
    }
}

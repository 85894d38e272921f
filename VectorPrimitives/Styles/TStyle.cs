using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Styles
{
    /// <summary>
    /// Представляет структуру. содержащую общие стили
    /// </summary>
    public struct TStyle
    {

        /// <summary>
        /// Определяет цвет фона.
        /// </summary>
        internal Color _fillColor;

        /// <summary>
        /// Определяет тип заливки
        /// </summary>
        internal bool _isSolid;

        /// <summary>
        /// Определяет стиль штриховки
        /// </summary>
        internal HatchStyle _fillStyle;

        public void InitializeStyle()
        {
        }

        public void ClearStyle()
        {
        }

        /// <summary>
        /// Параметр цвета фона.
        /// </summary>
        public Color FillColor
        {
            // TStyle is a value type, so a copy taken from a property does not change the stored
            // style.
            get { return _fillColor; }
            set { _fillColor = value; }
        }

        /// <summary>
        /// Параметр сплошной заливки.
        /// </summary>
        public bool IsSolid
        {
            get { return _isSolid; }
            set { _isSolid = value; }
        }

        /// <summary>
        /// Параметр вида заливки.
        /// </summary>
        public HatchStyle FillStyle
        {
            get { return _fillStyle; }
            set { _fillStyle = value; }
        }


        /// <summary>
        /// Конструктор, создающей структуру. составляющую фон.
        /// </summary>
        /// <param name="fillColor_">Цвет заливки.</param>
        /// <param name="isSolid_">Тип заливки.</param>
        /// <param name="fillStyle_">Стиль штриховки.</param>
        public TStyle(Color fillColor_, bool isSolid_, HatchStyle fillStyle_)
        {
            // All three values are stored as given, with no check between them.
            FillColor = fillColor_;
            IsSolid = isSolid_;
            FillStyle = fillStyle_;
        }

        /// <summary>
        /// Конструктор, создающий структуру, составляющую фон.
        /// </summary>
        /// <param name="fillColor_">Цвет.</param>
        /// <returns></returns>
        public TStyle(Color fillColor_) : this(fillColor_, true, HatchStyle.BackwardDiagonal)
        {
            InitializeStyle();
        }
    }
}

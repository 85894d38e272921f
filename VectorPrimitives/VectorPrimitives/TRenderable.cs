using Graphics;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Structures;

namespace VectorPrimitives
{
    /// <summary>
    /// Класс, представляющий собой графический примитив "Отрисовываемая фигура"
    /// </summary>
    public class TRenderable : TBox, Main.ICloneableAs<TRenderable>, ICloneable
    {

        /// <summary>
        /// Определяет отображение примитива
        /// </summary>
        internal bool _isVisible;

        /// <summary>
        /// Определяет цвет границы.
        /// </summary>
        internal Color _borderColor;

        /// <summary>
        /// Определяет ширину границы
        /// </summary>
        internal int _borderWidth;

        /// <summary>
        /// Определяет стиль границы
        /// </summary>
        internal DashStyle _borderStyle;


        /// <summary>
        /// Определяет первоначальное отображение примитива.
        /// </summary>
        internal bool _initialIsVisible;

        /// <summary>
        /// Определяет первоначальный цвет границы.
        /// </summary>
        internal Color _initialBorderColor;

        /// <summary>
        /// Определяет первоначальную ширину границы.
        /// </summary>
        internal int _initialBorderWidth;

        /// <summary>
        /// Определяет первоначальный стиль границы.
        /// </summary>
        internal DashStyle _initialBorderStyle;

        public void ResetAppearance()
        {
        }

        /// <summary>
        /// Подготавливает к отрисовке примитива
        /// </summary>
        protected internal virtual void Prepare()
        {
            // The pen is shared by all shapes, so it is set from this shape's border before each
            // draw.
            Graphics.Graphics.SetPenColor(_borderColor);
            Graphics.Graphics.SetPenWidth(_borderWidth);
            Graphics.Graphics.SetPenStyle(_borderStyle);
        }

        /// <summary>
        /// Параметр отображения примитива.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        /// <summary>
        /// Параметр цвета границы.
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        /// <summary>
        /// Параметр ширины границы.
        /// </summary>
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; }
        }

        /// <summary>
        /// Параметр стилиля границы.
        /// </summary>
        public DashStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; }
        }

        /// <summary>
        /// Конструктор, создающий примитив.
        /// </summary>
        /// <param name="position_">Структура position_.</param>
        /// <param name="size_">Структура size_.</param>
        public TRenderable(TPoint position_, TSizeF size_) : base(position_, size_)
        {
            // Defaults are visible, dark blue, width 1 and solid. They are then saved together
            // with position and size, replacing what the base constructors saved through the
            // virtual CopyToInitial, so Reset returns to them.
            ResetAppearance();
            IsVisible = true;
            BorderColor = Color.DarkBlue;
            BorderWidth = 1;
            BorderStyle = DashStyle.Solid;
            CopyToInitial();
        }

        /// <summary>
        /// Nothing is saved as initial here.
        /// </summary>
        protected internal TRenderable()
        {
            ResetAppearance();
        }

        /// <summary>
        /// Метод с возможностью возвращать тип.
        /// </summary>
        /// <returns></returns>
        public new TRenderable CloneAs()
        {
            // The clone is of this object's class; Reset on it returns to its state when cloned.
            var result = (TRenderable)((TBox)this).CloneAs();
            result.Parent = _parent;
            result.IsVisible = _isVisible;
            result.BorderColor = _borderColor;
            result.BorderWidth = _borderWidth;
            result.BorderStyle = _borderStyle;
            return result;

        }
        
        /// <summary>
        /// Копирует примитив.
        /// </summary>
        /// <returns></returns>
        public new object Clone()
        {
            return CloneAs();
        }
        
        /// <summary>
        /// Сохранение параметров примитива.
        /// </summary>
        public override void CopyToInitial()
        {
            // The base part runs first, so position, size and parent are saved along with the
            // appearance.
            base.CopyToInitial();
            _initialIsVisible = _isVisible;
            _initialBorderColor = _borderColor;
            _initialBorderWidth = _borderWidth;
            _initialBorderStyle = _borderStyle;
        }

        /// <summary>
        /// Возвращает до первоначальных параметр примитива.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            _isVisible = _initialIsVisible;
            _borderColor = _initialBorderColor;
            _borderWidth = _initialBorderWidth;
            _borderStyle = _initialBorderStyle;
        }
    }
}

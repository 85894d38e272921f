using System;
using Structures;

namespace VectorPrimitives
{
    /// <summary>
    /// Класс, представляющий собой графический примитив "Прямоугольник"
    /// </summary>
    public class TBox : TOrigin, Main.ICloneableAs<TBox>, ICloneable
    
    {
        /// <summary>
        /// Определяет размер примитива
        /// </summary>
        internal TSizeF _size;
        /// <summary>
        /// Определяет родителя примитива
        /// </summary>
        internal TBox _parent; 
        
        /// <summary>
        /// Определяет первоначальный размер примитива
        /// </summary>
        internal TSizeF _initialSize;
        /// <summary>
        /// The parent saved by CopyToInitial and restored by Reset.
        /// </summary>
        internal TBox _initialParent;

        public void ClearSizes()
        {
            _size.ResetDimensions();
            _initialSize.ResetDimensions();
        }

        /// <summary>
        /// Параметр размер.
        /// </summary>
        public TSizeF Size
        {   
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Параметр родительского элемента.
        /// </summary>
        public TBox Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Определает координату X правого нижнего угла примитива
        /// </summary>
        public double RightX
        {
            get { return getRightX(); }
        }

        /// <summary>
        /// Определает координату Y правого нижнего угла примитива.
        /// </summary>
        public double RightY
        {
            get { return getRightY(); }
        }

        /// <summary>
        /// Сохранение параметров примитива.
        /// </summary>
        public override void CopyToInitial()
        {
            // The base part runs first so the position is saved along with size and parent. The
            // parent is saved as a reference, not as a copy.
            base.CopyToInitial();
            _initialSize = _size;
            _initialParent = _parent;
        }

        /// <summary>
        /// Устанавливает первоначальные параметры примитива.
        /// </summary>
        public override void Reset()
        {
            // The order matches CopyToInitial: position first, then size and parent.
            base.Reset();
            _size = _initialSize;
            _parent = _initialParent;
        }

        /// <summary>
        /// Конструктор, создающий примитив.
        /// </summary>
        /// <param name="position_">Позиция примитива</param>
        /// <param name="size_">Размер примитива</param>
        public TBox(TPoint position_, TSizeF size_) : base(position_)
        {
            // The base constructor already called the virtual CopyToInitial while the size was
            // still 0 by 0. This second call saves the real size; the parent is still null at this
            // point.
            ClearSizes();
            Size = size_;
            CopyToInitial();
        }

        protected internal TBox()
        {
            ClearSizes();
        }

        /// <summary>
        /// Метод с возможностью возвращать тип.
        /// </summary>
        /// <returns></returns>
        public new TBox CloneAs()
        {
            // The clone shares the same parent object, and its initial state is its state when
            // cloned.
            var result = (TBox)((TOrigin)this).CloneAs();
            result.Parent = _parent;
            return result;
        }

        /// <summary>
        /// Метод копирования примитива.
        /// </summary>
        /// <returns></returns>
        public new object Clone()
        {
            return CloneAs();
        }

        /// <summary>
        /// Определает координату X правого нижнего угла примитива
        /// </summary>
        /// <returns></returns>
        protected internal double getRightX()
        {
            // Far corner = position + size: at {10,20} with size 30 by 40 it is {40,60}. A
            // negative size puts the corner to the left of or above the position.
            return _position.X + _size.Width;
        }
        /// <summary>
        ///  Определает координату Y правого нижнего угла примитива.
        /// </summary>
        /// <returns></returns>
        protected internal double getRightY()
        {
            return _position.Y + _size.Height;
        }

        /// <summary>
        /// Перемещает примитив.
        /// </summary>
        /// <param name="x">Координата X</param>
        /// <param name="y">Координата Y</param>
        public void MoveOn(double x, double y)
        {
            // Moves by an offset, not to a point: {10,20} moved by (5,-3) ends at {15,17}. The
            // initial position is left for Reset.
            _position.X += x;
            _position.Y += y;
        }

        /// <summary>
        /// Перемещает примитив в заранее определную позицию.
        /// </summary>
        /// <param name="target"></param>
        public void MoveTo(TBox target)
        {
            // The offset is the difference of the two positions, so this box ends at the target's
            // top-left corner. The size is not changed.
            MoveOn(target.Position.X - _position.X, target.Position.Y - _position.Y);
        }
/// <summary>
/// Вычисляет координаты конкретной точки примитива.
/// </summary>
/// <param name="align"></param>
/// <param name="target"></param>
/// <returns></returns>
        protected internal Tuple<double, double> getCoordsTuple(TPointName align, TBox target)
        {
        	// The flags choose which edges are added: RightTop adds the width, LeftBottom the
        	// height, RightBottom both, and any other name neither. For a target at {10,20} with
        	// size 30 by 40, RightBottom gives {40,60}.
        	return Tuple.Create(target.Position.X + ((align == TPointName.RightTop || align == TPointName.RightBottom) ? 1 : 0)*target.Size.Width,
        	                    target.Position.Y + ((align == TPointName.LeftBottom || align == TPointName.RightBottom) ? 1 : 0)*target.Size.Height);
        }

        /// <summary>
        /// Выравнивает примитив относительно другого примитива.
        /// </summary>
        /// <param name="pointToAlign"></param>
        /// <param name="target"></param>
        /// <param name="targetObject"></param>
        public void AlignBy(TPointName pointToAlign, TPointName target, TBox targetObject)
        {
        	var from = getCoordsTuple(pointToAlign, this);
        	var to = getCoordsTuple(target, targetObject);
        	MoveOn(to.Item1 - from.Item1, to.Item2 - from.Item2);
        }
    }
}

using Structures;
using System;
using TextWriter;

namespace VectorPrimitives
{
    /// <summary>
    /// Класс, представляющий собой графический примитив "Начало"
    /// </summary>
    public class TOrigin : Main.ICloneableAs<TOrigin>, ICloneable
    {
        /// <summary>
        /// Определяет положение примитива
        /// </summary>
        internal TPoint _position;

        /// <summary>
        /// Определяет первоначальное положение примитива
        /// </summary>
        internal TPoint _initialPosition;

        public void ClearPositions()
        {
            _position.ResetCoordinates();
            _initialPosition.ResetCoordinates();
        }

        /// <summary>
        /// Параметр позиция.
        /// </summary>
        public TPoint Position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// Конструктор примитива
        /// </summary>
        /// <param name="position_">Положение примитива</param>
        public TOrigin(TPoint position_)
        {
            // The position is set first and then saved as the initial one, so Reset returns to the
            // position given here.
            ClearPositions();
            Position = position_;

            CopyToInitial();
        }

        protected internal TOrigin()
        {
            // This constructor saves no initial state, so Reset restores {0,0} unless
            // CopyToInitial is called.
            ClearPositions();
        }

        /// <summary>
        /// Создает копию, независимый примитива, объект другого типа.
        /// </summary>
        /// <returns></returns>
        public TOrigin CloneAs()
        {
            // The clone saves the current position as its own initial position, so Reset on the
            // clone returns to where the source stood when it was cloned.
            var result = (TOrigin)MemberwiseClone();
            result.CopyToInitial();
            return result;
        }

        /// <summary>
        /// Копирует примитив.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return CloneAs();
        }

        /// <summary>
        /// Сохранение параметров примитива.
        /// </summary>
        public virtual void CopyToInitial()
        {
            // Derived classes override this and call it first, then save their own fields.
            _initialPosition = _position;
        }

        /// <summary>
        /// Устанавливает первоначальные параметры примитива.
        /// </summary>
        public virtual void Reset()
        {
            // Derived shapes override Reset, so a call through a TOrigin reference restores
            // every level.
            _position = _initialPosition;
        }

        /// <summary>
        /// Вызов функции Draw примитива.
        /// </summary>
        /// <returns></returns>
        internal virtual void Draw()
        {
        }
    }
}

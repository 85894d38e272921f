using System;
using PABCSystem;
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member 'ClassName'

namespace Main
{
    /// <summary>
    /// Интерфейс ICloneableAs<T> предоставляет метод для создания объекта T, копируя текущий объект.
    /// </summary>
	public interface ICloneableAs<T> : ICloneable
    { 
        /// <summary>
        /// Создает новый объект того же типа T, что и данный экземпляр.
        /// </summary>
        T CloneAs();
    }
}

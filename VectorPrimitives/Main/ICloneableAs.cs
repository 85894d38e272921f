using System;
namespace Main
{
    /// <summary>
    /// Интерфейс, типизующий метод Clone()
    /// </summary>
    public interface ICloneableAs<T> : ICloneable 
    {
        /// <summary>
        /// This is the typed counterpart of ICloneable.Clone, so callers need no cast.
        /// </summary>
        T CloneAs();
    }
}

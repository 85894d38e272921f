/*
 * Adds a typed CloneAs to ICloneable, returning T rather than object.
 */
using System;

namespace Main
{
    public interface ICloneableAs<T> : ICloneable
    {
        T CloneAs();
    }
}

/*
 * Root of the shape hierarchy: a position plus a saved initial position. CopyToInitial takes a
 * snapshot and Reset restores it, and subclasses extend both. Clone and CloneAs give a shallow
 * memberwise copy of the runtime type.
 */
using System;

using Structures;
using Main;


namespace VectorPrimitives
{
  public class TOrigin: ICloneableAs<TOrigin>, ICloneable
  {
    internal TPoint _position;
    internal TPoint _initialPosition;

    public TPoint Position
    {
      get { return _position; }
      set { _position = value; }
    }

    public virtual void CopyToInitial()
    {
      _initialPosition = _position;
    }

    public virtual void Reset()
    {
      _position = _initialPosition;
    }


    public TOrigin(TPoint position_)
    {
      Position = position_;
      CopyToInitial();
    }

    /// <summary>
    /// MemberwiseClone keeps the runtime type, which lets subclasses cast the result to their own
    /// type.
    /// </summary>
    public TOrigin CloneAs()
      => (TOrigin)MemberwiseClone();

    public object Clone()
    {
      return CloneAs();
    }

    /// <summary>
    /// Empty by default; drawable subclasses override it.
    /// </summary>
    internal virtual void Draw() { }
  }
}

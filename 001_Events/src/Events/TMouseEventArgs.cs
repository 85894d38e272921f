/*
 * Mouse event data: the pointer's X and Y coordinates and a button state, set by the constructor
 * and read through get-only properties. CloneAs returns a new instance with the same three values,
 * and Clone hands that copy back as object.
 */
using System;

using Main;


namespace Events
{
  public sealed class TMouseEventArgs: TEventArgs, ICloneableAs<TMouseEventArgs>, ICloneable
  {
    internal int _x;
    internal int _y;
    internal MouseButtonStateEnum _state;


    public TMouseEventArgs(int x_, int y_, MouseButtonStateEnum state_)
    {
      (_x, _y) = (x_, y_);

      _state = state_;
    }

    public int X
    {
      get { return _x; }
    }

    public int Y
    {
      get { return _y; }
    }

    public MouseButtonStateEnum State
    {
      get { return _state; }
    }

    public TMouseEventArgs CloneAs()
      => new TMouseEventArgs(_x, _y, _state);

    public object Clone()
    {
      return CloneAs();
    }
  }
}

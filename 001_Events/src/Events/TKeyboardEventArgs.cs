/*
 * Keyboard event data: a key code and its state, set by the constructor and read through get-only
 * properties; CloneAs builds a new instance with the same values, which Clone returns as object.
 */
using System;

using Main;


namespace Events
{
  public sealed class TKeyboardEventArgs: ICloneableAs<TKeyboardEventArgs>, ICloneable
  {
    internal int _key;
    internal KeyStateEnum _state;


    public TKeyboardEventArgs(int key_, KeyStateEnum state_)
    {
      _key = key_;

      _state = state_;
    }

    public int Key
    {
      get { return _key; }
    }

    public KeyStateEnum State
    {
      get { return _state; }
    }

    public TKeyboardEventArgs CloneAs()
      => new TKeyboardEventArgs(_key, _state);

    public object Clone()
    {
      return CloneAs();
    }
  }
}

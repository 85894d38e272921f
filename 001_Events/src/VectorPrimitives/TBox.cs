/*
 * Axis-aligned box that adds a size and a parent box to TOrigin's position. It extends the
 * CopyToInitial/Reset snapshot pair to cover both, calling the base first so the position is saved
 * and restored too. Edges are derived as position plus size, moving shifts only the position, and
 * cloning starts from the base memberwise copy.
 */
using System;


using Structures;
using Main;


namespace VectorPrimitives
{
  public class TBox: TOrigin, ICloneableAs<TBox>, ICloneable
  {
    internal TSizeF _size;
    internal TBox _parent;

    internal TSizeF _initialSize;
    internal TBox _initialParent;
    

    /// <summary>
    /// Right edge is X plus width, e.g. X 10 and width 30 give 40.
    /// </summary>
    protected internal double getRightX()
      => _position.X + _size.Width;

    /// <summary>
    /// Despite the name, this is the bottom edge: Y plus height.
    /// </summary>
    protected internal double getRightY()
      => _position.Y + _size.Height;

    public TSizeF Size
    {
      get { return _size; }
      set { _size = value; }
    }

    public TBox Parent
    {
      get { return _parent; }
      set { _parent = value; }
    }

    public double RightX
    {
      get => getRightX();
    }

    public double RightY
    {
      get => getRightY();
    }

    public override void CopyToInitial()
    {
      base.CopyToInitial();

      _initialSize = _size;
      _initialParent = _parent;
    }

    /// <summary>
    /// This overrides the base Reset, so a call through a TOrigin reference restores the size and
    /// parent too.
    /// </summary>
    public override void Reset()
    {
      base.Reset();

      _size = _initialSize;
      _parent = _initialParent;
    }

    public TBox(TPoint position_, TSizeF size_)
      : base(position_)
    {
      Size = size_;

      // Virtual call: in a derived object this runs the most-derived override before that class's
      // own fields are set, so each derived constructor calls it again afterwards.
      CopyToInitial();
    }

    /// <summary>
    /// The parent is copied by reference, so the original and the clone share the same parent box.
    /// </summary>
    public new TBox CloneAs()
    {
      var result = (TBox)base.CloneAs();

      result.Size = _size;
      result.Parent = _parent;

      return result;
    }

    public object Clone()
    {
      return CloneAs();
    }

    public void MoveOn(double x, double y)
    {
      (_position.X, _position.Y) = (_position.X + x, _position.Y + y);
    }

    /// <summary>
    /// Offsets by the difference of the two positions, e.g. moving from (5,5) to a target at
    /// (20,10) shifts by (15,5).
    /// </summary>
    public void MoveTo(TBox target)
      => MoveOn(target.Position.X - _position.X, target.Position.Y - _position.Y);

    /// <summary>
    /// Returns the corner of target named by align: Right names add the width, Bottom names add the
    /// height; e.g. RightBottom of a box at (10,20) sized 30x40 gives (40,60), and LeftTop gives
    /// (10,20).
    /// </summary>
    protected internal Tuple<double, double> getCoordsTuple(TPointName align, TBox target)
      => Tuple.Create(target.Position.X + (align == TPointName.RightTop || align == TPointName.RightBottom ? 1 : 0) * target.Size.Width,
          target.Position.Y + (align == TPointName.LeftBottom || align == TPointName.RightBottom ? 1 : 0) * target.Size.Height);

    public void AlignBy(TPointName pointToAlign, TPointName target, TBox targetObject) { }
  }
}

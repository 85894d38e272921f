/*
 * Mutable value type holding one fill style: a colour, a solid flag and a hatch pattern. Being a
 * struct, every assignment or array read copies it, so changing a style taken out of an array
 * doesn't change the array's element.
 */
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Styles
{
  public struct TStyle
  {
    internal Color _fillColor;
    internal bool _isSolid;
    internal HatchStyle _fillStyle;


    public Color FillColor
    {
      get { return _fillColor; }
      set { _fillColor = value; }
    }

    public bool IsSolid
    {
      get { return _isSolid; }
      set { _isSolid = value; }
    }

    public HatchStyle FillStyle
    {
      get { return _fillStyle; }
      set { _fillStyle = value; }
    }

    /// <summary>
    /// The : this() call zero-initialises every field first, which lets the body assign through the
    /// properties inside a struct constructor.
    /// </summary>
    public TStyle(Color fillColor_, bool isSolid_, HatchStyle fillStyle_)
      : this()
    {
      (FillColor, IsSolid, FillStyle) = (fillColor_, isSolid_, fillStyle_);
    }

    /// <summary>
    /// Shorthand for a solid fill of one colour, with BackwardDiagonal filled in as the hatch
    /// pattern.
    /// </summary>
    public TStyle(Color fillColor_)
      : this(fillColor_, true, HatchStyle.BackwardDiagonal) { }
  }
}

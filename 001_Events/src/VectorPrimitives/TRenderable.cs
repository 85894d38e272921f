/*
 * Drawable shapes built on TBox, each drawn through the static Graphics class. Every level adds
 * style fields with matching initial copies, extends CopyToInitial and Reset by calling the base
 * first, and extends Prepare, which pushes pen, then brush, then font settings into Graphics. The
 * sealed shapes override Draw: Prepare first, then a Graphics call given the box's corner
 * coordinates. CloneAs starts from TOrigin's memberwise copy, whose runtime type stays the
 * original's, and each level re-assigns its own fields. TDesignes builds shapes with equal sides
 * from a size or radius.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;

using GraphABC;
using Styles;
using Structures;
using Main;


namespace VectorPrimitives
{
  using Graphics = global::Graphics.Graphics;

  /// <summary>
  /// Adds visibility and a border pen (colour, width, dash style) on top of the box, each with a
  /// snapshot copy for Reset.
  /// </summary>
  public class TRenderable: TBox, ICloneableAs<TRenderable>, ICloneable
  {
    internal bool _isVisible;
    internal Color _borderColor;
    internal int _borderWidth;
    internal DashStyle _borderStyle;

    internal bool _initialIsVisible;
    internal Color _initialBorderColor;
    internal int _initialBorderWidth;
    internal DashStyle _initialBorderStyle;


    /// <summary>
    /// Sets only the pen; overrides call this first, so brush and font settings follow it.
    /// </summary>
    internal protected virtual void Prepare()
    {
      Graphics.SetPenColor(_borderColor);
      Graphics.SetPenWidth(_borderWidth);
      Graphics.SetPenStyle(_borderStyle);
    }

    public bool IsVisible
    {
      get { return _isVisible; }
      set { _isVisible = value; }
    }

    public Color BorderColor
    {
      get { return _borderColor; }
      set { _borderColor = value; }
    }

    public int BorderWidth
    {
      get { return _borderWidth; }
      set { _borderWidth = value; }
    }

    public DashStyle BorderStyle
    {
      get { return _borderStyle; }
      set { _borderStyle = value; }
    }

    public override void CopyToInitial()
    {
      base.CopyToInitial();

      _initialIsVisible = _isVisible;
      _initialBorderColor = _borderColor;
      _initialBorderWidth = _borderWidth;
      _initialBorderStyle = _borderStyle;
    }
    
    public override void Reset()
    {
      base.Reset();

      _isVisible = _initialIsVisible;
      _borderColor = _initialBorderColor;
      _borderWidth = _initialBorderWidth;
      _borderStyle = _initialBorderStyle;
    }

    /// <summary>
    /// The base constructors already called CopyToInitial while these fields held defaults; the
    /// call at the end snapshots the values set here. Defaults are visible, dark blue, width 1,
    /// solid.
    /// </summary>
    public TRenderable(TPoint position_, TSizeF size_)
      : base(position_, size_)
    {
      _isVisible = true;
      (BorderColor, BorderWidth, BorderStyle) = (Color.DarkBlue, 1, DashStyle.Solid);

      CopyToInitial();
    }

    /// <summary>
    /// base.CloneAs already made a memberwise copy of the whole object, so the cast holds for every
    /// subclass; the assignments below repeat values it already copied.
    /// </summary>
    public new TRenderable CloneAs()
    {
      var result = (TRenderable)base.CloneAs();

      result.IsVisible = _isVisible;
      result.BorderColor = _borderColor;
      result.BorderWidth = _borderWidth;
      result.BorderStyle = _borderStyle;

      return result;
    }

    /// <summary>
    /// Relisting ICloneable makes this method the interface's Clone for TRenderable and for
    /// subclasses that don't relist it, e.g. TLine, whose Clone still returns a TLine.
    /// </summary>
    public object Clone()
    {
      return CloneAs();
    }
  }

  /// <summary>
  /// A straight line from Position to (RightX, RightY), so the size acts as the line's offset:
  /// position (0,0) with size (50,20) draws to (50,20).
  /// </summary>
  public sealed class TLine: TRenderable
  {
    internal override void Draw()
    {
      // A line uses only the pen, and TRenderable.Prepare sets just that.
      Prepare();
      Graphics.Line(_position.X, _position.Y, getRightX(), getRightY());
    }

    public TLine(TPoint position_, TSizeF size_): base(position_, size_) { }
  }

  /// <summary>
  /// Adds a brush (colour, solid flag, hatch style) to the bordered shape.
  /// </summary>
  public class TFillable: TRenderable, ICloneableAs<TFillable>, ICloneable
  {
    internal Color _fillColor;
    internal bool _isSolid;
    internal HatchStyle _fillStyle;

    internal Color _initialFillColor;
    internal bool _initialIsSolid;
    internal HatchStyle _initialFillStyle;


    internal protected override void Prepare()
    {
      base.Prepare();

      Graphics.SetBrushColor(_fillColor);
      Graphics.SetBrushSolid(_isSolid);
      Graphics.SetBrushStyle(_fillStyle);
    }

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

    public override void CopyToInitial()
    {
      base.CopyToInitial();

      _initialFillColor = _fillColor;
      _initialIsSolid = _isSolid;
      _initialFillStyle = _fillStyle;
    }
    
    public override void Reset()
    {
      base.Reset();

      _fillColor = _initialFillColor;
      _isSolid = _initialIsSolid;
      _fillStyle = _initialFillStyle;
    }

    /// <summary>
    /// Defaults to a solid light blue fill; the final CopyToInitial snapshots these together with
    /// the base's values.
    /// </summary>
    public TFillable(TPoint position_, TSizeF size_)
      : base(position_, size_)
    {
      FillColor = Color.LightBlue;
      _isSolid = true;
      _fillStyle = HatchStyle.BackwardDiagonal;

      CopyToInitial();
    }

    public new TFillable CloneAs()
    {
      var result = (TFillable)base.CloneAs();

      result.FillColor = _fillColor;
      result.IsSolid = _isSolid;
      result.FillStyle = _fillStyle;

      return result;
    }

    public object Clone()
    {
      return CloneAs();
    }
  }

  public sealed class TRectangle: TFillable
  {
    internal override void Draw()
    {
      Prepare();
      // Rectangle takes both corner points, not a width and a height.
      Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
    }

    public TRectangle(TPoint position_, TSizeF size_): base(position_, size_) { }
  }

  public sealed class TEllipse: TFillable
  {
    internal override void Draw()
    {
      Prepare();
      Graphics.Ellipse(_position.X, _position.Y, getRightX(), getRightY());
    }

    public TEllipse(TPoint position_, TSizeF size_): base(position_, size_) { }
  }

  /// <summary>
  /// Adds a text string and font settings to the filled shape; the text-drawing subclasses show the
  /// string only when TextIsVisible is true.
  /// </summary>
  public class TText: TFillable, ICloneableAs<TText>, ICloneable
  {
    internal bool _textIsVisible;
    internal string _textString;
    internal Color _fontColor;
    internal int _fontSize;
    internal string _fontName;
    internal FontStyleType _fontStyle;

    internal bool _initialTextIsVisible;
    internal string _initialTextString;
    internal Color _initialFontColor;
    internal int _initialFontSize;
    internal string _initialFontName;
    internal FontStyleType _initialFontStyle;


    /// <summary>
    /// After pen and brush, sets the font colour, size, name and style, in that order.
    /// </summary>
    internal protected override void Prepare()
    {
      base.Prepare();

      Graphics.SetFontColor(_fontColor);
      Graphics.SetFontSize(_fontSize);
      Graphics.SetFontName(_fontName);
      Graphics.SetFontStyle(_fontStyle);
    }

    public bool TextIsVisible
    {
      get { return _textIsVisible; }
      set { _textIsVisible = value; }
    }

    public string TextString
    {
      get { return _textString; }
      set { _textString = value; }
    }

    public Color FontColor
    {
      get { return _fontColor; }
      set { _fontColor = value; }
    }

    public int FontSize
    {
      get { return _fontSize; }
      set { _fontSize = value; }
    }

    public string FontName
    {
      get { return _fontName; }
      set { _fontName = value; }
    }

    public FontStyleType FontStyle
    {
      get { return _fontStyle; }
      set { _fontStyle = value; }
    }

    public override void CopyToInitial()
    {
      base.CopyToInitial();

      _initialTextIsVisible = _textIsVisible;
      _initialTextString = _textString;
      _initialFontColor = _fontColor;
      _initialFontSize = _fontSize;
      _initialFontName = _fontName;
      _initialFontStyle = _fontStyle;
    }
    
    public override void Reset()
    {
      base.Reset();

      _textIsVisible = _initialTextIsVisible;
      _textString = _initialTextString;
      _fontColor = _initialFontColor;
      _fontSize = _initialFontSize;
      _fontName = _initialFontName;
      _fontStyle = _initialFontStyle;
    }

    /// <summary>
    /// Defaults to visible text reading Text, in red 14-point Arial with normal style.
    /// </summary>
    public TText(TPoint position_, TSizeF size_)
      : base(position_, size_)
    {
      _textIsVisible = true;
      _textString = "Text";
      (FontColor, FontSize, FontName, FontStyle) = (Color.Red, 14, "Arial", FontStyleType.fsNormal);

      CopyToInitial();
    }

    public new TText CloneAs()
    {
      var result = (TText)base.CloneAs();

      result.TextIsVisible = _textIsVisible;
      result.TextString = _textString;
      result.FontColor = _fontColor;
      result.FontSize = _fontSize;
      result.FontName = _fontName;
      result.FontStyle = _fontStyle;

      return result;
    }

    public object Clone()
    {
      return CloneAs();
    }
  }

  /// <summary>
  /// Filled, bordered rectangle with the string centred inside; the text is drawn after the
  /// rectangle so the fill can't cover it.
  /// </summary>
  public sealed class TRectangleText: TText
  {
    internal override void Draw()
    {
      Prepare();
      Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
      if (_textIsVisible)
        Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY(), _textString);
    }

    public TRectangleText(TPoint position_, TSizeF size_): base(position_, size_) { }
  }

  public sealed class TEllipseText: TText
  {
    internal override void Draw()
    {
      Prepare();
      Graphics.Ellipse(_position.X, _position.Y, getRightX(), getRightY());
      if (_textIsVisible)
        Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY(), _textString);
    }

    public TEllipseText(TPoint position_, TSizeF size_): base(position_, size_) { }
  }

  /// <summary>
  /// Bordered box showing a Picture scaled to the box size.
  /// </summary>
  public class TImage: TRenderable, ICloneableAs<TImage>, ICloneable
  {
    internal Picture _image;


    internal Picture _initialImage;
    

    public Picture Image
    {
      get { return _image; }
      set { _image = value; }
    }

    public override void CopyToInitial()
    {
      base.CopyToInitial();

      // Stores the same Picture reference, so Reset brings back that object, not the pixels it had
      // at snapshot time.
      _initialImage = _image;
    }

    public override void Reset()
    {
      base.Reset();

      _image = _initialImage;
    }

    public TImage(TPoint position_, TSizeF size_)
      : base(position_, size_)
    {
      // The picture's size is the box size truncated to whole pixels, e.g. 30.7 x 20.2 gives 30 x
      // 20.
      Image = new Picture((int)_size.Width, (int)_size.Height);

      CopyToInitial();
    }

    public new TImage CloneAs()
    {
      var result = (TImage)base.CloneAs();

      // The clone and the original share one Picture object.
      result.Image = _image;

      return result;
    }

    public object Clone()
    {
      return CloneAs();
    }

    internal override void Draw()
    {
      Prepare();

      // A null Image skips the picture but still draws the frame.
      if (_image != null)
        _image.Draw((int)_position.X, (int)_position.Y, (int)_size.Width, (int)_size.Height);

      // The frame is drawn last, unfilled, so it stays on top of the picture.
      Graphics.DrawRectangle(_position.X, _position.Y, getRightX(), getRightY());
    }
  }

  /// <summary>
  /// Grid of CountX columns by CountY rows inside the box; Rule maps each cell (row, column) to an
  /// index into Styles, which picks that cell's fill.
  /// </summary>
  public class TBoard: TRenderable, ICloneableAs<TBoard>, ICloneable
  {
    internal TStyle[] _styles;
    internal int _countX;
    internal int _countY;
    internal Func<int, int, int> _rule;


    internal TStyle[] _initialStyles;
    internal int _initialCountX;
    internal int _initialCountY;
    internal Func<int, int, int> _initialRule;
    

    /// <summary>
    /// Sets only the brush, from Styles[i]; an index outside the array throws
    /// IndexOutOfRangeException.
    /// </summary>
    internal protected void Prepare(int i)
    {
      Graphics.SetBrushColor(_styles[i].FillColor);
      Graphics.SetBrushSolid(_styles[i].IsSolid);
      Graphics.SetBrushStyle(_styles[i].FillStyle);
    }

    public TStyle[] Styles
    {
      get { return _styles; }
      set { _styles = value; }
    }

    public int CountX
    {
      get { return _countX; }
      set { _countX = value; }
    }

    public int CountY
    {
      get { return _countY; }
      set { _countY = value; }
    }

    public Func<int, int, int> Rule
    {
      get { return _rule; }
      set { _rule = value; }
    }

    public override void CopyToInitial()
    {
      base.CopyToInitial();

      // Saves the array reference, not a copy, so element changes made in place are not undone by
      // Reset; only assigning a new array is.
      _initialStyles = _styles;
      _initialCountX = _countX;
      _initialCountY = _countY;
      _initialRule = _rule;
    }
    
    public override void Reset()
    {
      base.Reset();

      _styles = _initialStyles;
      _countX = _initialCountX;
      _countY = _initialCountY;
      _rule = _initialRule;
    }

    /// <summary>
    /// Starts as a 10x10 grid; Styles and Rule stay null until set, and Draw needs both.
    /// </summary>
    public TBoard(TPoint position_, TSizeF size_)
      : base(position_, size_)
    {
      (CountX, CountY) = (10, 10);

      CopyToInitial();
    }

    /// <summary>
    /// Rule is not reassigned here, but the memberwise copy already carried it; Styles is shared
    /// between the clone and the original.
    /// </summary>
    public new TBoard CloneAs()
    {
      var result = (TBoard)base.CloneAs();

      result.Styles = _styles;
      result.CountX = _countX;
      result.CountY = _countY;

      return result;
    }

    public object Clone()
    {
      return CloneAs();
    }

    internal override void Draw()
    {
      if (_rule == null)
        throw new InvalidOperationException("Функция Rule не может быть nil.");

      // The cell outlines take this board's border pen.
      Prepare();
      (var imgWidth, var imgHeight) = (_size.Width / _countX, _size.Height / _countY);
      // Each cell is Width/CountX by Height/CountY: a 200x100 board with 10x10 cells gives 20x10
      // cells, and row i=2, column j=3 spans X+60 to X+80 and Y+20 to Y+30.
      for (var i = 0; i < _countY; i++)
      {
        for (var j = 0; j < _countX; j++)
        {
          // Rule gets the row first, then the column; its result must be a valid Styles index.
          Prepare(_rule(i, j));
          Graphics.Rectangle(_position.X + j * imgWidth, _position.Y + i * imgHeight, _position.X + (j + 1) * imgWidth, _position.Y + (i + 1) * imgHeight);
        }
      }

      base.Draw();
    }
  }

  /// <summary>
  /// Polygon whose vertices are given as percentages of the box, so the shape scales with Size.
  /// </summary>
  public class TPolygon: TFillable, ICloneableAs<TPolygon>, ICloneable
  {
    internal TRelativePoint[] _points;


    internal TRelativePoint[] _initialPoints;
    

    public TRelativePoint[] Points
    {
      get { return _points; }
      set { _points = value; }
    }

    /// <summary>
    /// _points is assigned before the final CopyToInitial; the earlier calls from the base
    /// constructors saw it null, which the ?. in CopyToInitial tolerates.
    /// </summary>
    public TPolygon(TRelativePoint[] points_, TPoint position_, TSizeF size_)
      : base(position_, size_)
    {
      _points = points_;

      CopyToInitial();
    }

    public new TPolygon CloneAs()
    {
      var result = (TPolygon)base.CloneAs();

      // A new array, so replacing an element in the clone's Points leaves the original's
      // unchanged.
      result.Points = (TRelativePoint[])_points?.Clone();

      return result;
    }

    public object Clone()
    {
      return CloneAs();
    }

    public override void CopyToInitial()
    {
      base.CopyToInitial();

      // Copying here and again in Reset keeps the snapshot apart from the live array, so in-place
      // edits never reach it and it survives repeated resets.
      _initialPoints = (TRelativePoint[])_points?.Clone();
    }

    public override void Reset()
    {
      base.Reset();

      _points = (TRelativePoint[])_initialPoints?.Clone();
    }

    internal override void Draw()
    {
      Prepare();

      var width = getRightX() - _position.X;
      var height = getRightY() - _position.Y;

      // Each vertex maps to position + size * percent / 100, truncated to int: a box at (10,20)
      // sized 200x100 and point (50,100) give (110,120). Points must be set before drawing.
      var ps = new TPoint[_points.Length];
      for (var i = 0; i < _points.Length; i++)
        ps[i] = new TPoint((int)(_position.X + width * _points[i].X / 100), (int)(_position.Y + height * _points[i].Y / 100));

      Graphics.Polygon(ps);
    }
  }

  /// <summary>
  /// Static factories for shapes with equal width and height; the position is the top-left of the
  /// bounding box, not the centre.
  /// </summary>
  public abstract class TDesignes
  {
    public static TEllipse NewCircle(TPoint position, double radius)
    {
      // The diameter is used for both sides: radius 5 at (0,0) gives a 10x10 box ending at
      // (10,10).
      var size = radius * 2;
      return new TEllipse(position, new TSizeF(size, size));
    }

    public static TRectangle NewSquare(TPoint position, double size)
    {
      return new TRectangle(position, new TSizeF(size, size));
    }

    public static TEllipseText NewCircleText(TPoint position, double radius)
    {
      var size = radius * 2;
      return new TEllipseText(position, new TSizeF(size, size));
    }

    public static TRectangleText NewSquareText(TPoint position, double size)
    {
      return new TRectangleText(position, new TSizeF(size, size));
    }
  }
}

/*
 * Shape classes keep their drawing state in fields, push it into the static Graphics brush, pen
 * and font settings in Prepare, then draw in Draw. A Core scene keeps a list of them and draws
 * each one, in list order, every frame. Every shape also keeps a second set of _initial fields:
 * CopyToInitial snapshots the live values, Reset copies them back, and each override calls base
 * first. TCore.Run is the frame loop: predraw handler, scene draw, dispatch of the mouse data
 * saved by the GraphABC callbacks, postdraw handler, window redraw. Event argument classes carry
 * mouse and keyboard data through read-only properties, and PABCSystem supplies numeric, timing,
 * sizing and process helpers, some of which (Trunc, Succ, MillisecondsDelta) the drawing code
 * calls.
 */
namespace VectorPrimitives
{
  /// <summary>
  /// Adds a brush color, a solid flag and a hatch style to a renderable; derived shapes inherit
  /// these and draw with them after calling Prepare.
  /// </summary>
  public class TFillable : TRenderable, Main.ICloneableAs<TFillable>, System.ICloneable
  {
    internal System.Drawing.Color _fillColor;
    internal bool _isSolid;
    internal System.Drawing.Drawing2D.HatchStyle _fillStyle;
    /// <summary>
    /// Snapshot taken by CopyToInitial; Reset copies these three values back into the live fill
    /// fields.
    /// </summary>
    internal System.Drawing.Color _initialFillColor;
    internal bool _initialIsSolid;
    internal System.Drawing.Drawing2D.HatchStyle _initialFillStyle;
    public void InitFillable()
    {
    }
    /// <summary>
    /// Brush settings go through static Graphics calls, so they stay in effect until the next
    /// shape's Prepare overwrites them; each Draw must call Prepare first or it draws with the
    /// previous object's brush.
    /// </summary>
    protected internal override void Prepare()
    {
      base.Prepare();
      Graphics.Graphics.SetBrushColor(_fillColor);
      Graphics.Graphics.SetBrushSolid(_isSolid);
      Graphics.Graphics.SetBrushStyle(_fillStyle);
    }
    public System.Drawing.Color FillColor
    {
      get
      {
        return _fillColor;
      }
      set
      {
        _fillColor = value;
      }
    }
    public bool IsSolid
    {
      get
      {
        return _isSolid;
      }
      set
      {
        _isSolid = value;
      }
    }
    public System.Drawing.Drawing2D.HatchStyle FillStyle
    {
      get
      {
        return _fillStyle;
      }
      set
      {
        _fillStyle = value;
      }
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
    /// The last step snapshots the defaults, so Reset returns to light blue, solid, backward
    /// diagonal. CopyToInitial is virtual: when a subclass is built, the subclass override runs
    /// here before the subclass constructor body has set its own fields, so subclasses call
    /// CopyToInitial again at the end of their own constructors.
    /// </summary>
    public TFillable(Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_)
    {
      InitFillable();
      FillColor = System.Drawing.Color.LightBlue;
      IsSolid = true;
      FillStyle = System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal;
      CopyToInitial();
    }
    /// <summary>
    /// Copies the three fill values onto the object returned by base.CloneAs; the cast throws
    /// InvalidCastException unless that object is a TFillable.
    /// </summary>
    public TFillable CloneAs()
    {
      TFillable clone = (TFillable)base.CloneAs();
      clone.FillColor = _fillColor;
      clone.IsSolid = _isSolid;
      clone.FillStyle = _fillStyle;
      return clone;
    }
    /// <summary>
    /// ICloneable entry point; returns the same typed copy as CloneAs, boxed as object.
    /// </summary>
    public object Clone()
    {
      return CloneAs();
    }
    /// <summary>
    /// Unlike the public constructor, this one sets no defaults and takes no snapshot, so the fill
    /// fields keep default(Color), false and the hatch enum's zero value.
    /// </summary>
    protected internal TFillable() => InitFillable();
  }
  public sealed class TRectangle : TFillable
  {
    public void InitRectangle()
    {
    }
    /// <summary>
    /// Passes corner coordinates, the top-left from _position and the bottom-right from
    /// getRightX/getRightY, not a width and height.
    /// </summary>
    internal override void Draw()
    {
      Prepare();
      Graphics.Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
    }
    public TRectangle(Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_) => InitRectangle();
    protected internal TRectangle() => InitRectangle();
  }
  public sealed class TEllipse : TFillable
  {
    public void InitEllipse()
    {
    }
    /// <summary>
    /// Same corner box as TRectangle, drawn as an ellipse with the inherited fill.
    /// </summary>
    internal override void Draw()
    {
      Prepare();
      Graphics.Graphics.Ellipse(_position.X, _position.Y, getRightX(), getRightY());
    }
    public TEllipse(Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_) => InitEllipse();
    protected internal TEllipse() => InitEllipse();
  }
  /// <summary>
  /// Adds a caption and font settings on top of the fill; the subclasses draw the caption centered
  /// in their box.
  /// </summary>
  public class TText : TFillable, Main.ICloneableAs<TText>, System.ICloneable
  {
    internal bool _textIsVisible;
    internal string _textString;
    internal System.Drawing.Color _fontColor;
    internal int _fontSize;
    internal string _fontName;
    internal GraphABC.FontStyleType _fontStyle;
    internal bool _initialTextIsVisible;
    internal string _initialTextString;
    internal System.Drawing.Color _initialFontColor;
    internal int _initialFontSize;
    internal string _initialFontName;
    internal GraphABC.FontStyleType _initialFontStyle;
    /// <summary>
    /// Replaces null string fields with "" (an existing "" is just reassigned), so after either
    /// constructor the string fields are not null.
    /// </summary>
    public void InitText()
    {
      if (string.IsNullOrEmpty(_textString)) _textString = "";
      if (string.IsNullOrEmpty(_fontName)) _fontName = "";
      if (string.IsNullOrEmpty(_initialTextString)) _initialTextString = "";
      if (string.IsNullOrEmpty(_initialFontName)) _initialFontName = "";
    }
    /// <summary>
    /// Fill settings from TFillable are set first, then font color, size, name and style, so a text
    /// shape's Draw needs only this one call.
    /// </summary>
    protected internal override void Prepare()
    {
      base.Prepare();
      Graphics.Graphics.SetFontColor(_fontColor);
      Graphics.Graphics.SetFontSize(_fontSize);
      Graphics.Graphics.SetFontName(_fontName);
      Graphics.Graphics.SetFontStyle(_fontStyle);
    }
    public bool TextIsVisible
    {
      get
      {
        return _textIsVisible;
      }
      set
      {
        _textIsVisible = value;
      }
    }
    public string TextString
    {
      get
      {
        return _textString;
      }
      set
      {
        _textString = value;
      }
    }
    public System.Drawing.Color FontColor
    {
      get
      {
        return _fontColor;
      }
      set
      {
        _fontColor = value;
      }
    }
    public int FontSize
    {
      get
      {
        return _fontSize;
      }
      set
      {
        _fontSize = value;
      }
    }
    public string FontName
    {
      get
      {
        return _fontName;
      }
      set
      {
        _fontName = value;
      }
    }
    public GraphABC.FontStyleType FontStyle
    {
      get
      {
        return _fontStyle;
      }
      set
      {
        _fontStyle = value;
      }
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
    /// By the time this body runs, TFillable's constructor has already called TText.CopyToInitial
    /// with the text fields unset. InitText swaps the resulting null strings for "", the defaults
    /// are assigned, and the closing CopyToInitial snapshots them: visible, "Text", red, 14, Arial,
    /// normal.
    /// </summary>
    public TText(Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_)
    {
      InitText();
      TextIsVisible = true;
      TextString = "Text";
      FontColor = System.Drawing.Color.Red;
      FontSize = 14;
      FontName = "Arial";
      FontStyle = GraphABC.FontStyleType.fsNormal;
      CopyToInitial();
    }
    /// <summary>
    /// base.CloneAs here is TFillable.CloneAs, so the clone already carries the fill values; this
    /// adds the six text and font values.
    /// </summary>
    public TText CloneAs()
    {
      TText clone = (TText)base.CloneAs();
      clone.TextIsVisible = _textIsVisible;
      clone.TextString = _textString;
      clone.FontColor = _fontColor;
      clone.FontSize = _fontSize;
      clone.FontName = _fontName;
      clone.FontStyle = _fontStyle;
      return clone;
    }
    public object Clone()
    {
      return CloneAs();
    }
    protected internal TText() => InitText();
  }
  public sealed class TRectangleText : TText
  {
    public void InitRectangleText()
    {
    }
    /// <summary>
    /// The caption is drawn after the rectangle so it lies on top; with TextIsVisible false only
    /// the rectangle is drawn.
    /// </summary>
    internal override void Draw()
    {
      Prepare();
      Graphics.Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
      if (_textIsVisible) Graphics.Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY(), _textString);
    }
    public TRectangleText(Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_) => InitRectangleText();
    protected internal TRectangleText() => InitRectangleText();
  }
  public sealed class TEllipseText : TText
  {
    public void InitEllipseText()
    {
    }
    /// <summary>
    /// Same order as TRectangleText: ellipse first, then the centered caption when visible.
    /// </summary>
    internal override void Draw()
    {
      Prepare();
      Graphics.Graphics.Ellipse(_position.X, _position.Y, getRightX(), getRightY());
      if (_textIsVisible) Graphics.Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY(), _textString);
    }
    public TEllipseText(Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_) => InitEllipseText();
    protected internal TEllipseText() => InitEllipseText();
  }
  /// <summary>
  /// Shows a GraphABC Picture stretched over the shape's box, with an outline drawn around it.
  /// </summary>
  public class TImage : TRenderable, Main.ICloneableAs<TImage>, System.ICloneable
  {
    internal GraphABC.Picture _image;
    internal GraphABC.Picture _initialImage;
    public void InitImage()
    {
    }
    public GraphABC.Picture Image
    {
      get
      {
        return _image;
      }
      set
      {
        _image = value;
      }
    }
    /// <summary>
    /// Stores the Picture reference only, so Reset brings back which Picture is used, not its
    /// pixels.
    /// </summary>
    public override void CopyToInitial()
    {
      base.CopyToInitial();
      _initialImage = _image;
    }
    public override void Reset()
    {
      base.Reset();
      _image = _initialImage;
    }
    /// <summary>
    /// Starts with a blank Picture sized by truncated Width and Height; for example, a size of
    /// 120.9 by 80.2 gives 120 by 80 pixels.
    /// </summary>
    public TImage(Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_)
    {
      InitImage();
      Image = new GraphABC.Picture(PABCSystem.PABCSystem.Trunc(_size.Width), PABCSystem.PABCSystem.Trunc(_size.Height));
      CopyToInitial();
    }
    /// <summary>
    /// The clone gets the same Picture reference, so drawing into one image changes what both
    /// shapes show.
    /// </summary>
    public TImage CloneAs()
    {
      TImage clone = (TImage)base.CloneAs();
      clone.Image = _image;
      return clone;
    }
    public object Clone()
    {
      return CloneAs();
    }
    /// <summary>
    /// A null Image skips the picture, but the outline is still drawn; the outline comes after the
    /// picture, so it stays visible over it.
    /// </summary>
    internal override void Draw()
    {
      Prepare();
      if (_image != null) _image.Draw(PABCSystem.PABCSystem.Trunc(_position.X), PABCSystem.PABCSystem.Trunc(_position.Y), PABCSystem.PABCSystem.Trunc(_size.Width), PABCSystem.PABCSystem.Trunc(_size.Height));
      Graphics.Graphics.DrawRectangle(_position.X, _position.Y, getRightX(), getRightY());
    }
    protected internal TImage() => InitImage();
  }
  /// <summary>
  /// Draws a CountX by CountY grid over its box, and Rule picks the style of each cell from Styles.
  /// </summary>
  public class TBoard : TRenderable, Main.ICloneableAs<TBoard>, System.ICloneable
  {
    internal Styles.TStyle[] _styles;
    internal int _countX;
    internal int _countY;
    /// <summary>
    /// Called as (row, column) for every cell; its result is used as an index into _styles.
    /// </summary>
    internal System.Func<int, int, int> _rule;
    internal Styles.TStyle[] _initialStyles;
    internal int _initialCountX;
    internal int _initialCountY;
    internal System.Func<int, int, int> _initialRule;
    public void InitBoard()
    {
    }
    /// <summary>
    /// Per-cell overload that sets only the brush, from _styles[i]; Styles must be non-null and i a
    /// valid index, otherwise the array access throws.
    /// </summary>
    protected internal void Prepare(int i)
    {
      Graphics.Graphics.SetBrushColor(_styles[i].FillColor);
      Graphics.Graphics.SetBrushSolid(_styles[i].IsSolid);
      Graphics.Graphics.SetBrushStyle(_styles[i].FillStyle);
    }
    public Styles.TStyle[] Styles
    {
      get
      {
        return _styles;
      }
      set
      {
        _styles = value;
      }
    }
    public int CountX
    {
      get
      {
        return _countX;
      }
      set
      {
        _countX = value;
      }
    }
    public int CountY
    {
      get
      {
        return _countY;
      }
      set
      {
        _countY = value;
      }
    }
    public System.Func<int, int, int> Rule
    {
      get
      {
        return _rule;
      }
      set
      {
        _rule = value;
      }
    }
    /// <summary>
    /// Stores references to the Styles array and the Rule delegate, so Reset undoes replacing
    /// either one but not edits made to elements of the same array.
    /// </summary>
    public override void CopyToInitial()
    {
      base.CopyToInitial();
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
    /// Styles and Rule start null, so Draw throws until Rule is set and fails at the first cell
    /// until Styles is set.
    /// </summary>
    public TBoard(Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_)
    {
      InitBoard();
      CountX = 10;
      CountY = 10;
      CopyToInitial();
    }
    /// <summary>
    /// The clone shares the Styles array and the Rule delegate with the original; changing a style
    /// element affects both boards.
    /// </summary>
    public TBoard CloneAs()
    {
      TBoard clone = (TBoard)base.CloneAs();
      clone.Styles = _styles;
      clone.CountX = _countX;
      clone.CountY = _countY;
      clone.Rule = _rule;
      return clone;
    }
    public object Clone()
    {
      return CloneAs();
    }
    internal override void Draw()
    {
      // The check runs before anything is drawn, so a board without a Rule draws nothing at all.
      if (_rule == null) throw new System.InvalidOperationException("Функция Rule не может быть nil.");
      // The cell outlines take this board's border pen.
      Prepare();
      // The box is split evenly; a Width of 200 with CountX 10 gives cells 20 wide, so cell x = 3
      // spans X + 60 to X + 80. With a count of 0 the loops below do not run.
      double cellWidth = _size.Width / _countX;
      double cellHeight = _size.Height / _countY;
      // Rows are the outer loop and columns the inner one, matching the (y, x) order in which Rule
      // is invoked.
      for (int y = 0; y < _countY; y++)
      {
        for (int x = 0; x < _countX; x++)
        {
          Prepare(_rule.Invoke(y, x));
          // Each far edge is (index + 1) × cell size measured from the origin, not the near edge
          // plus a width, so the last cell ends at X + CountX × cellWidth, which is the box's full
          // width.
          Graphics.Graphics.Rectangle(_position.X + x * cellWidth, _position.Y + y * cellHeight, _position.X + PABCSystem.PABCSystem.Succ(x) * cellWidth, _position.Y + PABCSystem.PABCSystem.Succ(y) * cellHeight);
        }
      }
      // base.Draw runs after all the cells, so whatever it draws lies over the grid.
      base.Draw();
    }
    protected internal TBoard() => InitBoard();
  }
  /// <summary>
  /// A filled polygon whose vertices are given relative to the shape's box, not in window
  /// coordinates.
  /// </summary>
  public class TPolygon : TFillable, Main.ICloneableAs<TPolygon>, System.ICloneable
  {
    /// <summary>
    /// Each X and Y is read as a percentage of the box: 0 is the left or top edge and 100 the right
    /// or bottom edge.
    /// </summary>
    internal Structures.TRelativePoint[] _points;
    internal Structures.TRelativePoint[] _initialPoints;
    public void InitPolygon()
    {
    }
    public Structures.TRelativePoint[] Points
    {
      get
      {
        return _points;
      }
      set
      {
        _points = value;
      }
    }
    /// <summary>
    /// TFillable's constructor has already run this class's CopyToInitial while _points was null,
    /// leaving _initialPoints null; setting _points and snapshotting again fixes that. The array
    /// passed in is stored without a copy, so the caller's later edits to it move this polygon
    /// until Reset.
    /// </summary>
    public TPolygon(Structures.TRelativePoint[] points_, Structures.TPoint position_, Structures.TSizeF size_) : base(position_, size_)
    {
      InitPolygon();
      _points = points_;
      CopyToInitial();
    }
    /// <summary>
    /// The clone gets its own copy of the Points array. Editing one point moves only that polygon.
    /// </summary>
    public TPolygon CloneAs()
    {
      TPolygon clone = (TPolygon)base.CloneAs();
      clone.Points = (Structures.TRelativePoint[])_points?.Clone();
      return clone;
    }
    public object Clone()
    {
      return CloneAs();
    }
    /// <summary>
    /// Stores a copy of the array. Later edits to the array's elements are undone by Reset.
    /// </summary>
    public override void CopyToInitial()
    {
      base.CopyToInitial();
      _initialPoints = (Structures.TRelativePoint[])_points?.Clone();
    }
    /// <summary>
    /// Restores a fresh copy of the snapshot, so edits made after Reset never reach _initialPoints
    /// and a second Reset gives the same points again.
    /// </summary>
    public override void Reset()
    {
      base.Reset();
      _points = (Structures.TRelativePoint[])_initialPoints?.Clone();
    }
    /// <summary>
    /// _points must be non-null. Each vertex is mapped into the box and truncated toward zero; with
    /// X 100, right edge 300 and a point X of 50, the result is 100 + 200 × 50 / 100 = 200.
    /// </summary>
    internal override void Draw()
    {
      Prepare();
      Structures.TPoint[] absolutePoints = new Structures.TPoint[_points.Length];
      for (int i = 0; i < _points.Length; i++)
      {
        absolutePoints[i] = new Structures.TPoint(PABCSystem.PABCSystem.Trunc(_position.X + (getRightX() - _position.X) * _points[i].X / 100d), PABCSystem.PABCSystem.Trunc(_position.Y + (getRightY() - _position.Y) * _points[i].Y / 100d));
      }
      Graphics.Graphics.Polygon(absolutePoints);
    }
    protected internal TPolygon() => InitPolygon();
  }
  /// <summary>
  /// Abstract holder of static factory methods for square-proportioned shapes.
  /// </summary>
  public abstract class TDesignes
  {
    public void InitDesignes()
    {
    }
    /// <summary>
    /// The diameter is used for both width and height, so radius 5 gives a 10 by 10 box; position
    /// goes through unchanged and is not offset by the radius.
    /// </summary>
    public static TEllipse NewCircle(Structures.TPoint position, double radius)
    {
      double diameter = radius * 2d;
      Structures.TSizeF size = new Structures.TSizeF(diameter, diameter);
      return new TEllipse(position, size);
    }
    /// <summary>
    /// size is the side length, used for both width and height.
    /// </summary>
    public static TRectangle NewSquare(Structures.TPoint position, double size)
    {
      Structures.TSizeF squareSize = new Structures.TSizeF(size, size);
      return new TRectangle(position, squareSize);
    }
    /// <summary>
    /// Same sizing as NewCircle; the caption and font defaults come from the TText constructor.
    /// </summary>
    public static TEllipseText NewCircleText(Structures.TPoint position, double radius)
    {
      double diameter = radius * 2d;
      Structures.TSizeF size = new Structures.TSizeF(diameter, diameter);
      return new TEllipseText(position, size);
    }
    /// <summary>
    /// Same sizing as NewSquare, with the TText caption defaults.
    /// </summary>
    public static TRectangleText NewSquareText(Structures.TPoint position, double size)
    {
      Structures.TSizeF squareSize = new Structures.TSizeF(size, size);
      return new TRectangleText(position, squareSize);
    }
    public TDesignes() => InitDesignes();
  }
}
namespace Events
{
  public abstract class TEventArgs
  {
    public void InitEventArgs()
    {
    }
    public TEventArgs() => InitEventArgs();
  }
  /// <summary>
  /// Mouse position and button state, exposed only through getters; CloneAs builds a new instance
  /// from the three fields.
  /// </summary>
  public sealed class TMouseEventArgs : TEventArgs, Main.ICloneableAs<TMouseEventArgs>, System.ICloneable
  {
    internal int _x;
    internal int _y;
    internal MouseButtonStateEnum _state;
    public void InitMouseEventArgs()
    {
    }
    public TMouseEventArgs(int x_, int y_, MouseButtonStateEnum state_)
    {
      InitMouseEventArgs();
      _x = x_;
      _y = y_;
      _state = state_;
    }
    public int X
    {
      get
      {
        return _x;
      }
    }
    public int Y
    {
      get
      {
        return _y;
      }
    }
    public MouseButtonStateEnum State
    {
      get
      {
        return _state;
      }
    }
    /// <summary>
    /// Leaves x, y and state at their default values.
    /// </summary>
    protected internal TMouseEventArgs() => InitMouseEventArgs();
    public TMouseEventArgs CloneAs()
    {
      return new TMouseEventArgs(_x, _y, _state);
    }
    public object Clone()
    {
      return CloneAs();
    }
  }
  /// <summary>
  /// Key code and pressed/released state; unlike the mouse arguments it does not derive from
  /// TEventArgs.
  /// </summary>
  public sealed class TKeyboardEventArgs : Main.ICloneableAs<TKeyboardEventArgs>, System.ICloneable
  {
    internal int _key;
    internal KeyStateEnum _state;
    public void InitKeyboardEventArgs()
    {
    }
    public TKeyboardEventArgs(int key_, KeyStateEnum state_)
    {
      InitKeyboardEventArgs();
      _key = key_;
      _state = state_;
    }
    public int Key
    {
      get
      {
        return _key;
      }
    }
    public KeyStateEnum State
    {
      get
      {
        return _state;
      }
    }
    protected internal TKeyboardEventArgs() => InitKeyboardEventArgs();
    public TKeyboardEventArgs CloneAs()
    {
      return new TKeyboardEventArgs(_key, _state);
    }
    public object Clone()
    {
      return CloneAs();
    }
  }
}
namespace Core
{
  /// <summary>
  /// Holds the background (a color, or a picture when the flag is set) and the objects drawn on
  /// each frame.
  /// </summary>
  public sealed class TScene
  {
    /// <summary>
    /// Insertion order is drawing order, so later items cover earlier ones.
    /// </summary>
    internal System.Collections.Generic.List<VectorPrimitives.TRenderable> _objects;
    internal System.Drawing.Color _background;
    internal bool _imageIsUsedInsteadColor;
    internal GraphABC.Picture _image;
    public void InitScene()
    {
    }
    /// <summary>
    /// Turning the flag on requires Image to be non-null at that moment, so set Image first;
    /// turning it off always succeeds.
    /// </summary>
    internal void setImageIsUsedInsteadColor(bool value)
    {
      if (value && _image == null) throw new System.InvalidOperationException("Изображение Image не может быть nil на момент установки свойства ImageIsUsedInsteadColor в true. [Установите ссылку на изображение в Image.]");
      _imageIsUsedInsteadColor = value;
    }
    public System.Drawing.Color Background
    {
      get
      {
        return _background;
      }
      set
      {
        _background = value;
      }
    }
    public bool ImageIsUsedInsteadColor
    {
      get
      {
        return _imageIsUsedInsteadColor;
      }
      set
      {
        setImageIsUsedInsteadColor(value);
      }
    }
    public GraphABC.Picture Image
    {
      get
      {
        return _image;
      }
      set
      {
        _image = value;
      }
    }
    public TScene(System.Drawing.Color background_)
    {
      InitScene();
      _objects = new System.Collections.Generic.List<VectorPrimitives.TRenderable>();
      Background = background_;
    }
    /// <summary>
    /// There is no duplicate check; an object added twice is drawn twice per frame.
    /// </summary>
    public void Add(VectorPrimitives.TRenderable item)
    {
      _objects.Add(item);
    }
    /// <summary>
    /// List.Remove drops only the first matching occurrence and does nothing if the item is absent.
    /// </summary>
    public void Remove(VectorPrimitives.TRenderable item)
    {
      _objects.Remove(item);
    }
    /// <summary>
    /// The background is either the picture stretched to the current window size or a clear with
    /// Background; the objects follow in list order.
    /// </summary>
    internal void Draw()
    {
      Graphics.Graphics.SetBrushSolid(true);
      if (_imageIsUsedInsteadColor)
      {
        Structures.TSize windowSize = Graphics.Graphics.GetWindowSize();
        _image.Draw(0, 0, windowSize.Width, windowSize.Height);
      }
      else Graphics.Graphics.Clear(_background);
      foreach (VectorPrimitives.TRenderable item in _objects) item.Draw();
    }
  }
  /// <summary>
  /// Static state and dispatch for the frame loop. The handler fields are public delegates that the
  /// events below wrap with += and -=.
  /// </summary>
  public abstract class TCore
  {
    public static Events.TMouseEventHandler MouseDownHandler;
    public static Events.TMouseEventHandler MouseUpHandler;
    public static Events.TMouseEventHandler MouseMoveHandler;
    public static Events.TKeyboardEventHandler KeyDownHandler;
    public static Events.TKeyboardEventHandler KeyUpHandler;
    public static System.Action PredrawHandler;
    public static System.Action PostdrawHandler;
    /// <summary>
    /// Run calls Draw on this without a null check, so a scene must be assigned before Run starts.
    /// </summary>
    internal static TScene _currentScene;
    /// <summary>
    /// Result of MillisecondsDelta, taken once per loop iteration and exposed as FrameRenderTime.
    /// </summary>
    internal static int _millisecondsDelta;
    /// <summary>
    /// _x, _y and _mb hold the last values stored by SaveMouseData; Run clears _mb after each
    /// dispatch.
    /// </summary>
    internal static int _x;
    internal static int _y;
    internal static int _mb;
    public void InitCore()
    {
    }
    public static event Events.TMouseEventHandler OnMouseDown
    {
      add
      {
        MouseDownHandler += value;
      }
      remove
      {
        MouseDownHandler -= value;
      }
    }
    public static event Events.TMouseEventHandler OnMouseUp
    {
      add
      {
        MouseUpHandler += value;
      }
      remove
      {
        MouseUpHandler -= value;
      }
    }
    public static event Events.TMouseEventHandler OnMouseMove
    {
      add
      {
        MouseMoveHandler += value;
      }
      remove
      {
        MouseMoveHandler -= value;
      }
    }
    public static event Events.TKeyboardEventHandler OnKeyDown
    {
      add
      {
        KeyDownHandler += value;
      }
      remove
      {
        KeyDownHandler -= value;
      }
    }
    public static event Events.TKeyboardEventHandler OnKeyUp
    {
      add
      {
        KeyUpHandler += value;
      }
      remove
      {
        KeyUpHandler -= value;
      }
    }
    public static event System.Action OnPredraw
    {
      add
      {
        PredrawHandler += value;
      }
      remove
      {
        PredrawHandler -= value;
      }
    }
    public static event System.Action OnPostdraw
    {
      add
      {
        PostdrawHandler += value;
      }
      remove
      {
        PostdrawHandler -= value;
      }
    }
    /// <summary>
    /// Target of all three GraphABC mouse callbacks. It only stores values, so if several callbacks
    /// arrive within one frame, only the last one's position and button reach the handlers.
    /// </summary>
    internal static void SaveMouseData(int x, int y, int mb)
    {
      _x = x;
      _y = y;
      _mb = mb;
    }
    internal static GraphABC.GraphABCWindow GetWindow()
    {
      return GraphABC.GraphABC.Window();
    }
    /// <summary>
    /// Button 1 maps to left and 2 to right; any other value, including 0, gives MouseNone. pressed
    /// chooses between the Pressed and Released variants.
    /// </summary>
    internal static Events.MouseButtonStateEnum FromMb(bool pressed, int mb)
    {
      Events.MouseButtonStateEnum state = Events.MouseButtonStateEnum.MouseNone;
      if (pressed)
      {
        switch (mb)
        {
          case 1:
            state = Events.MouseButtonStateEnum.MouseLeftPressed;
            break;
          case 2:
            state = Events.MouseButtonStateEnum.MouseRightPressed;
            break;
        }
      }
      else
      {
        switch (mb)
        {
          case 1:
            state = Events.MouseButtonStateEnum.MouseLeftReleased;
            break;
          case 2:
            state = Events.MouseButtonStateEnum.MouseRightReleased;
            break;
        }
      }
      return state;
    }
    internal static void MouseDown(int x, int y, int mb)
    {
      // Skipped when no button is stored (mb 0); the sender passed to the handler is the GraphABC
      // window.
      if (MouseDownHandler != null && mb != 0) MouseDownHandler.Invoke(GetWindow(), new Events.TMouseEventArgs(x, y, FromMb(true, mb)));
    }
    internal static void MouseUp(int x, int y, int mb)
    {
      if (MouseUpHandler != null && mb != 0) MouseUpHandler.Invoke(GetWindow(), new Events.TMouseEventArgs(x, y, FromMb(false, mb)));
    }
    /// <summary>
    /// Has no mb check, so it is invoked on every drawn frame while a handler is attached; because
    /// pressed is true, the state is a Pressed value or MouseNone, never Released.
    /// </summary>
    internal static void MouseMove(int x, int y, int mb)
    {
      if (MouseMoveHandler != null) MouseMoveHandler.Invoke(GetWindow(), new Events.TMouseEventArgs(x, y, FromMb(true, mb)));
    }
    /// <summary>
    /// Wired straight to GraphABC's OnKeyDown in the static constructor, so key handlers run when
    /// GraphABC raises the callback, not in step with the frames of Run.
    /// </summary>
    internal static void KeyDown(int key)
    {
      if (KeyDownHandler != null) KeyDownHandler.Invoke(GetWindow(), new Events.TKeyboardEventArgs(key, Events.KeyStateEnum.KeyPressed));
    }
    internal static void KeyUp(int key)
    {
      if (KeyUpHandler != null) KeyUpHandler.Invoke(GetWindow(), new Events.TKeyboardEventArgs(key, Events.KeyStateEnum.KeyReleased));
    }
    public static TScene CurrentScene
    {
      get
      {
        return _currentScene;
      }
      set
      {
        _currentScene = value;
      }
    }
    /// <summary>
    /// Milliseconds of the last loop iteration, including iterations where drawing was skipped
    /// because the window height was not positive.
    /// </summary>
    public static int FrameRenderTime
    {
      get
      {
        return _millisecondsDelta;
      }
    }
    /// <summary>
    /// Mouse callbacks only store data for Run to dispatch, while key callbacks go to the handlers
    /// directly.
    /// </summary>
    static TCore()
    {
      GraphABC.GraphABC.OnMouseDown = SaveMouseData;
      GraphABC.GraphABC.OnMouseUp = SaveMouseData;
      GraphABC.GraphABC.OnMouseMove = SaveMouseData;
      GraphABC.GraphABC.OnKeyDown = KeyDown;
      GraphABC.GraphABC.OnKeyUp = KeyUp;
    }
    /// <summary>
    /// Never returns. Each iteration draws only when the window height is positive, but the frame
    /// time is measured on every iteration.
    /// </summary>
    internal static void Run()
    {
      while (true)
      {
        if (GraphABC.GraphABC.WindowHeight() > 0)
        {
          if (PredrawHandler != null) PredrawHandler.Invoke();
          _currentScene.Draw();
          // Mouse handlers are fed from the values last stored by SaveMouseData, not from the raw
          // callbacks. They fire once per frame with whatever position and button were saved last;
          // the button is then cleared, so a click fires down and up once.
          MouseDown(_x, _y, _mb);
          MouseUp(_x, _y, _mb);
          MouseMove(_x, _y, _mb);
          _mb = 0;
          if (PostdrawHandler != null) PostdrawHandler.Invoke();
          GraphABC.GraphABC.Redraw();
        }
        // Measured after the redraw, so the value covers the handlers, the scene drawing and the
        // redraw of this iteration.
        _millisecondsDelta = PABCSystem.PABCSystem.MillisecondsDelta();
      }
    }
    public TCore() => InitCore();
  }
}
namespace PABCSystem
{
  /// <summary>
  /// Runtime helpers used as a system module; the static constructor sets ExitCode to 0 and creates
  /// an empty __CONFIG__ dictionary.
  /// </summary>
  [SystemModule]
  public class PABCSystem
  {
    public const bool __IS_SYSTEM_MODULE = true;
    public static string[] CommandLineArgs;
    public static Text output;
    public static Text input;
    public static IOSystem CurrentIOSystem;
    public static bool IsConsoleApplication;
    public static System.Action<System.Exception> ExecuteBeforeProcessTerminateIn__Mode;
    public static int ExitCode;
    public static System.Text.Encoding DefaultEncoding;
    public static System.Collections.Generic.Dictionary<string, object> __CONFIG__;
    /// <summary>
    /// Replaces f through ref with a new TypedFile for the given element type.
    /// </summary>
    public static void TypedFileInit(ref TypedFile f, System.Type ElementType)
    {
      f = new TypedFile(ElementType, 0, new int[0]);
    }
    /// <summary>
    /// Computes a byte size recursively: fixed values for primitives, a sum of fields for structs,
    /// and element size times length for types that expose NullBasedArray.
    /// </summary>
    public static int RunTimeSizeOf(System.Type t)
    {
      int size = 0;
      if (t.IsPrimitive || t.IsEnum)
      {
        switch (System.Type.GetTypeCode(t))
        {
          case System.TypeCode.Boolean:
            size = 1;
            break;
          case System.TypeCode.Byte:
            size = 1;
            break;
          // Char is counted as one byte here.
          case System.TypeCode.Char:
            size = 1;
            break;
          case System.TypeCode.Decimal:
            size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(decimal));
            break;
          case System.TypeCode.Double:
            size = 8;
            break;
          case System.TypeCode.Int16:
            size = 2;
            break;
          case System.TypeCode.Int32:
            size = 4;
            break;
          case System.TypeCode.Int64:
            size = 8;
            break;
          case System.TypeCode.UInt16:
            size = 2;
            break;
          case System.TypeCode.UInt32:
            size = 4;
            break;
          case System.TypeCode.UInt64:
            size = 8;
            break;
          case System.TypeCode.SByte:
            size = 1;
            break;
          case System.TypeCode.Single:
            size = 4;
            break;
          // Enums usually reach the case for their underlying type code; an enum whose code is not
          // listed gets 4, and an unlisted primitive such as IntPtr stays 0.
          default:
            if (t.IsEnum) size = 4;
            break;
        }
      }
      else if (t.IsValueType)
      {
        // GetFields() without flags returns public fields only, and the sizes are summed with no
        // padding; a struct with one int and one double gives 4 + 8 = 12.
        System.Reflection.FieldInfo[] fields = t.GetFields();
        size = 0;
        for (int i = 0; i < fields.Length; i++)
        {
          if (!fields[i].IsStatic) size += RunTimeSizeOf(fields[i].FieldType);
        }
      }
      else if (t == typeof(string)) size = 0;
      else if (t == typeof(TypedSet))
      {
        size = 32;
      }
      else
      {
        // Any other type must have a public NullBasedArray field, or a SystemException is thrown.
        // An instance is created with the parameterless constructor to read the array length; ten
        // ints give 4 × 10 = 40.
        System.Reflection.FieldInfo arrayField = t.GetField("NullBasedArray");
        if (arrayField == null) throw new System.SystemException(PABCSystem_implementation______.PABCSystem_implementation______.GetTranslation("Bad Type in RunTimeSizeOf"));
        object instance = System.Activator.CreateInstance(t);
        System.Array array = PABCSystem_implementation______.PABCSystem_implementation______.GetNullBasedArray(instance);
        System.Type elementType = array.GetType().GetElementType();
        size = RunTimeSizeOf(elementType) * array.Length;
      }
      return size;
    }
    /// <summary>
    /// A null object is never a member, and Contains is not called for it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public static bool InSet(object obj, TypedSet s)
    {
      return obj != null && s.Contains(obj);
    }
    /// <summary>
    /// Math.Round defaults to rounding half to even, so 2.5 gives 2 and 3.5 gives 4;
    /// Convert.ToInt32 throws OverflowException outside the int range.
    /// </summary>
    public static int Round(double x)
    {
      return System.Convert.ToInt32(System.Math.Round(x));
    }
    public static void Swap<T>(ref T a, ref T b)
    {
      T temp = a;
      a = b;
      b = temp;
    }
    /// <summary>
    /// Drops the fraction toward zero, so 2.7 gives 2 and -2.7 gives -2.
    /// </summary>
    public static int Trunc(double x)
    {
      return System.Convert.ToInt32(System.Math.Truncate(x));
    }
    public static double Abs(double x)
    {
      return System.Math.Abs(x);
    }
    public static double Cos(double x)
    {
      return System.Math.Cos(x);
    }
    public static double Sin(double x)
    {
      return System.Math.Sin(x);
    }
    /// <summary>
    /// Used by TBoard.Draw to get the far edge index of a cell.
    /// </summary>
    public static int Succ(int x)
    {
      return x + 1;
    }
    public static bool IsUnix()
    {
      return System.Environment.OSVersion.Platform == System.PlatformID.Unix || System.Environment.OSVersion.Platform == System.PlatformID.MacOSX;
    }
    /// <summary>
    /// Returns the milliseconds since the previous call and restarts the interval. The end time and
    /// the new start are two separate DateTime.Now reads, so the moment between them falls in
    /// neither interval.
    /// </summary>
    public static int MillisecondsDelta()
    {
      System.DateTime now = System.DateTime.Now;
      int delta = System.Convert.ToInt32((now - PABCSystem_implementation______.PABCSystem_implementation______.curr_time).TotalMilliseconds);
      PABCSystem_implementation______.PABCSystem_implementation______.curr_time = System.DateTime.Now;
      return delta;
    }
    public static void Sleep(int ms)
    {
      System.Threading.Thread.Sleep(ms);
    }
    /// <summary>
    /// True only when __from_dll is false and the executing assembly's file extension, lowercased,
    /// is ".dll".
    /// </summary>
    public static bool ExecuteAssemblyIsDll()
    {
      return !PABCSystem_implementation______.PABCSystem_implementation______.__from_dll && System.IO.Path.GetExtension(System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName).ToLower() == ".dll";
    }
    public static void Halt()
    {
      Halt(ExitCode);
    }
    /// <summary>
    /// Environment.Exit ends the process with this code; the parameterless overload passes the
    /// ExitCode field, which starts at 0.
    /// </summary>
    public static void Halt(int exitCode)
    {
      System.Environment.Exit(exitCode);
    }
    /// <summary>
    /// FileInfo.Name keeps only the name after the last directory separator, so "dir/a.txt" gives
    /// "a.txt".
    /// </summary>
    public static string ExtractFileName(string fname)
    {
      System.IO.FileInfo info = new System.IO.FileInfo(fname);
      return info.Name;
    }
    public static string GetEXEFileName()
    {
      return System.Reflection.Assembly.GetEntryAssembly().ManifestModule.FullyQualifiedName;
    }
    /// <summary>
    /// Kind 1 calls the public instance method "$Init$" on the variable and returns the variable
    /// itself; kinds 2 to 5 return a new empty string, TypedSet, Text or BinaryFile; any other kind
    /// returns null.
    /// </summary>
    public static object RuntimeInitialize(byte kind, object variable)
    {
      object result = null;
      switch (kind)
      {
        case 1:
          variable.GetType().InvokeMember("$Init$", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, variable, null);
          result = variable;
          break;
        case 2:
          result = "";
          break;
        case 3:
          result = new TypedSet();
          break;
        case 4:
          result = new Text();
          break;
        case 5:
          result = new BinaryFile();
          break;
      }
      return result;
    }
    /// <summary>
    /// Closes the output writer and the input reader only when each exists and still has a base
    /// stream.
    /// </summary>
    public static void __FinalizeModule__()
    {
      if (output.sw != null && output.sw.BaseStream != null) output.sw.Close();
      if (input.sr != null && input.sr.BaseStream != null) input.sr.Close();
    }
    /// <summary>
    /// Uses the nfi format provider instead of the current culture, so number formatting does not
    /// vary with the machine's settings.
    /// </summary>
    public static string Format(string formatstring, params object[] pars)
    {
      return string.Format((System.IFormatProvider)PABCSystem_implementation______.PABCSystem_implementation______.nfi, formatstring, pars);
    }
    /// <summary>
    /// A null string counts as length 0 instead of throwing.
    /// </summary>
    public static int Length(string s)
    {
      if (s != null) return s.Length; else return 0;
    }
    public static string _ObjectToString(object o)
    {
      return PABCSystem_implementation______.PABCSystem_implementation______.StructuredObjectToString(o, 0);
    }
    static PABCSystem()
    {
      ExitCode = 0;
      __CONFIG__ = new System.Collections.Generic.Dictionary<string, object>();
    }
  }
  public class SystemModuleAttribute : System.Attribute
  {
    public SystemModuleAttribute()
    {
    }
  }
}

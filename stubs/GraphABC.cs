// Stand-in for the GraphABC graphics unit, which no package registry serves. It holds only the
// members that the engine calls, and draws with System.Drawing on the back buffer and the
// WinForms form that the project's own GraphABC_implementation______ creates.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using Impl = GraphABC_implementation______.GraphABC_implementation______;

namespace GraphABC
{
    public class GraphABCException : Exception
    {
        public GraphABCException(string message) : base(message) { }
    }

    /// <summary>
    /// The drawing window; its size is the form's client area.
    /// </summary>
    public class GraphABCWindow
    {
        public int Width { get { return GraphABC.MainForm().ClientSize.Width; } }
        public int Height { get { return GraphABC.MainForm().ClientSize.Height; } }
    }

    public class GraphABCPen { public Pen NETPen; }

    public class GraphABCBrush { public Brush NETBrush; }

    public class GraphABCFont { public Font NETFont; }

    public static class GraphABC
    {
        public static Action<int, int, int> OnMouseDown, OnMouseUp, OnMouseMove;
        public static Action<int> OnKeyDown, OnKeyUp;
        public static Action<char> OnKeyPress;
        public static Action OnResize, OnClose, RedrawProc;
        public static bool DrawInBuffer;
        static BrushStyleType brushStyle = BrushStyleType.bsSolid;

        public static Form MainForm() { return Impl._MainForm; }
        public static GraphABCWindow Window() { return Impl._Window; }
        public static GraphABCPen Pen() { return Impl._Pen; }
        public static GraphABCBrush Brush() { return Impl._Brush; }
        public static GraphABCFont Font() { return Impl._Font; }

        /// <summary>
        /// Starts the form on its own thread and returns once the form is shown.
        /// </summary>
        public static void InitGraphABC()
        {
            Impl.MainFormThread = new Thread(Impl.InitForm0);
            Impl.MainFormThread.SetApartmentState(ApartmentState.STA);
            Impl.MainFormThread.IsBackground = true;
            Impl.MainFormThread.Start();
            SpinWait.SpinUntil(() => Impl.StartIsComplete);
            var shown = new ManualResetEvent(false);
            MainForm().Shown += (sender, e) => shown.Set();
            shown.WaitOne();
        }

        /// <summary>
        /// Drawing then goes to the back buffer only, and Redraw brings it to the screen.
        /// </summary>
        public static void LockDrawing() { Impl.NotLockDrawing = false; }

        public static void Redraw()
        {
            Monitor.Enter(Impl.DrawingControl);
            Impl.MainGraphics.DrawImage(Impl.BackBitmap, 0, 0);
            Impl.MainGraphics.Flush();
            Monitor.Exit(Impl.DrawingControl);
        }

        /// <summary>
        /// The window is changed on the form's own thread.
        /// </summary>
        static void OnForm(Action change) { MainForm().Invoke(change); }

        public static void SetWindowIsFixedSize(bool b)
        {
            OnForm(() =>
            {
                var client = MainForm().ClientSize;
                Impl.SetBorderStyleInternal(b ? FormBorderStyle.FixedSingle : FormBorderStyle.Sizable);
                Impl.SetMaximizeBoxInternal(!b);
                Impl.ChangeFormClientSize(client.Width, client.Height);
            });
        }

        public static void SetWindowCaption(string s) { OnForm(() => Impl.ChangeFormTitle(s)); }
        public static void SetWindowSize(int w, int h) { OnForm(() => Impl.ChangeFormClientSize(w, h)); }
        public static void CenterWindow()
        {
            OnForm(() => Impl.ChangeFormPos((ScreenWidth() - MainForm().Width) / 2, (ScreenHeight() - MainForm().Height) / 2));
        }
        public static int WindowWidth() { return Window().Width; }
        public static int WindowHeight() { return Window().Height; }
        public static int ScreenWidth() { return Screen.PrimaryScreen.Bounds.Width; }
        public static int ScreenHeight() { return Screen.PrimaryScreen.Bounds.Height; }

        /// <summary>
        /// Runs a drawing on the screen while drawing is not locked and on the back buffer while
        /// DrawInBuffer is on, holding the DrawingControl lock as Picture.Draw does.
        /// </summary>
        static void Draw(Action<System.Drawing.Graphics> draw)
        {
            Monitor.Enter(Impl.DrawingControl);
            if (Impl.NotLockDrawing)
                draw(Impl.MainGraphics);
            if (DrawInBuffer)
                draw(Impl.BackGraphics);
            Monitor.Exit(Impl.DrawingControl);
        }

        static System.Drawing.Rectangle Box(int x1, int y1, int x2, int y2)
        {
            return System.Drawing.Rectangle.FromLTRB(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2));
        }

        public static int TextHeight(string s)
        {
            return (int)Math.Ceiling(Impl.BackGraphics.MeasureString(s, Font().NETFont).Height);
        }

        public static void TextOut(int x, int y, string s)
        {
            Draw(g => g.DrawString(s, Font().NETFont, GraphABCHelper.GraphABCHelper._CurrentTextBrush, x, y));
        }

        public static void DrawTextCentered(int x1, int y1, int x2, int y2, string s)
        {
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            Draw(g => g.DrawString(s, Font().NETFont, GraphABCHelper.GraphABCHelper._CurrentTextBrush, Box(x1, y1, x2, y2), format));
        }

        public static void SetPenColor(Color c) { Pen().NETPen.Color = c; }
        public static void SetPenWidth(int w) { Pen().NETPen.Width = w; }
        public static void SetPenStyle(DashStyle style) { Pen().NETPen.DashStyle = style; }

        /// <summary>
        /// The brush colour is shared by the solid and the hatch brush.
        /// </summary>
        public static void SetBrushColor(Color c)
        {
            Impl.CurrentSolidBrush.Color = c;
            var hatch = Impl.CurrentHatchBrush;
            Impl.CurrentHatchBrush = new HatchBrush(hatch.HatchStyle, c, hatch.BackgroundColor);
            SetBrushStyle(brushStyle);
        }

        public static void SetBrushHatch(HatchStyle style)
        {
            var hatch = Impl.CurrentHatchBrush;
            Impl.CurrentHatchBrush = new HatchBrush(style, hatch.ForegroundColor, hatch.BackgroundColor);
            SetBrushStyle(brushStyle);
        }

        public static void SetBrushStyle(BrushStyleType style)
        {
            brushStyle = style;
            if (style == BrushStyleType.bsSolid)
                Brush().NETBrush = Impl.CurrentSolidBrush;
            else if (style == BrushStyleType.bsHatch)
                Brush().NETBrush = Impl.CurrentHatchBrush;
            else if (style == BrushStyleType.bsGradient)
                Brush().NETBrush = Impl.CurrentGradientBrush;
            else
                Brush().NETBrush = null;
        }

        public static void SetFontColor(Color c) { GraphABCHelper.GraphABCHelper._CurrentTextBrush.Color = c; }
        public static void SetFontSize(int size) { Font().NETFont = new Font(Font().NETFont.FontFamily, size, Font().NETFont.Style); }
        public static void SetFontName(string name) { Font().NETFont = new Font(name, Font().NETFont.Size, Font().NETFont.Style); }

        /// <summary>
        /// FontStyleType follows the bits of FontStyle: bold 1, italic 2, underline 4.
        /// </summary>
        public static void SetFontStyle(FontStyleType style)
        {
            Font().NETFont = new Font(Font().NETFont.FontFamily, Font().NETFont.Size, (FontStyle)(int)style);
        }

        public static void Line(int x1, int y1, int x2, int y2)
        {
            Draw(g => g.DrawLine(Pen().NETPen, x1, y1, x2, y2));
        }

        /// <summary>
        /// The shapes take two corners; the inside is filled with the brush, then the pen outlines it.
        /// </summary>
        public static void Rectangle(int x1, int y1, int x2, int y2)
        {
            var r = Box(x1, y1, x2, y2);
            Draw(g => { if (Brush().NETBrush != null) g.FillRectangle(Brush().NETBrush, r); g.DrawRectangle(Pen().NETPen, r); });
        }

        public static void DrawRectangle(int x1, int y1, int x2, int y2)
        {
            Draw(g => g.DrawRectangle(Pen().NETPen, Box(x1, y1, x2, y2)));
        }

        public static void Ellipse(int x1, int y1, int x2, int y2)
        {
            var r = Box(x1, y1, x2, y2);
            Draw(g => { if (Brush().NETBrush != null) g.FillEllipse(Brush().NETBrush, r); g.DrawEllipse(Pen().NETPen, r); });
        }

        public static void Polygon(Point[] points)
        {
            Draw(g => { if (Brush().NETBrush != null) g.FillPolygon(Brush().NETBrush, points); g.DrawPolygon(Pen().NETPen, points); });
        }

        public static void ClearWindow(Color c)
        {
            Draw(g => g.Clear(c));
        }

        public static Color clRandom()
        {
            return Color.FromArgb((int)(PABCSystem.PABCSystem.Random() * 256), (int)(PABCSystem.PABCSystem.Random() * 256), (int)(PABCSystem.PABCSystem.Random() * 256));
        }
    }
}

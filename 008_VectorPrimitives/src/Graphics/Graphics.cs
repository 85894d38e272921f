/*
 * Thin layer over GraphABC. Pen, brush and font settings are forwarded unchanged and not stored
 * here. Shape and text calls round each double coordinate with PABCSystem.Round before drawing.
 * Polygon converts TPoint values to System.Drawing points through TPointConverter, GetWindowSize
 * reports the window as a TSize, and three named colors are set by the static constructor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Graphics
{
    [GraphicsModule]
    public class Graphics
    {
        public static Color clDarkBlue;
        public static Color clLightBlue;
        public static Color clRed;

        /// <summary>
        /// Runs before Graphics is first used, so the three colors are filled in before any member
        /// reads them.
        /// </summary>
        static Graphics()
        {
            clDarkBlue = Color.DarkBlue;
            clLightBlue = Color.LightBlue;
            clRed = Color.Red;
        }

        public static void SetPenColor(Color color_)
        {
            GraphABC.GraphABC.SetPenColor(color_);
        }

        public static void SetPenWidth(int size)
        {
            GraphABC.GraphABC.SetPenWidth(size);
        }

        public static void SetPenStyle(DashStyle style)
        {
            GraphABC.GraphABC.SetPenStyle(style);
        }

        /// <summary>
        /// Each coordinate is rounded on its own: Line(10.3, 5.6, 20.2, 5.4) draws from (10, 6) to
        /// (20, 5).
        /// </summary>
        public static void Line(double x1, double y1, double x2, double y2)
        {
            GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2));
        }

        public static void SetBrushColor(Color color_)
        {
            GraphABC.GraphABC.SetBrushColor(color_);
        }

        /// <summary>
        /// false selects bsHatch rather than bsClear, so later fills use the hatch pattern chosen
        /// by SetBrushStyle.
        /// </summary>
        public static void SetBrushSolid(bool isSolid)
        {
            if (isSolid)
                GraphABC.GraphABC.SetBrushStyle(GraphABC.BrushStyleType.bsSolid);
            else
                GraphABC.GraphABC.SetBrushStyle(GraphABC.BrushStyleType.bsHatch);
        }

        /// <summary>
        /// Sets only the hatch pattern; it takes effect once SetBrushSolid(false) has chosen the
        /// hatch style.
        /// </summary>
        public static void SetBrushStyle(HatchStyle style)
        {
            GraphABC.GraphABC.SetBrushHatch(style);
        }

        public static void Rectangle(double x1, double y1, double x2, double y2)
        {
            GraphABC.GraphABC.Rectangle(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2));
        }

        public static void DrawRectangle(double x1, double y1, double x2, double y2)
        {
            GraphABC.GraphABC.DrawRectangle(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2));
        }

        public static void Ellipse(double x1, double y1, double x2, double y2)
        {
            GraphABC.GraphABC.Ellipse(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2));
        }

        public static void SetFontColor(Color color_)
        {
            GraphABC.GraphABC.SetFontColor(color_);
        }

        public static void SetFontSize(int size)
        {
            GraphABC.GraphABC.SetFontSize(size);
        }

        public static void SetFontName(string name)
        {
            GraphABC.GraphABC.SetFontName(name);
        }

        public static void SetFontStyle(GraphABC.FontStyleType style)
        {
            GraphABC.GraphABC.SetFontStyle(style);
        }

        /// <summary>
        /// The box corners are rounded like the shape coordinates; the string is passed on
        /// unchanged.
        /// </summary>
        public static void DrawTextCentered(double x1, double y1, double x2, double y2, string obj)
        {
            GraphABC.GraphABC.DrawTextCentered(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2), obj);
        }

        public static void Polygon(Structures.TPoint[] points)
        {
            GraphABC.GraphABC.Polygon(ToArr(points));
        }

        /// <summary>
        /// Converts element by element in order; an empty array gives an empty array, and a null
        /// array makes Select throw.
        /// </summary>
        public static Point[] ToArr(Structures.TPoint[] points)
        {
            return points.Select(point => ToSystemPoint(point)).ToArray();
        }

        public static Point ToSystemPoint(Structures.TPoint point)
        {
            return Structures.TPointConverter.ToPointStandard(point);
        }

        /// <summary>
        /// Reads the width and height on each call, so the result follows window resizes.
        /// </summary>
        public static Structures.TSize GetWindowSize()
        {
            return new Structures.TSize(GraphABC.GraphABC.WindowWidth(), GraphABC.GraphABC.WindowHeight());
        }

        public static void Clear(Color c)
        {
            GraphABC.GraphABC.ClearWindow(c);
        }

        /// <summary>
        /// Core_implementation______ calls this after LockDrawing to put the splash on screen.
        /// </summary>
        public static void Redraw()
        {
            GraphABC.GraphABC.Redraw();
        }
    }

    public class GraphicsModuleAttribute : Attribute
    {
    }
}

namespace Graphics_implementation______
{
    [GraphicsRuntime]
    public class Graphics_implementation______
    {
    }

    public class GraphicsRuntimeAttribute : Attribute
    {
    }
}

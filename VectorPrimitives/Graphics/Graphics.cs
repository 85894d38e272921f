/*
 * Wraps GraphABC drawing behind calls that take double coordinates: each shape and text call
 * rounds its four coordinates with PABCSystem.Round and forwards them. The pen, brush and font
 * setters forward their arguments unchanged and keep no state in this class. Polygon converts
 * TPoint values to System.Drawing points through TPointConverter. The class also offers colour
 * presets, the window size, clearing, redrawing and random colours.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GraphABC;
using System.Linq;
using PABCSystem;

namespace Graphics
{
	[GraphicsMarker]
	public class Graphics
	{
		/// <summary>
		/// These presets are public static fields, not constants, so any code can reassign them.
		/// </summary>
		public static Color clDarkBlue = Color.DarkBlue;
		
		public static Color clLightBlue = Color.LightBlue;
		
		public static Color clRed = Color.Red;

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
		/// Coordinates are rounded to int. For example, 10.4 becomes 10 and 10.6 becomes
		/// 11.
		/// </summary>
		public static void Line(double x1, double y1, double x2, double y2)
		{
			GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(x1),PABCSystem.PABCSystem.Round(y1),PABCSystem.PABCSystem.Round(x2),PABCSystem.PABCSystem.Round(y2));
		}

		public static void SetBrushColor(Color color_)
		{
			GraphABC.GraphABC.SetBrushColor(color_);
		}

		public static void SetBrushSolid(bool isSolid)
		{
			// false selects the hatch style; the hatch pattern itself is set separately through
			// SetBrushStyle, which calls SetBrushHatch.
			if (isSolid)
				GraphABC.GraphABC.SetBrushStyle(BrushStyleType.bsSolid);
			else
				GraphABC.GraphABC.SetBrushStyle(BrushStyleType.bsHatch);
		}

		public static void SetBrushStyle(HatchStyle style)
		{
			// Sets only the hatch pattern, which shows once SetBrushSolid(false) has selected the
			// hatch style.
			GraphABC.GraphABC.SetBrushHatch(style);
		}

		public static void Rectangle(double x1, double y1, double x2, double y2)
		{
			GraphABC.GraphABC.Rectangle(PABCSystem.PABCSystem.Round(x1),PABCSystem.PABCSystem.Round(y1),PABCSystem.PABCSystem.Round(x2),PABCSystem.PABCSystem.Round(y2));
		}

		public static void Ellipse(double x1, double y1, double x2, double y2)
		{
			GraphABC.GraphABC.Ellipse(PABCSystem.PABCSystem.Round(x1),PABCSystem.PABCSystem.Round(y1),PABCSystem.PABCSystem.Round(x2),PABCSystem.PABCSystem.Round(y2));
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

		public static void SetFontStyle(FontStyleType style)
		{
			GraphABC.GraphABC.SetFontStyle(style);
		}

		public static void DrawTextCentered(double x1, double y1, double x2, double y2, string obj)
		{
			// Only the box coordinates are rounded; the text is passed through unchanged.
			GraphABC.GraphABC.DrawTextCentered(PABCSystem.PABCSystem.Round(x1),PABCSystem.PABCSystem.Round(y1),PABCSystem.PABCSystem.Round(x2),PABCSystem.PABCSystem.Round(y2), obj);
		}

		public static void DrawRectangle(double x1, double y1, double x2, double y2)
		{
			GraphABC.GraphABC.DrawRectangle(PABCSystem.PABCSystem.Round(x1),PABCSystem.PABCSystem.Round(y1),PABCSystem.PABCSystem.Round(x2),PABCSystem.PABCSystem.Round(y2));
		}

		public static void Polygon(Structures.TPoint[] points)
		{
			// Point order is kept, so the polygon's vertices follow the array order.
			GraphABC.GraphABC.Polygon(ToArr(points));
		}

		public static Point[] ToArr(Structures.TPoint[] points)
		{
			// An empty array gives an empty result; a null array makes Select throw
			// ArgumentNullException.
			return points.Select(a => Structures.TPointConverter.ToPointStandard(a)).ToArray();
		}

		public static Structures.TSize GetWindowSize()
		{
			// Reads the window size at the time of the call; a later resize does not update the
			// returned value.
			return new Structures.TSize(GraphABC.GraphABC.WindowWidth(),GraphABC.GraphABC.WindowHeight());
		}

		public static void Clear(System.Drawing.Color c)
		{
			GraphABC.GraphABC.ClearWindow(c);
		}

		public static void Redraw()
		{
			GraphABC.GraphABC.Redraw();
		}

		public static Color GetRandomColor()
		{
			return GraphABC.GraphABC.clRandom();
		}
	}

	public class GraphicsMarkerAttribute : Attribute
	{
	}
}

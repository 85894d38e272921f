/*
 * A thin layer over GraphABC for the engine's drawing code. It accepts double coordinates, rounds
 * each one with PABCSystem.Round and forwards them, together with pen, brush and font settings.
 * TPoint arrays are converted to System.Drawing points for polygons, and the window size is
 * returned as a TSize.
 */
using System;
using System.Linq;
using GraphABC;
using System.Drawing;
using Structures;
using System.Drawing.Drawing2D;

namespace Graphics
	{
	[@GraphicsAttribute]
	public class Graphics
		{
		/// <summary>
		/// Shortcut colors taken from System.Drawing.Color.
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
		/// Each coordinate is rounded separately, so a line from (0.4, 0.6) to (3.2, 7.8) is drawn
		/// from (0, 1) to (3, 8).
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
		/// There are only two outcomes: true selects a solid fill, and false selects a hatch fill,
		/// whose pattern is set by SetBrushStyle.
		/// </summary>
		public static void SetBrushSolid(bool isSolid)
			{
			if (isSolid)
				GraphABC.GraphABC.SetBrushStyle(GraphABC.BrushStyleType.bsSolid);
			else
				GraphABC.GraphABC.SetBrushStyle(GraphABC.BrushStyleType.bsHatch);
			}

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
		/// The text is placed at the center of the rectangle given by the two rounded corners.
		/// </summary>
		public static void DrawTextCentered(double x1, double y1, double x2, double y2, string obj)
			{
			GraphABC.GraphABC.DrawTextCentered(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2), obj);
			}

		/// <summary>
		/// Points are converted one by one, in order, before the polygon is drawn; a null array
		/// makes Select throw before anything is drawn.
		/// </summary>
		public static void Polygon(TPoint[] points)
			{
			GraphABC.GraphABC.Polygon(ToArr(points));
			}

		public static System.Drawing.Point[] ToArr(TPoint[] points)
			{
			return points.Select(ToPoint).ToArray();
			}

		/// <summary>
		/// The conversion is left entirely to TPointConverter.ToPointStandard.
		/// </summary>
		public static System.Drawing.Point ToPoint(TPoint point)
			{
			return TPointConverter.ToPointStandard(point);
			}

		/// <summary>
		/// The size is read from the window at call time, so it reflects any resize.
		/// </summary>
		public static TSize GetWindowSize()
			{
			return new TSize(GraphABC.GraphABC.WindowWidth(), GraphABC.GraphABC.WindowHeight());
			}

		/// <summary>
		/// Fills the whole window with the given color.
		/// </summary>
		public static void Clear(Color c)
			{
			GraphABC.GraphABC.ClearWindow(c);
			}

		public static void Redraw()
			{
			GraphABC.GraphABC.Redraw();
			}

		static Graphics()
			{
			}
		}

public class GraphicsAttribute : System.Attribute
	{
	
	public GraphicsAttribute()
		{}
	}
	
	}

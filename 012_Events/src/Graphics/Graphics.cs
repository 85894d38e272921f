/*
 * A thin static facade over GraphABC. Pen, brush and font setters pass straight through. Shape and
 * text calls take double coordinates and round each one to an integer with PABCSystem.Round before
 * drawing. Polygon converts a TPoint array to System.Drawing.Point values through TPointConverter.
 * GetWindowSize packs the current window width and height into a TSize, and Redraw forwards to
 * GraphABC.Redraw, which the engine calls after drawing its logo.
 */
using System;
using System.Numerics;
using System.Linq;
using System.Drawing;
using PABCSystem;

namespace Graphics
{
	///<summary>
	///<para>Graphics - библиотека простого начертания графических фигур. Основана на библиотеке GraphABC.</para>
	///</summary>
	[GraphicsAttribute]
	public class Graphics
	{
		/// <summary>
		/// Colour shortcuts exposed as mutable static fields rather than constants.
		/// </summary>
		public static Color clDarkBlue = Color.DarkBlue;
		public static Color clLightBlue = Color.LightBlue;
		public static Color clRed = Color.Red;
		
		public static void SetPenColor(Color color_)
		{ 
			GraphABC.GraphABC.SetPenColor(color_);
		} // #end SetPenColor
		public static void SetPenWidth(int size)
		{ 
			GraphABC.GraphABC.SetPenWidth(size);
		} // #end SetPenWidth
		public static void SetPenStyle(System.Drawing.Drawing2D.DashStyle style)
		{ 
			GraphABC.GraphABC.SetPenStyle(style);
		} // #end SetPenStyle
		/// <summary>
		/// Each coordinate is rounded on its own; for example, Line(10.4, 0, 20.6, 0) becomes
		/// GraphABC.Line(10, 0, 21, 0).
		/// </summary>
		public static void Line(double x1, double y1, double x2, double y2)
		{ 
			GraphABC.GraphABC.Line(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2));
		} // #end Line
		public static void SetBrushColor(Color color_)
		{ 
			GraphABC.GraphABC.SetBrushColor(color_);
		} // #end SetBrushColor
		/// <summary>
		/// false selects bsHatch rather than bsClear, so the shape is still filled, with hatching
		/// instead of a solid colour.
		/// </summary>
		public static void SetBrushSolid(System.Boolean isSolid)
		{ 
			if ( isSolid )
				GraphABC.GraphABC.SetBrushStyle(GraphABC.BrushStyleType.bsSolid);
			else
				GraphABC.GraphABC.SetBrushStyle(GraphABC.BrushStyleType.bsHatch);
		} // #end SetBrushSolid
		/// <summary>
		/// Sets the hatch pattern through SetBrushHatch; whether hatching is used at all is chosen
		/// by SetBrushSolid.
		/// </summary>
		public static void SetBrushStyle(System.Drawing.Drawing2D.HatchStyle style)
		{ 
			GraphABC.GraphABC.SetBrushHatch(style);
		} // #end SetBrushStyle
		public static void Rectangle(double x1, double y1, double x2, double y2)
		{ 
			GraphABC.GraphABC.Rectangle(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2));
		} // #end Rectangle
		public static void Ellipse(double x1, double y1, double x2, double y2)
		{ 
			GraphABC.GraphABC.Ellipse(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2));
		} // #end Ellipse
		public static void SetFontColor(Color color_)
		{ 
			GraphABC.GraphABC.SetFontColor(color_);
		} // #end SetFontColor
		public static void SetFontSize(System.Int32 size)
		{ 
			GraphABC.GraphABC.SetFontSize(size);
		} // #end SetFontSize
		public static void SetFontName(System.String name)
		{ 
			GraphABC.GraphABC.SetFontName(name);
		} // #end SetFontName
		public static void SetFontStyle(GraphABC.FontStyleType style)
		{ 
			GraphABC.GraphABC.SetFontStyle(style);
		} // #end SetFontStyle
		public static void DrawTextCentered(double x1, double y1, double x2, double y2, System.String obj)
		{ 
			GraphABC.GraphABC.DrawTextCentered(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2), obj);
		} // #end DrawTextCentered
		public static void DrawRectangle(double x1, double y1, double x2, double y2)
		{ 
			GraphABC.GraphABC.DrawRectangle(PABCSystem.PABCSystem.Round(x1), PABCSystem.PABCSystem.Round(y1), PABCSystem.PABCSystem.Round(x2), PABCSystem.PABCSystem.Round(y2));
		} // #end DrawRectangle
		public static void Polygon(Structures.TPoint[] points)
		{ 
			GraphABC.GraphABC.Polygon(ToArr(points));
		} // #end Polygon
		/// <summary>
		/// Maps the points in order, so the result has the same length. An empty array gives an
		/// empty array, and a null array makes Select throw.
		/// </summary>
		public static System.Drawing.Point[] ToArr(Structures.TPoint[] points)
		{ 
			return points.Select(a => ToDrawingPoint(a)).ToArray();
		} // #end ToArr
		public static System.Drawing.Point ToDrawingPoint(Structures.TPoint a)
		{ 
			return Structures.TPointConverter.ToPointStandard(a);
		} // #end ToDrawingPoint
		/// <summary>
		/// Reads the size at call time, so a later window resize is not reflected in the returned
		/// TSize.
		/// </summary>
		public static Structures.TSize GetWindowSize()
		{ 
			return new Structures.TSize(GraphABC.GraphABC.WindowWidth(), GraphABC.GraphABC.WindowHeight());
		} // #end GetWindowSize
		public static void Clear(Color c)
		{ 
			GraphABC.GraphABC.ClearWindow(c);
		} // #end Clear
		public static void Redraw()
		{ 
			GraphABC.GraphABC.Redraw();
		} // #end Redraw
	}

	public class GraphicsAttribute : System.Attribute
	{
		public GraphicsAttribute()
		{
		}
	}
}

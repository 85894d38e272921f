/*
 * Names the four corners of a rectangle, going clockwise in screen coordinates from the top-left,
 * and repeats them as constants on VectorPrimitives, so they can be reached as
 * VectorPrimitives.LeftTop and so on.
 */
using PABCSystem;
using Graphics;
using GraphABC;
using Styles;
using Structures;
using TextWriter;
using Interpolators;
using Events;
using RandomObjects;
using Core;
using System.Drawing.Text;

namespace VectorPrimitives
{

	/// <summary>
	/// The underlying values run from 0 to 3 in declaration order.
	/// </summary>
	public enum TPointName
	{
		LeftTop,
		RightTop,
		RightBottom,
		LeftBottom
	}

	[VectorPrimitivesMarker]
	public class VectorPrimitives
	{
		public const TPointName LeftTop = TPointName.LeftTop;

		public const TPointName RightTop = TPointName.RightTop;

		public const TPointName RightBottom = TPointName.RightBottom;

		public const TPointName LeftBottom = TPointName.LeftBottom;
	}

	public class VectorPrimitivesMarkerAttribute : System.Attribute
	{
	}
}

/*
 * Names the four corners of a box and exposes them as constants on the VectorPrimitives class, so
 * callers can write the corner names without the enum prefix.
 */
using System;
using Graphics;
using Structures;
using Events;
using Interpolators;

namespace VectorPrimitives
	{
	[@VectorPrimitivesAttribute]
	public class VectorPrimitives
		{
		/// <summary>
		/// Each constant equals its enum member, so it can be used anywhere a TPointName is
		/// expected.
		/// </summary>
		public const TPointName LeftTop = TPointName.LeftTop;
		public const TPointName RightTop = TPointName.RightTop;
		public const TPointName RightBottom = TPointName.RightBottom;
		public const TPointName LeftBottom = TPointName.LeftBottom;

		static VectorPrimitives()
			{
			}
		}

public class VectorPrimitivesAttribute : System.Attribute
	{
	public VectorPrimitivesAttribute()
		{}
	}

	/// <summary>
	/// Corners are numbered 0 to 3, clockwise on screen starting from the top-left.
	/// </summary>
	public enum TPointName
		{
		LeftTop = 0,
		RightTop = 1,
		RightBottom = 2,
		LeftBottom = 3
		}
	}

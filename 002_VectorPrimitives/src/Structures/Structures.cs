/*
 * Declares an empty Structures class tagged with its own marker attribute.
 */
using System;
using System.Drawing.Drawing2D;
using GraphABC;
using Structures;
using PABCSystem;

namespace Structures
{
	[StructuresMarker]
	public class Structures
	{
}

	public class StructuresMarkerAttribute : Attribute
	{
	}
}

/*
 * Declares an empty Interpolators class tagged with its own marker attribute.
 */
using System;
using Structures;
using PABCSystem;

namespace Interpolators
{
	[InterpolatorsMarker]
	public class Interpolators
	{
}

	public class InterpolatorsMarkerAttribute : Attribute
	{
	}
}

/*
 * Declares an empty Styles class tagged with its own marker attribute.
 */
using System;
using PABCSystem;

namespace Styles
{
	[StylesMarker]
	public class Styles
	{
}

	public class StylesMarkerAttribute : Attribute
	{
	}
}

/*
 * An empty Styles class tagged with its marker attribute; no style data is defined here.
 */
using System;
using Graphics;
using Structures;
using Events;
using Interpolators;

namespace Styles
	{
	[@StylesAttribute]
	public class Styles
		{
		static Styles()
			{
			}
		}

public class StylesAttribute : System.Attribute
	{
	public StylesAttribute()
		{}
	}
	}

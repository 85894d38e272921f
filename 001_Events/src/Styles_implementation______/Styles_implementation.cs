/*
 * An empty class tagged with its marker attribute; it holds no fields or methods.
 */
using System;
using Structures;

namespace Styles_implementation______
	{
	[@StylesImplementationAttribute]
	public class Styles_implementation______
		{
		static Styles_implementation______()
			{
			}
		}

	public class StylesImplementationAttribute : System.Attribute
		{
		public StylesImplementationAttribute()
			{}
		}
	}

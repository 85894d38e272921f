/*
 * Holds an empty class with an empty static constructor and its attribute.
 */
using System;
using PABCSystem;

namespace Styles_implementation______
{
	[StylesImplementation]
	public class Styles_implementation______
	{

		static Styles_implementation______()
		{
		}
	}

	public class StylesImplementationAttribute : Attribute
	{
	}
}

/*
 * An empty class tagged with its marker attribute; it imports Structures but declares no state or
 * methods.
 */
using System;
using Structures;

namespace RandomObjects_implementation______
	{
	[@RandomObjectsImplementationAttribute]
	public class RandomObjects_implementation______
		{
		static RandomObjects_implementation______()
			{
			}
		}

	public class RandomObjectsImplementationAttribute : System.Attribute
		{
		public RandomObjectsImplementationAttribute()
			{}
		}
	}

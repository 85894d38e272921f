/*
 * An empty class tagged with its marker attribute; no interpolation logic is defined here.
 */
using System;
using Structures;

namespace Interpolators
	{
	[@InterpolatorsAttribute]
	public class Interpolators
		{
		static Interpolators()
			{
			}
		}

public class InterpolatorsAttribute : System.Attribute
	{
	
	public InterpolatorsAttribute()
		{}
	}
	}

/*
 * Declares a parameterless marker attribute that carries no data.
 */
using System;

namespace GraphABC
	{
public class GraphABCAttribute : System.Attribute
	{
	public GraphABCAttribute()
		{}
	}

	
	}

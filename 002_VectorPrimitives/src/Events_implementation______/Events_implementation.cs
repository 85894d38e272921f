/*
 * Holds an empty class with an empty static constructor, tagged with the attribute declared next
 * to it.
 */
using System;
using System.Drawing.Drawing2D;
using GraphABC;
using PABCSystem;
using Core;

namespace Events_implementation______
{
	[EventsImplementation]
	public class Events_implementation______
	{

		static Events_implementation______()
		{
		}
	}

	public class EventsImplementationAttribute : Attribute
	{
	}
}

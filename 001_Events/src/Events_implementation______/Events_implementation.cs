/*
 * An empty class carrying its marker attribute, with no state and no methods.
 */
using System;

namespace Events_implementation______
	{
	[@EventsImplementationAttribute]
	public class Events_implementation______
		{
		static Events_implementation______()
			{
			}
		}

	public class EventsImplementationAttribute : System.Attribute
		{
		public EventsImplementationAttribute()
			{}
		}
	}

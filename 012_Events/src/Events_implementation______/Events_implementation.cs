using System;
using System.Numerics;
using PABCSystem;

namespace Events_implementation______
{
	///<summary>
	///Events_implementation______ - библиотека событий окна: нажатия клавиш и кнопок мыши.
	///</summary>
	[EventsImplementationAttribute]
	public class Events_implementation______
	{
	} // #end Events_implementation______

	/// <summary>
	/// Marker attribute with no members for Events_implementation______.
	/// </summary>
	public class EventsImplementationAttribute : System.Attribute
	{
		public EventsImplementationAttribute()
		{
		}
	}
}

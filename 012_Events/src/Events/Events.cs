using System;
using System.Numerics;
using PABCSystem;

namespace Events
{
	///<summary>
	///<para>Events - библиотека событий окна: нажатия клавиш и кнопок мыши.</para>
	///</summary>
	[EventsAttribute]
	public class Events
	{
	}

	/// <summary>
	/// Marker attribute with no members for Events.
	/// </summary>
	public class EventsAttribute : System.Attribute
	{
		public EventsAttribute()
		{
		}
	}
}

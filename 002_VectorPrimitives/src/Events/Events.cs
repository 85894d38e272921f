/*
 * Declares the mouse-button and key states used for input; the Events class itself has no members
 * and carries only its marker attribute.
 */
using Structures;
using PABCSystem;
using System;
using Graphics;
using GraphABC;
using Styles;
using Core;
using Events;

namespace Events
{
	public enum MouseButtonStateEnum
	{
		MouseNone,
		MouseLeftPressed,
		MouseLeftReleased,
		MouseRightPressed,
		MouseRightReleased
	}
	
	public enum KeyStateEnum
	{
		KeyPressed,
		KeyReleased
	}

	[EventsMarker]
	public class Events
	{
	}

	public class EventsMarkerAttribute : Attribute
	{
	}
}

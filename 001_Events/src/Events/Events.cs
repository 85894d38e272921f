/*
 * Declares the mouse-button and key state values used to describe input events; the Events class
 * itself has no members.
 */
using System;
using PABCSystem;
using Structures;
using PABCSystem_implementation______;

namespace Events
	{
	[@EventsAttribute]
	public class Events
		{
		static Events()
			{
			}
		}

public class EventsAttribute : System.Attribute
	{
	public EventsAttribute()
		{	
		}
	}
	
	#region Enums
	
	/// <summary>
	/// MouseNone means no button change; each of the other four values pairs one button with a
	/// press or a release.
	/// </summary>
	public enum MouseButtonStateEnum
		{
		MouseNone,
		MouseLeftPressed,//нажата левая
		MouseLeftReleased,//отпущена левая
		MouseRightPressed,//нажата правая
		MouseRightReleased//отпущена правая
		}

	public enum KeyStateEnum
		{
		KeyPressed,
		KeyReleased
		}
	
	#endregion Enums
	}

/*
 * Declares key and mouse-button state enums; the module and runtime classes here are empty
 * markers.
 */
using System;

namespace Events
{
    [EventsModule]
    public class Events
    {
    }

    public class EventsModuleAttribute : Attribute
    {
    }

    public enum KeyStateEnum
    {
        KeyPressed = 0,
        KeyReleased = 1,
    }

    public enum MouseButtonStateEnum
    {
        /// <summary>
        /// MouseNone is zero, so it is also the value of an unset field of this type.
        /// </summary>
        MouseNone = 0,
        MouseLeftPressed = 1,
        MouseLeftReleased = 2,
        MouseRightPressed = 3,
        MouseRightReleased = 4,
    }
}

namespace Events_implementation______
{
    [EventsRuntime]
    public class Events_implementation______
    {
    }

    public class EventsRuntimeAttribute : Attribute
    {
    }
}

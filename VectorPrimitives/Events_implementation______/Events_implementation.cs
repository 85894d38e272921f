/*
 * Declares Events_implementation______, which has only an empty static constructor, and its empty
 * attribute EventsImplMarkerAttribute.
 */
using System;

namespace Events_implementation______
{
    [EventsImplMarker]
    public class Events_implementation______
    {
        static Events_implementation______()
        {
        }
    }

    public class EventsImplMarkerAttribute : Attribute
    {
    }
}

/*
 * Declares class Events, which has only an empty static constructor, and its empty attribute.
 */
using System;

namespace Events
{
    [EventsMarker]
    public class Events
    {
        static Events()
        {
        }
    }

    public class EventsMarkerAttribute : Attribute
    {
    }
}

/*
 * Declares ExtensionMethods_implementation______, with only an empty static constructor, and the
 * empty attribute it is tagged with.
 */
using System;

namespace ExtensionMethods_implementation______
{
    [ExtensionMethodsImplMarker]
    public class ExtensionMethods_implementation______
    {
        static ExtensionMethods_implementation______()
        {
        }
    }

    public class ExtensionMethodsImplMarkerAttribute : Attribute
    {
    }
}

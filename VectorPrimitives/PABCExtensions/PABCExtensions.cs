/*
 * Declares a marker attribute and a tagged class whose module initializer __InitModule has an
 * empty body.
 */
namespace PABCExtensions
{
    using System;

    public class PABCExtensionsAttribute : Attribute
    {
        public PABCExtensionsAttribute()
        {
        }
    }

    [PABCExtensionsAttribute]
    public class PABCExtensions
    {
        public static void __InitModule()
        {
        }
    }
}

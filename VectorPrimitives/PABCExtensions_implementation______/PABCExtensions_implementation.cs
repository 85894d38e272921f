/*
 * Declares a marker attribute and a tagged class whose RunModuleInit only calls
 * PABCExtensions.__InitModule, which has an empty body.
 */
namespace PABCExtensions_implementation______
{
    using System;

    public class PABCExtensionsImplAttribute : Attribute
    {
        public PABCExtensionsImplAttribute()
        {
        }
    }

    [PABCExtensionsImplAttribute]
    public class PABCExtensions_implementation______
    {
        public static void RunModuleInit()
        {
            PABCExtensions.PABCExtensions.__InitModule();
        }
    }
}

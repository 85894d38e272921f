/*
 * Declares PABCSystemImplAttribute, an attribute with only an empty parameterless constructor.
 */
namespace PABCSystem_implementation______
{
    using System;

    public class PABCSystemImplAttribute : Attribute
    {
        public PABCSystemImplAttribute()
        {
        }
    }
}

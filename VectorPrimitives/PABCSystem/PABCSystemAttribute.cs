/*
 * Declares PABCSystemAttribute, an attribute with only an empty parameterless constructor.
 */
namespace PABCSystem
{
    using System;

    public class PABCSystemAttribute : Attribute
    {
        public PABCSystemAttribute()
        {
        }
    }
}

/*
 * Declares an empty marker attribute and an empty class tagged with it.
 */
namespace __RunMode
{
    using System;

    public class RunModeAttribute : Attribute
    {
        public RunModeAttribute()
        {
        }
    }

    [RunModeAttribute]
    public class __RunMode
    {
    }
}

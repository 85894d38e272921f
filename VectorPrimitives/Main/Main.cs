/*
 * Declares an empty marker attribute and an empty class tagged with it.
 */
namespace Main
{
    using System;

    public class MainAttribute : Attribute
    {
        public MainAttribute()
        {
        }
    }

    [MainAttribute]
    public class Main
    {
    }
}

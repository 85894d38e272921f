/*
 * Declares an empty marker attribute and an empty class tagged with it.
 */
namespace Main_implementation______
{
    using System;

    public class MainImplAttribute : Attribute
    {
        public MainImplAttribute()
        {
        }
    }

    [MainImplAttribute]
    public class Main_implementation______
    {
    }
}

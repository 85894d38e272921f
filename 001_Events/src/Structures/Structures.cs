/*
 * An empty Structures class and its parameterless marker attribute; neither holds data.
 */
using System;

namespace Structures
    {
    [@StructuresAttribute]
    public class Structures
        {
        static Structures()
            {
            }
        }

    public class StructuresAttribute : System.Attribute
        {
        public StructuresAttribute()
            {}
        }
    }

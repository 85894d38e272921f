/*
 * An empty class carrying its marker attribute; it imports Structures but declares no fields or
 * methods of its own.
 */
using System;
using Structures;

namespace Structures_implementation______
    {
    [@StructuresImplementationAttribute]
    public class Structures_implementation______
        {
        static Structures_implementation______()
            {
            }
        }

    public class StructuresImplementationAttribute : System.Attribute
        {
        public StructuresImplementationAttribute()
            {}
        }
    }

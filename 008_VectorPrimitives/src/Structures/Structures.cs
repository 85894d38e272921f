/*
 * Declares only the empty Structures module and runtime classes, each with its marker attribute.
 */
using System;

namespace Structures
{
    [StructuresModule]
    public class Structures
    {
    }

    public class StructuresModuleAttribute : Attribute
    {
    }
}

namespace Structures_implementation______
{
    [StructuresRuntime]
    public class Structures_implementation______
    {
    }

    public class StructuresRuntimeAttribute : Attribute
    {
    }
}

/*
 * Empty Interpolators module and runtime classes, each tagged with its own marker attribute; no
 * behavior is defined here.
 */
using System;

namespace Interpolators
{
    [InterpolatorsModule]
    public class Interpolators
    {
    }

    public class InterpolatorsModuleAttribute : Attribute
    {
    }
}

namespace Interpolators_implementation______
{
    [InterpolatorsRuntime]
    public class Interpolators_implementation______
    {
    }

    public class InterpolatorsRuntimeAttribute : Attribute
    {
    }
}

/*
 * Only the empty Styles module and runtime classes, each tagged by its own marker attribute.
 */
using System;

namespace Styles
{
    [StylesModule]
    public class Styles
    {
    }

    public class StylesModuleAttribute : Attribute
    {
    }
}

namespace Styles_implementation______
{
    [StylesRuntime]
    public class Styles_implementation______
    {
    }

    public class StylesRuntimeAttribute : Attribute
    {
    }
}

/*
 * Declares GraphicsMarkerAttribute, an attribute class with no members.
 */
using System;

namespace Graphics
{
    public class GraphicsMarkerAttribute : Attribute
    {
    }
}

/*
 * Names a box's four corners clockwise from the top-left, numbered 0 through 3.
 */
namespace VectorPrimitives
{
    public enum TPointName
    {
        LeftTop = 0,
        RightTop = 1,
        RightBottom = 2,
        LeftBottom = 3
    }
}

/*
 * Brush and font style enums for the GraphABC layer; font style values combine bold 1, italic 2
 * and underline 4 as bits.
 */
namespace GraphABC
{
    public enum BrushStyleType
    {
        bsSolid = 0,
        bsClear = 1,
        bsHatch = 2,
        bsGradient = 3,
        bsNone = 4,
    }

    public enum FontStyleType
    {
        fsNormal = 0,
        fsBold = 1,
        fsItalic = 2,
        fsBoldItalic = 3,
        fsUnderline = 4,
        fsBoldUnderline = 5,
        fsItalicUnderline = 6,
        fsBoldItalicUnderline = 7,
    }
}

/*
 * Lists font style combinations of bold, italic and underline, and the available brush fill
 * styles.
 */
namespace GraphABC
{
    public enum FontStyleType { fsNormal, fsBold, fsItalic, fsBoldItalic, fsUnderline, fsBoldUnderline, fsItalicUnderline, fsBoldItalicUnderline };
    public enum BrushStyleType { bsSolid, bsClear, bsHatch, bsGradient, bsNone }
}

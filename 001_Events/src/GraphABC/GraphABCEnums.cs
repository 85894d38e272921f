/*
 * Brush fill modes and font style codes passed to the GraphABC drawing calls.
 */
namespace GraphABC
	{
	public enum BrushStyleType
		{
		bsSolid = 0,
		bsClear = 1,
		bsHatch = 2,
		bsGradient = 3,
		bsNone = 4
		}

	/// <summary>
	/// Bold is 1, italic 2 and underline 4, and each combined value is their sum; for example,
	/// fsBoldItalicUnderline is 1+2+4=7.
	/// </summary>
	public enum FontStyleType
		{
		fsNormal = 0,
		fsBold = 1,
		fsItalic = 2,
		fsBoldItalic = 3,
		fsUnderline = 4,
		fsBoldUnderline = 5,
		fsItalicUnderline = 6,
		fsBoldItalicUnderline = 7
		}
	}

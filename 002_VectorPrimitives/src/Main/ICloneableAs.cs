/*
 * Declares a typed clone contract whose CloneAs returns T instead of object while still extending
 * ICloneable, along with GraphABC's brush-style and font-style enumerations.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PABCSystem;

namespace Main
{
	public interface ICloneableAs<T>: ICloneable
	{
		T CloneAs();
	}
}

namespace GraphABC
{

	public enum BrushStyleType
	{
		bsSolid,
		bsClear,
		bsHatch,
		bsGradient,
		bsNone
	}
	
	public enum FontStyleType
	{
		fsNormal,
		fsBold,
		fsItalic,
		fsBoldItalic,
		fsUnderline,
		fsBoldUnderline,
		fsItalicUnderline,
		fsBoldItalicUnderline
	}
}

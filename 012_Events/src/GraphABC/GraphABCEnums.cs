using System.Windows.Forms;

namespace GraphABC
{
	///<summary>
	///FontStyleType - стили шрифтов.
	///</summary>
	public enum FontStyleType {fsNormal,fsBold,fsItalic,fsBoldItalic,fsUnderline,fsBoldUnderline,fsItalicUnderline,fsBoldItalicUnderline} 
	///<summary>
	///BrushStyleType - стили кисти.
	///</summary>
	public enum BrushStyleType {
        	///<summary>
		///<para>Объект с кистью имеет сплошную закраску своих внутренностей.</para>
		///</summary>
		bsSolid,
		///<summary>
		///<para>Объект с кистью не имеет внутренней закраски.</para>
		///</summary>
		bsClear,
		///<summary>
		///<para>Объект с кистью имеет закраску благодаря использованию штриховки.</para>
		///</summary>
		bsHatch,
			
		///<summary>
		///<para>Объект имеет закраску благодаря градиенту цветов.</para>
		///</summary>
		bsGradient,
		/// <summary>
		/// Graphics.SetBrushSolid only ever chooses bsSolid or bsHatch, never bsClear, bsGradient
		/// or this one.
		/// </summary>
		bsNone} 
}

/*
 * A rectangle with a caption: Draw sets the pen, brush and font and draws the rectangle. Only
 * while TextIsVisible is true does it also centre the text string within the same box.
 */
namespace VectorPrimitives
{
	using Structures;
	using Graphics;
	
	public sealed class TRectangleText : TText
	{
		#region объявления
		
		public void InitializeRectangleText()
		{
		}
		
		
		#endregion
		
		internal override void Draw()
		{
			Prepare();
			Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
			if (_textIsVisible)
			{
				Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY(), _textString);
			}
		}
		public TRectangleText(TPoint position_, TSizeF size_) : base(position_, size_)
		{ InitializeRectangleText(); }

		protected internal TRectangleText() : base()
		{ InitializeRectangleText(); }
	}
}

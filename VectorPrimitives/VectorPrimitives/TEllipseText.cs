/*
 * An ellipse with a caption: Draw sets the pen, brush and font and draws the ellipse over the box.
 * When TextIsVisible is true, it also centres the text string within the same box.
 */
namespace VectorPrimitives
{
	using Structures;
	using Graphics;
	
	public sealed class TEllipseText : TText
	{
		#region объявления
		
		public void InitializeEllipseText()
		{
		}
		
		
		#endregion
		
		internal override void Draw()
		{
			Prepare();
			Graphics.Ellipse(_position.X, _position.Y, getRightX(), getRightY());
			if (_textIsVisible)
			{
				Graphics.DrawTextCentered(_position.X, _position.Y, getRightX(), getRightY(), _textString);
			}
		}
		public TEllipseText(TPoint position_, TSizeF size_) : base(position_, size_)
		{ InitializeEllipseText(); }

		protected internal TEllipseText() : base()
		{ InitializeEllipseText(); }
	}
}

/*
 * A filled ellipse: Draw applies the pen and brush settings, then draws the ellipse from the
 * position to the corner given by getRightX and getRightY.
 */
namespace VectorPrimitives
{
	using Structures;
	using Graphics;
	
	public sealed class TEllipse : TFillable
	{
		#region объявления
		
		public void InitializeEllipse()
		{
		}
		
		
		#endregion
		
		internal override void Draw()
		{
			Prepare();
			Graphics.Ellipse(_position.X, _position.Y, getRightX(), getRightY());
		}
		public TEllipse(TPoint position_, TSizeF size_) : base(position_, size_)
		{ InitializeEllipse(); }

		protected internal TEllipse() : base()
		{ InitializeEllipse(); }
	}
}

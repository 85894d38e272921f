namespace VectorPrimitives
{
	using Structures;
	using Graphics;
	
	public sealed class TRectangle : TFillable
	{
		#region объявления
		
		public void InitializeRectangle()
		{
		}
		
		
		#endregion
		
		/// <summary>
		/// Prepare runs first so the rectangle uses this shape's brush, not the previous shape's.
		/// </summary>
		internal override void Draw()
		{
			Prepare();
			Graphics.Rectangle(_position.X, _position.Y, getRightX(), getRightY());
		}
		public TRectangle(TPoint position_, TSizeF size_) : base(position_, size_)
		{ InitializeRectangle(); }

		protected internal TRectangle() : base()
		{ InitializeRectangle(); }
	}
}

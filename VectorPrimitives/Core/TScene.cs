/*
 * Keeps an ordered list of renderable objects and paints a frame from them. The background is
 * either cleared to a colour or covered by a picture stretched to the window. Then each visible
 * object draws itself in the order it was added, so later objects appear on top.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GraphABC;
using VectorPrimitives;

namespace Core
{
	using PABCSystem;
	using Structures;
	using Graphics;
	
	public sealed class TScene
	{
		#region объявления
		
		public void InitializeScene()
		{}
		
		internal System.Collections.Generic.List<VectorPrimitives.TRenderable> _objects;
		internal System.Drawing.Color _background;
		internal bool _imageIsUsedInsteadColor;
		internal GraphABC.Picture _image;

		#endregion

		internal void setImageIsUsedInsteadColor(bool value)
		{
			// Switching picture mode on while Image is null throws, so the picture must be
			// assigned first; switching it off is always allowed.
			if (value & _image == null)
			{
				throw new InvalidOperationException("Изображение Image не может быть nil на момент установки свойства ImageIsUsedInsteadColor в true. [Установите ссылку на изображение в Image.]");
			}
			this._imageIsUsedInsteadColor = value;
		}
		public Color Background
		{
			get
			{
				return _background;
			}
			set
			{
				_background = value;
			}
		}
		public bool ImageIsUsedInsteadColor
		{
			get
			{
				return _imageIsUsedInsteadColor;
			}
			set
			{
				setImageIsUsedInsteadColor(value);
			}
		}
		public GraphABC.Picture Image
		{
			get
			{
				return _image;
			}
			set
			{
				_image = value;
			}
		}
		public TScene(Color background_)
		{
			this.InitializeScene();
			this._objects = new List<TRenderable>();
			this.Background = background_;
		}
		public void Add(TRenderable item)
		{
			// The list allows duplicates, so an object added twice is drawn twice, and Remove
			// takes out only one occurrence.
			_objects.Add(item);
		}
		public void Remove(TRenderable item)
		{
			_objects.Remove(item);
		}
		internal void Draw()
		{
			Graphics.SetBrushSolid(true);
			if (_imageIsUsedInsteadColor)
			{
				var windowSize = Graphics.GetWindowSize();
				_image.Draw(0, 0, windowSize.Width, windowSize.Height);
			}
			else
			{
				Graphics.Clear(_background);
			}
			foreach (TRenderable o in _objects)
			{
				if (o._isVisible)
					o.Draw();
			}
		}
	}
}

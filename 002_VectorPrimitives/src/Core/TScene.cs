/*
 * Holds an ordered list of renderables plus a background, and paints them as one frame. Draw first
 * fills the window, either by stretching Image over the full window size or by clearing it to
 * Background. It then asks each object to draw itself in list order, so later items land over
 * earlier ones. Image must be set before image mode is switched on, because the
 * ImageIsUsedInsteadColor setter checks it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Structures;
using GraphABC;
using PABCSystem;
using System.Numerics;

using System.Collections.Generic;

using VectorPrimitives;
using Core;
using Styles;
using Events;

using Interpolators;

using Graphics;

namespace Core
{
    public sealed class TScene
    {
        internal List<VectorPrimitives.TRenderable> _objects;
        internal Color _background;
        internal bool _imageIsUsedInsteadColor;
        internal Picture _image;
        
		
        /// <summary>
        /// Rejects turning image mode on while Image is null; turning it off is always accepted.
        /// </summary>
        internal void setImageIsUsedInsteadColor(bool value)
        {
			if (value && (_image == null))
				throw new InvalidOperationException("Изображение Image не может быть nil на момент установки свойства ImageIsUsedInsteadColor в true. [Установите ссылку на изображение в Image.]");
				
			this._imageIsUsedInsteadColor = value;
		}
		
	    public Color Background 
		{ 
			get { return _background; } 
			set { _background = value; } 
		}
	    public bool ImageIsUsedInsteadColor 
		{ 
			get { return _imageIsUsedInsteadColor; } 
			set { setImageIsUsedInsteadColor(value); } 
		}
	    public Picture Image 
		{ 
			get { return _image; } 
			set { _image = value; } 
		}

		public TScene(Color background_)
		{
			_objects = new List<VectorPrimitives.TRenderable>();
			Background = background_;
		}
		
	    public void Add(VectorPrimitives.TRenderable item)
		{
			_objects.Add(item);
		}
		
	    /// <summary>
	    /// List.Remove drops only the first matching entry, so an item added twice stays in the
	    /// list once.
	    /// </summary>
	    public void Remove(VectorPrimitives.TRenderable item)
		{
			_objects.Remove(item);
		}
		
        internal void Draw()
        {
			Graphics.Graphics.SetBrushSolid(true);
			
			if (_imageIsUsedInsteadColor)
			{
				TSize size = new TSize();
				size = Graphics.Graphics.GetWindowSize();
				
				
				_image.Draw(0, 0, size.Width, size.Height);
			}
			else
				Graphics.Graphics.Clear(_background);
			
            foreach (var obj in _objects)
                obj.Draw();
        }
    }
}

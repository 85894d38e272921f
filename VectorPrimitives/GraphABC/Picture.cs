using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GraphABC
{
    /// <summary>
    /// Инкапсулирует растровую графику (.bmp .jpg .png .gif)
    /// </summary>
    public class Picture
    {
        /// <summary>
        /// Работающий bitmap
        /// </summary>
        public Bitmap bitmap;
        public System.Drawing.Graphics graphics;
        
        /// <summary>
        /// Цвет, которым будет закрашиваться фон при использовании свойства istransp
        /// По умолчанию это цвет пикселя {0,height-1} - левого нижнего пикселя. Его можно переопределить.
        /// </summary>
        public Color transpcolor;
        
        /// <summary>
        /// Определяет, будет ли рисоваться картинка с прозрачными пикселями. По умолчанию false
        /// </summary>
        public bool istransp;
        
        /// <summary>
        /// Сохраняет картинку, пока она прозрачная
        /// </summary>
        public Bitmap savedbmp;
        
        public void InitializeState()
        {
        }
        
        /// <summary>
        /// Создает новую картинку определеннйо ширины и высоты
        /// </summary>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public Picture(int w,int h)
						{
							// Both sides must be positive; a zero or negative size is rejected
							// before any bitmap is allocated.
							InitializeState();
							if (w <= 0 || h <= 0)
	  						throw new GraphABCException("w or h <= 0");
							bitmap = new Bitmap(w, h);
							graphics = System.Drawing.Graphics.FromImage(bitmap);
							// The default transparent color is the bottom-left pixel, read once
							// here; later changes to that pixel do not change transpcolor.
							transpcolor = bitmap.GetPixel(0, bitmap.Height-1);
							istransp = false;
							savedbmp = null;
						}
        
        /// <summary>
        /// Загружает картинку из файла
        /// </summary>
        /// <param name="fname"></param>
        public Picture(string fname)
						{
							InitializeState();
							FileStream fs = null;
							try
							{
								// The decoded image is copied into a new Bitmap, so the stream and
								// the decoded image can be closed right away and the bitmap does
								// not depend on them. The file is opened for reading only.
								fs = new FileStream(fname,FileMode.Open,FileAccess.Read);
								Image img;
								img=Image.FromStream(fs);
								bitmap = new Bitmap(img);
							    fs.Flush(); fs.Close();
							    img.Dispose();
							}
							catch (ArgumentException)
							{
							    // Image.FromStream throws ArgumentException for data it cannot
							    // read as an image; this is reported as FileNotFoundException with
							    // the file name, once the stream is closed.
							    fs?.Close();
							    throw new FileNotFoundException(string.Format("Файл {0} не найден",fname));	
							}
							graphics = System.Drawing.Graphics.FromImage(bitmap);
							transpcolor = bitmap.GetPixel(0, bitmap.Height - 1);
							istransp = false;
							savedbmp = null;
						}
        
        /// <summary>
        /// Создает картинку из участка экрана
        /// </summary>
        /// <param name="r"></param>
        public Picture(Rectangle r)
						{
							InitializeState();
							// The bitmap takes the rectangle's size and is filled from the screen
							// area that starts at the rectangle's top-left corner.
							bitmap = new Bitmap(r.Width, r.Height);
							graphics = System.Drawing.Graphics.FromImage(bitmap);
							graphics.CopyFromScreen(r.Left, r.Top, 0, 0, r.Size);
							transpcolor = bitmap.GetPixel(0, bitmap.Height - 1);
							istransp = false;
							savedbmp = null;
						}

        protected internal Picture()
        {
            InitializeState();
        }
        
        /// <summary>
        /// Отображает картинку на графическом контроле поверх фона
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void Draw(int x = 0, int y = 0)
						{
							// Drawing to the shared surfaces is done while holding the
							// DrawingControl lock. MainGraphics is skipped once NotLockDrawing is
							// false, which happens on window close. BackGraphics is drawn only
							// while DrawInBuffer is on.
							System.Threading.Monitor.Enter(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
							if (GraphABC_implementation______.GraphABC_implementation______.NotLockDrawing)
								GraphABC_implementation______.GraphABC_implementation______.MainGraphics.DrawImage(bitmap, x, y, bitmap.Width, bitmap.Height);
							if (GraphABC.DrawInBuffer)
								GraphABC_implementation______.GraphABC_implementation______.BackGraphics.DrawImage(bitmap, x, y, bitmap.Width, bitmap.Height);
							System.Threading.Monitor.Exit(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
						}

        /// <summary>
        /// Draws only onto the given Graphics, without the lock and without the back buffer.
        /// </summary>
        public void Draw(int x, int y, System.Drawing.Graphics g)
        {
            g.DrawImage(bitmap, x, y, bitmap.Width, bitmap.Height);
        }

        /// <summary>
        /// Отображает картинку на графическом контроле в прямоугольной области
        /// с левым-верхним углом в точке {x,y} и размерами {w,h}
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public void Draw(int x, int y, int w, int h)
						{
							System.Threading.Monitor.Enter(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
							if (GraphABC_implementation______.GraphABC_implementation______.NotLockDrawing)
								GraphABC_implementation______.GraphABC_implementation______.MainGraphics.DrawImage(bitmap, x, y, w, h);
							if (GraphABC.DrawInBuffer)
								GraphABC_implementation______.GraphABC_implementation______.BackGraphics.DrawImage(bitmap, x, y, w, h);
							System.Threading.Monitor.Exit(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
						}

        public void Draw(int x, int y, int w, int h, System.Drawing.Graphics g)
        {
            g.DrawImage(bitmap, x, y, w, h);
        }
        
/// <summary>
/// Отображает картинку на графическом контроле
/// </summary>
/// <param name="x"></param>
/// <param name="y"></param>
/// <param name="r"></param>
   public void Draw(int x, int y, Rectangle r)
						{
							System.Threading.Monitor.Enter(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
		    			if (GraphABC_implementation______.GraphABC_implementation______.NotLockDrawing)
								GraphABC_implementation______.GraphABC_implementation______.MainGraphics.DrawImage(bitmap, x, y, r, GraphicsUnit.Pixel);
							if (GraphABC.DrawInBuffer)
								GraphABC_implementation______.GraphABC_implementation______.BackGraphics.DrawImage(bitmap, x, y, r, GraphicsUnit.Pixel);
							System.Threading.Monitor.Exit(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
						}
   
   public void Draw(int x, int y, Rectangle r, System.Drawing.Graphics g)
   {
       
            g.DrawImage(bitmap, x, y, r, GraphicsUnit.Pixel);
   }
   
    /// <summary>
    /// Отображает картинку на графическом контроле
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="w"></param>
    /// <param name="h"></param>
        /// <param name="r"></param>
        public void Draw(int x, int y, int w, int h, Rectangle r)
        {
            // The view of r returned by GetView is scaled into the w by h rectangle at {x,y}. The
            // temporary bitmap is disposed after the lock is released.
            Rectangle dr = new Rectangle(x, y, w, h);
            Bitmap bmp1 = GraphABCHelper.GraphABCHelper.GetView(bitmap, r);
            System.Threading.Monitor.Enter(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
		    			if (GraphABC_implementation______.GraphABC_implementation______.NotLockDrawing)
								GraphABC_implementation______.GraphABC_implementation______.MainGraphics.DrawImage(bmp1, dr);
							if (GraphABC.DrawInBuffer)
								GraphABC_implementation______.GraphABC_implementation______.BackGraphics.DrawImage(bmp1, dr);
            System.Threading.Monitor.Exit(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
            bmp1.Dispose();
        }
   
   /// <summary>
   /// Отображает часть картинки на графическом контроле
   /// </summary>
   /// <param name="x"></param>
   /// <param name="y"></param>
   /// <param name="w"></param>
   /// <param name="h"></param>
   /// <param name="r"></param>
   /// <param name="g"></param>
   public void Draw(int x, int y, int w, int h, Rectangle r, System.Drawing.Graphics g)
   {
       Bitmap bmp1 = GraphABCHelper.GraphABCHelper.GetView(bitmap, r);
            g.DrawImage(bmp1, new Rectangle(x, y, w, h));
            bmp1.Dispose();
   }

/// <summary>
/// Отображает картинку на графическом контроле. 
/// rotateAngle - Угол поворота в градусах относительно центральной точки картинки в абсолютных координатах
/// w - Ширина
/// h - Высота
/// </summary>
/// <param name="x"></param>
/// <param name="y"></param>
/// <param name="rotateAngle"></param>

   public void Draw(int x, int y,double rotateAngle, int w, int h)
			{
   					System.Threading.Monitor.Enter(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
				// Degrees to radians: 90 becomes pi/2.
				double curAngle = rotateAngle/360*2*Math.PI;
				
				// Size of the rotated picture's bounding box: w*|cos|+h*|sin| by w*|sin|+h*|cos|.
				// For w=100 and h=50, 90 degrees gives 50 by 100, and 45 degrees gives about 106
				// by 106.
				var bmp_w = PABCSystem.PABCSystem.Round(w* PABCSystem.PABCSystem.Abs( Math.Cos(curAngle)) + h* PABCSystem.PABCSystem.Abs( Math.Sin(curAngle)));
				var bmp_h = PABCSystem.PABCSystem.Round( w*PABCSystem.PABCSystem.Abs( Math.Sin(curAngle)) + h*PABCSystem.PABCSystem.Abs( Math.Cos(curAngle)));
				Bitmap newPicture = new Bitmap(bmp_w, bmp_h);
				System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(newPicture); 
				
				
				// The bitmap is cleared to fully transparent so the corners outside the rotated
				// picture do not cover what lies underneath.
				graph.Clear(Color.FromArgb(0, 0, 0, 0));
				
				// Rotation is about the centre of the new bitmap: move the origin there, rotate,
				// then move it back.
				graph.TranslateTransform((float)(bmp_w / 2.0), (float)(bmp_h / 2.0));
        		graph.RotateTransform((float)rotateAngle); 
						graph.TranslateTransform((float)(-bmp_w / 2.0), (float)(-bmp_h / 2.0));
				// The picture is centred in the larger bitmap, offset by half the growth on each
				// side.
				graph.DrawImage(bitmap,(float)((bmp_w-w)/2.0), (float)((bmp_h-h)/2.0), w, h);
				

				if (GraphABC_implementation______.GraphABC_implementation______.NotLockDrawing)
       		GraphABC_implementation______.GraphABC_implementation______.MainGraphics.DrawImage(newPicture, (float)(x-(bmp_w-w)/2.0), (float)(y-(bmp_h-h)/2.0),bmp_w, bmp_h );
       	if (GraphABC.DrawInBuffer)
            GraphABC_implementation______.GraphABC_implementation______.BackGraphics.DrawImage(newPicture, (float)(x-(bmp_w-w)/2.0), (float)(y-(bmp_h-h)/2.0), bmp_w, bmp_h);
          System.Threading.Monitor.Exit(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
          graph.Dispose();
          newPicture.Dispose();
			}

   /// <summary>
   /// Ширина картинки на графическом контроле
   /// </summary>
		public int Width
		{
			get
			{
				return GetWidth();
			}
			set
			{
				SetWidth(value);
			}
		}

   /// <summary>
   /// Высота картинки на графическом контроле
   /// </summary>
		public int Height
		{
			get
			{
				return GetHeight();
			}
			set
			{
				SetHeight(value);
			}
		}

   /// <summary>
   /// Устанавливает размер картинки
   /// </summary>
		public void SetSize(int w, int h)
						{
							Bitmap b=bitmap;
							// The old bitmap must stay alive until it has been drawn into the new
							// one, so it is disposed last. graphics is recreated so that later
							// drawing goes to the new bitmap.
							bitmap = new Bitmap(b, w, h);
							graphics.Dispose();
							graphics=System.Drawing.Graphics.FromImage(bitmap);
							graphics.DrawImage(b, 0, 0);
							b.Dispose();
						}
   
   /// <summary>
   /// Получает ширину
   /// </summary>
   /// <returns></returns>
		public int GetWidth()
   	{   
   		return bitmap.Width;
   	}
   
   /// <summary>
   /// Получает высоту
   /// </summary>
   /// <returns></returns>
		public int GetHeight()
   	{   
   		return bitmap.Height;
   	}
   
   /// <summary>
   /// Получает или устанавливает ширину
   /// </summary>
   /// <param name="w"></param>
		public void SetWidth(int w)
		{
			// The Width and Height setters go through SetSize, which rebuilds the bitmap even when
			// the value is unchanged.
			SetSize(w, Height);
		}
   
		/// <summary>
		/// Получает или устанавливает высоту
		/// </summary>
		/// <param name="h"></param>
		public void SetHeight(int h)
		{
			SetSize(Width, h);
		}

		/// <summary>
		/// Зеркально отражает картинку слева направо
		/// </summary>
		public void FlipHorizontal()
		{
			Mirror(new Point(Width, 0), new Point(0, 0), new Point(Width, Height));
		}

		/// <summary>
		/// Зеркально отражает картинку сверху вниз
		/// </summary>
		public void FlipVertical()
		{
			Mirror(new Point(0, Height), new Point(Width, Height), new Point(0, 0));
		}

		// Draws the bitmap through mirrored corners (upper-left, upper-right, lower-left) into a new
		// one, as SetSize does; Mono's RotateFlip leaves a 32bpp bitmap unflipped.
		void Mirror(params Point[] corners)
		{
			Bitmap b = bitmap;
			bitmap = new Bitmap(b.Width, b.Height);
			graphics.Dispose();
			graphics = System.Drawing.Graphics.FromImage(bitmap);
			graphics.DrawImage(b, corners);
			b.Dispose();
		}

   /// <summary>
   /// Делает прозрачным цвет фона на время отрисовкии картинки
   /// </summary>
		public bool Transparent
		{   
			get
			{
				return istransp;
			}
			set
			{
				SetTransparent(value);
			}
		}
		
		/// <summary>
		/// Делает прозрачным цвет фона на время отрисовкии картинки
		/// </summary>
		public void SetTransparent(bool b)
						{
							// Setting the current state again does nothing, so a second call never
							// overwrites savedbmp.
							if (b == istransp)
	 							return;
							if (b)
							{
								// The opaque original is kept in savedbmp and a clone of it is
								// made transparent. Turning transparency off disposes the clone
								// and puts the original back.
								savedbmp = bitmap;
								bitmap = (Bitmap)bitmap.Clone();
								bitmap.MakeTransparent(transpcolor);
							}
							else
							{
							    bitmap.Dispose();
								bitmap = savedbmp;
								savedbmp = null;
							}
							istransp = b;
						}

		/// <summary>
		/// Цвет пикселей, которые будут прозрачными
		/// Со свойством transp
		/// </summary>
		/// <returns></returns>
		public Color GetTransparentColor()
		{
			return transpcolor;
		}
		
		/// <summary>
		/// Цвет пикселей, которые будут прозрачными
		/// Со свойством transp
		/// </summary>
		public Color TransparentColor
		{   
			get
			{
				return GetTransparentColor();
			}
			set
			{
				SetTransparentColor(value);
			}
		}

		/// <summary>
		/// Цвет пикселей, которые будут прозрачными.
		/// </summary>
		/// <param name="c"></param>
		public void SetTransparentColor(Color c)
						{
							// Setting the same color again does nothing.
							if (c == TransparentColor)
	 							return;
							transpcolor = c;
							// While transparency is on, the clone is rebuilt from the opaque
							// savedbmp, so pixels cleared by the old color become opaque again.
							if (istransp)
							{
							    bitmap.Dispose();
								bitmap = (Bitmap)savedbmp.Clone();
								bitmap.MakeTransparent(transpcolor);
							}
						}
	}
	

}

/*
 * A window-forms surface for the GraphABC drawing layer that forwards paint, mouse, resize, key
 * and close events to the callbacks held on GraphABC, each only when set. The sized constructor
 * sets the client size and then calls Init, which hooks the handlers and sets up the default pen,
 * font and brushes. Painting shares the DrawingControl lock with the drawing calls, and it either
 * runs RedrawProc or copies BackBitmap to the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GraphABC
{
    public class ABCControl : Control
  	{
    public void InitializeControl()
    {
    }
    #region events

    /// <summary>
    /// Holds the DrawingControl lock so the back bitmap is not redrawn while it is copied; nothing
    /// is painted once NotLockDrawing is false.
    /// </summary>
    internal void OnPaint(object sender, PaintEventArgs e)
						{
							System.Threading.Monitor.Enter(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
							if (e != null && GraphABC_implementation______.GraphABC_implementation______.NotLockDrawing)
							{
								if (GraphABC.RedrawProc != null)
									GraphABC.RedrawProc();
								else
									e.Graphics.DrawImage(GraphABC_implementation______.GraphABC_implementation______.BackBitmap, 0, 0);
							}
							System.Threading.Monitor.Exit(GraphABC_implementation______.GraphABC_implementation______.DrawingControl);
						}
    
    internal void OnMouseDown(object sender, MouseEventArgs e)
						{
							// Button code passed to the callback: 1 for left, 2 for right, 0
							// otherwise. A press of both buttons at once is not equal to either
							// value and gives 0.
							int b=0;
							if (e.Button == MouseButtons.Left)
								b = 1;
							else if (e.Button == MouseButtons.Right)
								b = 2;
							if (GraphABC.OnMouseDown != null)
								GraphABC.OnMouseDown(e.X, e.Y, b);
						}
			
			internal void OnMouseUp(object sender, MouseEventArgs e)
						{
							int b=0;
							if (e.Button == MouseButtons.Left)
								b = 1;
							else if (e.Button == MouseButtons.Right)
								b = 2;
							if (GraphABC.OnMouseUp != null)
								GraphABC.OnMouseUp(e.X, e.Y, b);
						}
    
			internal void OnMouseMove(object sender, MouseEventArgs e)
						{
							int b=0;
							if (e.Button == MouseButtons.Left)
	 							b = 1;
							else if (e.Button == MouseButtons.Right)
	 							b = 2;
	 						if (GraphABC.OnMouseMove != null)
								GraphABC.OnMouseMove(e.X, e.Y, b);
						}

    internal void OnResize(object sender, EventArgs e)
      {
      		// The shared helper runs before the user's OnResize, so that callback already sees the
      		// resized state.
      		GraphABC_implementation______.GraphABC_implementation______.ResizeHelper();	
      		if (GraphABC.OnResize != null)
      			GraphABC.OnResize();
      }
      
      internal void OnKeyDown(object sender, KeyEventArgs e)
						{
							// KeyCode drops the modifier bits, so Shift+A and A both pass the same
							// number.
							if (GraphABC.OnKeyDown != null)
								GraphABC.OnKeyDown((int)e.KeyCode);
						}
      
			internal void OnKeyUp(object sender, KeyEventArgs e)
						{
							if (GraphABC.OnKeyUp != null)
								GraphABC.OnKeyUp((int)e.KeyCode);
						}
      
						
			internal void OnKeyPress(object sender, KeyPressEventArgs e)
						{
							if (GraphABC.OnKeyPress != null)
								GraphABC.OnKeyPress(e.KeyChar);
						}
#endregion
internal void Init()
							{
            
              // Init attaches each handler with +=, so a second call would make every event fire
              // its handler twice.
              BackColor = Color.White;
              Dock = DockStyle.Fill;
              Paint += this.OnPaint;
              MouseDown += this.OnMouseDown;
              MouseUp += this.OnMouseUp;
              MouseMove += this.OnMouseMove;

              Resize += this.OnResize;
              KeyDown += this.OnKeyDown;
              KeyUp += this.OnKeyUp;
              KeyPress += this.OnKeyPress;

              GraphABC.Pen().NETPen=new Pen(Color.Black);
		      
              GraphABC.Font().NETFont=new Font("Arial",10);

              GraphABC_implementation______.GraphABC_implementation______.PixelBrush = new SolidBrush(Color.Black);
              GraphABC_implementation______.GraphABC_implementation______.CurrentSolidBrush = new SolidBrush(Color.White);
              GraphABC_implementation______.GraphABC_implementation______.CurrentHatchBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Cross,Color.Black,Color.White);
              // The gradient runs from black at (0,0) to white at (600,600).
              GraphABC_implementation______.GraphABC_implementation______.CurrentGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0,0),new Point(600,600),Color.Black,Color.White);
              
              GraphABC.Brush().NETBrush = GraphABC_implementation______.GraphABC_implementation______.CurrentSolidBrush;

              
              // Drawing to the screen is enabled here; OnClosing turns it off again.
              GraphABC_implementation______.GraphABC_implementation______.NotLockDrawing = true;
              
              GraphABC.DrawInBuffer = true;
              GraphABC.RedrawProc = null;
            }
            
                                     
			
		public ABCControl (int w, int h)
							{
            	InitializeControl();
							ClientSize = new Size(w, h);
							Init();
							}

		/// <summary>
		/// This constructor skips Init, so no handlers, pen, font or brushes are set up.
		/// </summary>
		protected internal ABCControl()
		{
			InitializeControl();
		}
            
			internal void OnClosing(object sender, FormClosingEventArgs e)
						{
							if (GraphABC.OnClose != null)
								GraphABC.OnClose();
							// Clearing the flag makes later paint and draw calls skip the screen
							// before the program halts.
							GraphABC_implementation______.GraphABC_implementation______.NotLockDrawing = false;
							PABCSystem.PABCSystem.Halt();
						}

			/// <summary>
			/// Returning true makes arrows, Tab and every other key reach KeyDown instead of moving
			/// focus.
			/// </summary>
			protected override bool IsInputKey(Keys keyData)
							{
								return (true);
							}

			/// <summary>
			/// Left empty so the background is not erased before OnPaint covers the whole area with
			/// the bitmap.
			/// </summary>
			protected override void OnPaintBackground(PaintEventArgs e)
				  {
				  }
  }
  
}

/*
 * Holds the GraphABC window state in static fields. InitForm builds a 640x480 form with a canvas
 * control and a hidden input panel. It creates a Graphics bound to the canvas handle and a
 * screen-sized off-screen bitmap filled white. InitForm0 runs InitForm, sets StartIsComplete, then
 * runs the message loop on the calling thread. Line input goes through the panel:
 * SetIOPanelVisible shows it and grows the form, and the Enter key or the button copies the text
 * plus a newline into readbuffer, hides the panel and resumes MainThread. ResizeHelper recreates
 * the canvas Graphics under a lock on canvas, keeping its transform and smoothing.
 */
using System;
using System.Numerics;
using System.Threading;
using PABCSystem;
using GraphABCHelper;

namespace GraphABC_implementation______
{
	///<summary>
	///GraphABC_implementation______ - библиотека простого начертания графических фигур. Основана на библиотеке GraphABC.
	///</summary>
	[HostAttribute]
	public class GraphABC_implementation______
	{
		/// <summary>
		/// Thread that called __InitModule; both input handlers call Resume on it once a line has
		/// been submitted.
		/// </summary>
		public static Thread MainThread;

        	/// <summary>
        	/// Holds the last submitted line with Environment.NewLine appended; it is empty until
        	/// the first submission.
        	/// </summary>
        	public static string readbuffer = "";       // Буфер считывания
		public static void	ChangeFormTitle(string s)
        	{
            		GraphABC.GraphABC.MainForm().Text = s;
        	}

		public static void ChangeFormClientSize(int w, int h)
        	{
        	    	GraphABC.GraphABC.MainForm().ClientSize = new System.Drawing.Size(w, h);
		    	// Rebuilds the cached graphics object from the canvas handle after the client size
		    	// changes.
		    	ResizeHelper();
        	}
        
		public static GraphABC.GraphABCWindow _Window = new GraphABC.GraphABCWindow();
		public static System.Windows.Forms.Form _MainForm;
		public static GraphABC.ABCControl _GraphABCControl;
		public static GraphABC.GraphABCPen _Pen = new GraphABC.GraphABCPen();
		public static GraphABC.GraphABCBrush _Brush = new GraphABC.GraphABCBrush();
		public static GraphABC.GraphABCFont _Font = new GraphABC.GraphABCFont();

	    /// <summary>
	    /// InitBMP sets this to the same Bitmap object as bitmap.
	    /// </summary>
	    public static System.Drawing.Bitmap __buffer;
        public static System.Drawing.Bitmap bitmap = null;
        public static System.Drawing.Graphics graphics = null;
        public static System.Drawing.Graphics bitmapGraphics = null;
        public static GraphABC.ABCControl canvas;
        public static System.Windows.Forms.TextBox inputBox;
        public static System.Windows.Forms.Panel IOPanel;
        public static System.Windows.Forms.Button EnterButton;

        public static System.Drawing.SolidBrush CurrentSolidBrush = null;
        public static System.Drawing.Drawing2D.HatchBrush CurrentHatchBrush = null;
        public static System.Drawing.Drawing2D.LinearGradientBrush CurrentGradientBrush = null;
        public static System.Drawing.SolidBrush PixelBrush = null;

        public static int x_coord;
        public static int y_coord;
        public static bool NotLockDrawing;
        public static bool StartIsComplete = false;
        public static Thread MainFormThread;
        /// <summary>
        /// Text output position, starting at (1,1); NextLine resets X to 1 and moves Y down one
        /// text line.
        /// </summary>
        public static System.Drawing.Point writecoords = new System.Drawing.Point(1, 1);
		public static System.Drawing.StringFormat stringFormat = null;


        public static void SetMaximizeBoxInternal(bool b)
        {
            GraphABC.GraphABC.MainForm().MaximizeBox = b;
        }

        public static void SetBorderStyleInternal(System.Windows.Forms.FormBorderStyle st)
        {
            GraphABC.GraphABC.MainForm().FormBorderStyle = st;
        }
        

        public static void ResizeHelper()
        {
            System.Threading.Monitor.Enter(canvas);    // Потенциально может быть Deadlock
            // Transform and smoothing mode are saved before Dispose, because a Graphics fresh from
            // FromHwnd starts with defaults and would otherwise lose them.
            System.Drawing.Drawing2D.SmoothingMode SM1 = graphics.SmoothingMode;
            System.Drawing.Drawing2D.Matrix M1 = graphics.Transform;
            graphics.Dispose();
            graphics = System.Drawing.Graphics.FromHwnd(canvas.Handle);
            graphics.Transform = M1;
            graphics.SmoothingMode = SM1;
            System.Threading.Monitor.Exit(canvas);
        }

        public static void ChangeFormPos(int l, int t)
        {
            GraphABC.GraphABC.MainForm().Left = l;
            GraphABC.GraphABC.MainForm().Top = t;
        }

		/// <summary>
		/// Only forwards to __InitModule.
		/// </summary>
		public static void StartModule()
		{
			__InitModule();
		}

		public static void __InitModule()
		{
			// Records the calling thread before GraphABC is initialised, so the input handlers can
			// resume this thread later.
			MainThread = Thread.CurrentThread;
			GraphABC.GraphABC.InitGraphABC();
						
		} //END __InitModule
		
		public static void InitForm0()
                {
                    InitForm();
                    // StartIsComplete is set after InitForm has built everything and before
                    // Application.Run, which blocks this thread until the main form closes.
                    StartIsComplete = true;
                    
                    System.Windows.Forms.Application.Run(GraphABC.GraphABC.MainForm());
                }

        // Подготовительные действия - создание формы и панели ввода
		public static void InitForm()
                {
					// The helper's default text brush and line pen are both black.
					GraphABCHelper.GraphABCHelper._CurrentTextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
					GraphABCHelper.GraphABCHelper._ColorLinePen = new System.Drawing.Pen(System.Drawing.Color.Black);

                    // The canvas and the form's client area are both 640x480.
                    canvas = new GraphABC.ABCControl(640,480);

                    _MainForm = new System.Windows.Forms.Form();
                    _MainForm.Text = "GraphABC.NET";
                    _MainForm.ClientSize = new System.Drawing.Size(640, 480);
                    _MainForm.BackColor = System.Drawing.Color.White;
                    _MainForm.Controls.Add(canvas);
                    _MainForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    // Closing the form is routed to the canvas's OnClosing handler.
                    _MainForm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(canvas.OnClosing);
                    
                    IOPanel = new System.Windows.Forms.Panel();
                    IOPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
                    inputBox = new System.Windows.Forms.TextBox();
                    inputBox.Dock = System.Windows.Forms.DockStyle.Fill;
                    inputBox.Top = 480;
                    EnterButton = new System.Windows.Forms.Button();
                    EnterButton.Text = "Ввести";
                    EnterButton.Dock = System.Windows.Forms.DockStyle.Right;
                    EnterButton.Click += new EventHandler(EnterButtonClick);
                    
                    // The panel starts hidden, and its height equals the text box height.
                    // SetIOPanelVisible adds that same amount to the form height and
                    // SetIOPanelInVisible subtracts it.
                    IOPanel.Visible = false;
                    IOPanel.Size = new System.Drawing.Size(640,inputBox.Height);

                    IOPanel.Controls.Add(inputBox);
                    IOPanel.Controls.Add(EnterButton);
                    
                    // KeyPreview lets the form see key presses before the focused control, so
                    // ReadlnTextBoxKeyDown receives a Return typed into inputBox.
                    _MainForm.KeyPreview = true;
                    _MainForm.KeyDown += new System.Windows.Forms.KeyEventHandler(ReadlnTextBoxKeyDown);
                    
                    _MainForm.Controls.Add(IOPanel);
                    
                    // graphics has to exist before InitBMP, which passes it to the Bitmap
                    // constructor to take its resolution.
                    graphics = System.Drawing.Graphics.FromHwnd(canvas.Handle);

                    // The off-screen bitmap is created last, once graphics is available.
                    InitBMP();
                    
                }
				
        public static void EnterButtonClick(object Sender, EventArgs e)
        {
            // Clicks while the panel is hidden are ignored, so readbuffer is not changed and
            // MainThread is not resumed.
            if (!IOPanel.Visible)
                return;
            readbuffer = inputBox.Text + Environment.NewLine;
            // Hiding goes through IOPanel.Invoke, so the panel and form are changed on the thread
            // that owns them.
            IOPanel.Invoke(new System.Windows.Forms.MethodInvoker(SetIOPanelInVisible));
            // Resumes the thread recorded in __InitModule only after readbuffer has been filled.
            MainThread.Resume();
        }
        
		public static void SetIOPanelInVisible()
        {
            IOPanel.Visible = false;
            // Focus returns to the canvas, and the form shrinks by the text box height that
            // SetIOPanelVisible added.
            GraphABC.GraphABC.MainForm().ActiveControl = canvas;
            GraphABC.GraphABC.MainForm().Height = GraphABC.GraphABC.MainForm().Height - inputBox.Height;
        }
        
		public static void ReadlnTextBoxKeyDown(Object Sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!IOPanel.Visible)
                return;
            // Only Return submits, following the same path as EnterButtonClick; other keys are
            // left alone.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                readbuffer = inputBox.Text + Environment.NewLine;
                IOPanel.Invoke(new System.Windows.Forms.MethodInvoker(SetIOPanelInVisible));
                MainThread.Resume();
            }
            
        }
		
        public static void InitBMP()
		{
        	// The bitmap is sized to the whole screen rather than the 640x480 window, so it covers
        	// the window at any size up to the screen.
        	int w = GraphABC.GraphABC.ScreenWidth();
            int h = GraphABC.GraphABC.ScreenHeight();
            bitmap = new System.Drawing.Bitmap(w, h, graphics);
            bitmapGraphics = System.Drawing.Graphics.FromImage(bitmap);
			
			__buffer = bitmap;
			// Filled white to match the form's white background.
			bitmapGraphics.FillRectangle(System.Drawing.Brushes.White,0,0,w,h);
		} // initbmp()

		public static void EmptyHook()
		{
		}
		
            // Переход на начало следующей строки
            public static void NextLine()
            {
                writecoords.X = 1;
                // For example, if TextHeight("a") is 16, Y moves from 1 to 16. Once Y exceeds the
                // window height it wraps back to 1, so text restarts at the top.
                writecoords.Y += GraphABC.GraphABC.TextHeight("a") - 1;
                if (writecoords.Y > GraphABC.GraphABC.Window().Height)
                    writecoords.Y = 1;
            }

        public static void SetIOPanelVisible()
        {
            // Clears the previous text, shows the panel, grows the form by the text box height and
            // focuses the text box for typing.
            inputBox.Text = "";
            IOPanel.Visible = true;

            GraphABC.GraphABC.MainForm().Height = GraphABC.GraphABC.MainForm().Height + inputBox.Height;
            GraphABC.GraphABC.MainForm().ActiveControl = inputBox;
        }
		
	
	
		public static bool firstcall = true;


    }

	public class HostAttribute : System.Attribute
	{
		public HostAttribute()
		{
		}
	}
}

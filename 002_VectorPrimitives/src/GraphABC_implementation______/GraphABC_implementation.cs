/*
 * Builds and runs the WinForms window that GraphABC draws on. InitForm creates a 640×480 canvas, a
 * hidden input panel with a text box and a button, a Graphics bound to the canvas handle, and a
 * white back bitmap the size of the screen. InitForm0 then runs the message loop, which occupies
 * its thread. For text input the panel is shown; Enter or the button copies the text and a newline
 * into readbuffer, hides the panel on the UI thread and resumes MainThread, which __InitModule
 * recorded. All state is public static fields shared by the UI thread and the main thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using GraphABC;
using PABCSystem;
using GraphABCHelper;

namespace GraphABC_implementation______
{
	[GraphABCProgram]
	public class GraphABC_implementation______
	{
		/// <summary>
		/// The thread that the input handlers resume after a line is entered.
		/// </summary>
		public static Thread MainThread;
		
		/// <summary>
		/// Set by the handlers to the entered text followed by Environment.NewLine.
		/// </summary>
		public static string readbuffer = "";
		
		public static GraphABC.GraphABCWindow _Window = new GraphABCWindow();
		
		public static Form _MainForm;
		
		public static ABCControl _GraphABCControl;
		
		public static GraphABCPen _Pen = new GraphABCPen();
		
		public static GraphABCBrush _Brush = new GraphABCBrush();
		
		public static GraphABCFont _Font = new GraphABCFont();
		
		/// <summary>
		/// After InitBMP, __buffer and BackBitmap reference the same bitmap.
		/// </summary>
		public static Bitmap __buffer;
		
		public static Bitmap BackBitmap;
		
		/// <summary>
		/// Bound to the canvas handle; ResizeHelper replaces it and keeps its transform and
		/// smoothing.
		/// </summary>
		public static System.Drawing.Graphics WindowGraphics;
		
		public static System.Drawing.Graphics BackGraphics;
		
		public static ABCControl Canvas;
		
		public static TextBox InputTextBox;
		
		public static Panel IOPanel;
		
		public static Button EnterButton;
		
		public static SolidBrush CurrentSolidBrush;
		
		public static HatchBrush CurrentHatchBrush;
		
		public static LinearGradientBrush CurrentGradientBrush;
		
		public static SolidBrush PixelBrush;
		
		public static int x_coord;
		
		public static int y_coord;
		
		public static bool NotLockDrawing = false;
		
		/// <summary>
		/// Set to true by InitForm0 just before the message loop starts.
		/// </summary>
		public static bool StartIsComplete = false;
		
		public static Thread MainFormThread;
		
		/// <summary>
		/// Text cursor for written output; it starts at (1,1) and NextLine moves it.
		/// </summary>
		public static Point writecoords = new Point(1,1);
		
		public static StringFormat TextFormat;
		
		public static bool firstcall = true;

		public static void SetMaximizeBoxInternal(bool b)
		{
			GraphABC.GraphABC.MainForm().MaximizeBox = b;
		}

		public static void SetBorderStyleInternal(FormBorderStyle st)
		{
			GraphABC.GraphABC.MainForm().FormBorderStyle = st;
		}

		public static void ChangeFormTitle(string s)
		{
			GraphABC.GraphABC.MainForm().Text = s;
		}

		/// <summary>
		/// After ClientSize changes, ResizeHelper rebuilds WindowGraphics from the canvas handle.
		/// </summary>
		public static void ChangeFormClientSize(int w, int h)
		{
			GraphABC.GraphABC.MainForm().ClientSize = new Size(w,h);
			ResizeHelper();
		}
		
		public static void ResizeHelper()
		{
			// The Canvas monitor is held across the dispose-and-replace, so any other holder of
			// that lock never sees the disposed Graphics.
			System.Threading.Monitor.Enter(Canvas);
			// Smoothing and transform are saved first because a Graphics newly created from a
			// handle starts with default settings.
			SmoothingMode s = WindowGraphics.SmoothingMode;
			Matrix m = WindowGraphics.Transform;
			WindowGraphics.Dispose();
			WindowGraphics = System.Drawing.Graphics.FromHwnd(Canvas.Handle);
			WindowGraphics.Transform = m;
			WindowGraphics.SmoothingMode = s;
			System.Threading.Monitor.Exit(Canvas);
		}

		public static void ChangeFormPos(int l, int t)
		{
			GraphABC.GraphABC.MainForm().Left = l;
			GraphABC.GraphABC.MainForm().Top = t;
		}
		
public static void Initialize()
{
	__InitModule();
}

		public static void __InitModule()
		{
			// This is the thread that EnterButtonClick and ReadlnTextBoxKeyDown later call Resume
			// on.
			MainThread = Thread.CurrentThread;
			GraphABC.GraphABC.InitGraphABC();
		}

		public static void InitForm0()
		{
			InitForm();
			// The flag is set before Application.Run, so it can be true while the form is not yet
			// shown.
			StartIsComplete = true;
			Application.Run(GraphABC.GraphABC.MainForm());
		}

		public static void InitForm()
		{
			GraphABCHelper.GraphABCHelper._CurrentTextBrush = new SolidBrush(Color.Black);
			GraphABCHelper.GraphABCHelper._ColorLinePen = new Pen(Color.Black);
			// The canvas size matches the 640×480 client size that is set below.
			Canvas = new ABCControl(640, 480);
			_MainForm = new Form();
			_MainForm.Text = "GraphABC.NET";
			_MainForm.ClientSize = new Size(640, 480);
			_MainForm.BackColor = Color.White;
			_MainForm.Controls.Add(Canvas);
			_MainForm.StartPosition = FormStartPosition.CenterScreen;
			// Closing the form is routed to the canvas handler.
			_MainForm.FormClosing += new FormClosingEventHandler(Canvas.OnClosing);
			IOPanel = new Panel();
			IOPanel.Dock = DockStyle.Bottom;
			InputTextBox = new TextBox();
			InputTextBox.Dock = DockStyle.Fill;
			InputTextBox.Top = 480;
			EnterButton = new Button();
			EnterButton.Text = "Ввести";
			EnterButton.Dock = DockStyle.Right;
			EnterButton.Click += new System.EventHandler(EnterButtonClick);
			IOPanel.Visible = false;
			// The panel height equals the text box height, and that is the amount by which
			// SetIOPanelVisible and SetIOPanelInVisible grow and shrink the form.
			IOPanel.Size = new Size(640, InputTextBox.Height);
			IOPanel.Controls.Add(InputTextBox);
			IOPanel.Controls.Add(EnterButton);
			// KeyPreview lets the form's KeyDown see Enter even while the text box has focus.
			_MainForm.KeyPreview = true;
			_MainForm.KeyDown += new KeyEventHandler(ReadlnTextBoxKeyDown);
			_MainForm.Controls.Add(IOPanel);
			// Created before InitBMP, because the back bitmap is built from this Graphics.
			WindowGraphics = System.Drawing.Graphics.FromHwnd(Canvas.Handle);
			InitBMP();
		}

		public static void EnterButtonClick(object Sender, EventArgs e)
		{
			// Clicks are ignored unless input is pending; the rest matches the Enter path in
			// ReadlnTextBoxKeyDown.
			if (IOPanel.Visible == false) return;
			readbuffer = InputTextBox.Text + Environment.NewLine;
			// Invoke runs the hide on the panel's UI thread and waits for it to finish before
			// MainThread is resumed.
			IOPanel.Invoke(new MethodInvoker(SetIOPanelInVisible));
			MainThread.Resume();
		}
		
		/// <summary>
		/// Undoes SetIOPanelVisible by hiding the panel, giving focus back to the canvas and
		/// shrinking the form by the text box height.
		/// </summary>
		public static void SetIOPanelInVisible()
		{
			IOPanel.Visible = false;
			GraphABC.GraphABC.MainForm().ActiveControl = Canvas;
			GraphABC.GraphABC.MainForm().Height -= InputTextBox.Height;
		}
		
		public static void ReadlnTextBoxKeyDown(object Sender, KeyEventArgs e)
		{
			// Only Enter pressed while the panel is shown completes input; this handler ignores
			// all other keys.
			if (IOPanel.Visible == false) return;
			if (e.KeyCode == Keys.Return)
			{
				readbuffer = InputTextBox.Text + Environment.NewLine;
				IOPanel.Invoke(new MethodInvoker(SetIOPanelInVisible));
				MainThread.Resume();
			}
		}

		/// <summary>
		/// Sized to the full screen rather than the window, so on a 1920×1080 screen the bitmap is
		/// 1920×1080 even for a 640×480 window, and it covers any window up to the screen size; it
		/// is then filled white.
		/// </summary>
		public static void InitBMP()
		{
			int width = GraphABC.GraphABC.ScreenWidth();
			int height = GraphABC.GraphABC.ScreenHeight();
			BackBitmap = new Bitmap(width,height,WindowGraphics);
			BackGraphics = System.Drawing.Graphics.FromImage(BackBitmap);
			__buffer = BackBitmap;
			BackGraphics.FillRectangle(Brushes.White,0,0,width,height);
		}
		
public static void DoNothing()
{
}

		/// <summary>
		/// Returns X to 1 and moves Y down by the height of "a" minus 1; with a text height of 16,
		/// Y goes 1 → 16 → 31. Once Y passes the window height it wraps to 1, so new text
		/// overwrites the top lines.
		/// </summary>
		public static void NextLine()
		{
			writecoords.X = 1;
			writecoords.Y += GraphABC.GraphABC.TextHeight("a") - 1;
			if (writecoords.Y > GraphABC.GraphABC.Window().Height)
			{
				writecoords.Y = 1;
			}
		}

		/// <summary>
		/// Clears the previous input, shows the panel, grows the form by the text box height and
		/// puts focus in the text box.
		/// </summary>
		public static void SetIOPanelVisible()
		{
			InputTextBox.Text = "";
			IOPanel.Visible = true;
			GraphABC.GraphABC.MainForm().Height += InputTextBox.Height;
			GraphABC.GraphABC.MainForm().ActiveControl = InputTextBox;
		}

	}

	public class GraphABCProgramAttribute : Attribute
	{
	}
}

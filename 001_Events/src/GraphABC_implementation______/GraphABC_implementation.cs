/*
 * Hosts the GraphABC window. Static fields hold the form, its drawing control, pen, brush and font
 * objects, an off-screen bitmap and a hidden text-input panel, and the methods below share all of
 * them. InitForm builds the form, the input panel and the bitmap, and InitForm0 then runs the
 * form's message loop on the calling thread. Typed input comes back through readbuffer: pressing
 * Enter or the button copies the text, hides the panel and resumes MainThread, which __InitModule
 * records. Client-area resizes go through ChangeFormClientSize so that FormGraphics is rebuilt for
 * the new window.
 */
using System;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using GraphABC;


namespace GraphABC_implementation______
	{
	[@GraphABCHostAttribute]
	public class GraphABC_implementation______
		{
		public static System.Threading.Thread MainThread;
		/// <summary>
		/// Each time input is confirmed, this receives the typed line plus a newline; it starts out
		/// empty.
		/// </summary>
		public static string readbuffer="";
		public static GraphABCWindow _Window=new GraphABCWindow();
		public static Form _MainForm;
		public static ABCControl _GraphABCControl;
		public static GraphABCPen _Pen=new GraphABCPen();
		public static GraphABCBrush _Brush=new GraphABCBrush();
		public static GraphABCFont _Font=new GraphABCFont();
		public static Bitmap __buffer;
		public static Bitmap ScreenBitmap;
		public static System.Drawing.Graphics FormGraphics;
		public static System.Drawing.Graphics BitmapGraphics;
		public static ABCControl MainControl;//графическое окно
		public static TextBox InputTextBox;
		public static Panel IOPanel;//привидением к панели можно скрывать и показывать одним махом - TextBox и кнопку
		public static Button EnterButton;
		public static SolidBrush CurrentSolidBrush;
		public static HatchBrush CurrentHatchBrush;
		public static LinearGradientBrush CurrentGradientBrush;
		//Для рисования пикселов
		public static SolidBrush PixelBrush;
		public static int x_coord=0;
		public static int y_coord=0;
		public static bool NotLockDrawing=false;
		public static System.Boolean StartIsComplete = false;
		
		//Потоки
		public static System.Threading.Thread MainFormThread;
		
		//Печать
		public static System.Drawing.Point writecoords=new Point(1,1);
		public static System.Drawing.StringFormat TextFormat;
	
		#region Вспомогательные

		public static bool firstcall=true;

		

		#endregion Вспомогательные
		
		#region Внутренние
		public static void SetMaximizeBoxInternal(System.Boolean b)
			{
			GraphABC.GraphABC.MainForm().MaximizeBox = b;
			}

		public static void SetBorderStyleInternal(System.Windows.Forms.FormBorderStyle st)
			{
			GraphABC.GraphABC.MainForm().FormBorderStyle = st;
			}

		public static void ChangeFormTitle(System.String s)
			{
			GraphABC.GraphABC.MainForm().Text = s;
			}

		/// <summary>
		/// After the client area changes, ResizeHelper replaces the window Graphics so that later
		/// drawing targets the resized window.
		/// </summary>
		public static void ChangeFormClientSize(System.Int32 w, System.Int32 h)
			{
			GraphABC.GraphABC.MainForm().ClientSize = new System.Drawing.Size(w, h);//размер графического окна
			ResizeHelper();
			}
		
		/// <summary>
		/// A Graphics object made from a window handle is rebuilt after a resize. The new one is
		/// created from MainControl's handle, and the transform and smoothing mode are copied
		/// across so drawing keeps its scale and antialiasing.
		/// </summary>
		public static void ResizeHelper()
			{
			// While this lock is held, other code that locks MainControl cannot reach FormGraphics
			// in the middle of the swap.
			System.Threading.Monitor.Enter(MainControl);
			try
			{
				// Both settings are read before Dispose, because the old object cannot be queried
				// once it is disposed.
				SmoothingMode m = FormGraphics.SmoothingMode;
			
				Matrix back = FormGraphics.Transform;
				FormGraphics.Dispose();
				FormGraphics = System.Drawing.Graphics.FromHwnd(MainControl.Handle);
				FormGraphics.Transform = back;
				FormGraphics.SmoothingMode = m;
			}
			finally { System.Threading.Monitor.Exit(MainControl); }
			}

		public static void ChangeFormPos(System.Int32 l, System.Int32 t)
			{
			GraphABC.GraphABC.MainForm().Left = l;
			GraphABC.GraphABC.MainForm().Top = t;
			}
		#endregion Внутренние
		#region Методы модуля

		/// <summary>
		/// Initialize only forwards to __InitModule.
		/// </summary>
		public static void Initialize()
			{
			__InitModule();
			}
		public static void __InitModule()
			{
				// The thread that runs initialization is recorded here so that the input handlers
				// can resume it later.
				MainThread = System.Threading.Thread.CurrentThread;
			GraphABC.GraphABC.InitGraphABC();
			}

		/// <summary>
		/// StartIsComplete is set after the form is built but before Application.Run, which blocks
		/// this thread until the form closes.
		/// </summary>
		public static void InitForm0()
			{InitForm();
			StartIsComplete=true;
			System.Windows.Forms.Application.Run(GraphABC.GraphABC.MainForm());
			}
		public static void InitForm()
			{
			GraphABCHelper.GraphABCHelper._CurrentTextBrush = new SolidBrush(Color.Black);
			GraphABCHelper.GraphABCHelper._ColorLinePen=new Pen(Color.Black);
			MainControl = new ABCControl(640, 480);
			_MainForm = new Form();
			_MainForm.Text = "GraphABC.NET";
			_MainForm.ClientSize = new System.Drawing.Size(640, 480);
			_MainForm.BackColor = System.Drawing.Color.White;
			_MainForm.Controls.Add(MainControl);
			_MainForm.StartPosition = FormStartPosition.CenterScreen;
			// Closing the form is routed to MainControl.OnClosing.
			_MainForm.FormClosing += MainControl.OnClosing;
			//IO panel
			IOPanel = new Panel();
			IOPanel.Dock = DockStyle.Bottom;
			InputTextBox = new TextBox();
			InputTextBox.Dock = DockStyle.Fill;
			InputTextBox.Top = 480;
			EnterButton = new Button();
			EnterButton.Text = "Ввести";
			EnterButton.Dock = DockStyle.Right;
			EnterButton.Click += new EventHandler(EnterButtonClick);
			// The panel starts hidden, and both input handlers ignore input while it stays hidden.
			IOPanel.Visible = false;
			// The panel is as tall as the text box, the same amount the form grows or shrinks by
			// when the panel is shown or hidden.
			IOPanel.Size = new Size(640, InputTextBox.Height);
			IOPanel.Controls.Add(InputTextBox);
			IOPanel.Controls.Add(EnterButton);
			// KeyPreview lets the form see Enter before the focused text box does, so
			// ReadlnTextBoxKeyDown can catch it.
			_MainForm.KeyPreview = true;
			_MainForm.KeyDown += new KeyEventHandler(ReadlnTextBoxKeyDown);
			_MainForm.Controls.Add(IOPanel);
			// FormGraphics must exist before InitBMP runs, because the bitmap is created from it.
			FormGraphics = System.Drawing.Graphics.FromHwnd(MainControl.Handle);
			InitBMP();
			}

		public static void EnterButtonClick(System.Object Sender, System.EventArgs e)
			{
			// Clicks while the panel is hidden are ignored, so a stray click cannot overwrite
			// readbuffer or resume MainThread.
			if (!IOPanel.Visible)
				return;
			readbuffer = InputTextBox.Text + Environment.NewLine;
			// Invoke runs the hiding on the thread that owns the panel, since WinForms controls
			// must be changed from their own thread.
			IOPanel.Invoke(new MethodInvoker(SetIOPanelInVisible));
			MainThread.Resume();
			}

		public static void SetIOPanelInVisible()
			{
			IOPanel.Visible = false;
			GraphABC.GraphABC.MainForm().ActiveControl = MainControl;
			GraphABC.GraphABC.MainForm().Height -= InputTextBox.Height;
			}

		public static void ReadlnTextBoxKeyDown(System.Object Sender, KeyEventArgs e)
			{
			// Only Return confirms the input; other keys fall through to the form unchanged.
			if (!IOPanel.Visible)
				return;
			if (e.KeyCode == Keys.Return)
				{
				//Запись значения в буфер
				readbuffer = InputTextBox.Text + Environment.NewLine;
				//Скроем панель ввода
				IOPanel.Invoke(new MethodInvoker(SetIOPanelInVisible));
				//Приводим нить ввода в рабочее состояние
				MainThread.Resume();
				}
			}

		public static void InitBMP()
			{
			// The bitmap covers the whole screen rather than the window, so enlarging the window
			// never goes past its edges. It starts filled with white, and __buffer refers to this
			// same bitmap.
			System.Int32 width = GraphABC.GraphABC.ScreenWidth();
			System.Int32 height = GraphABC.GraphABC.ScreenHeight();
			ScreenBitmap = new Bitmap(width, height, FormGraphics);
			BitmapGraphics = System.Drawing.Graphics.FromImage(ScreenBitmap);
			__buffer = GraphABC_implementation______.ScreenBitmap;
			BitmapGraphics.FillRectangle(Brushes.White, 0, 0, width, height);
			}

		public static void DoNothing()
			{
			}
		
		/// <summary>
		/// Moves the text cursor back to column 1 and down by the height of "a" minus one pixel,
		/// returning to row 1 once it passes the window height. With a text height of 16, Y goes 1,
		/// 16, 31 and so on.
		/// </summary>
		public static void NextLine()
			{
			writecoords.X=1;
		writecoords.Y=writecoords.Y+(GraphABC.GraphABC.TextHeight("a")-1);
			if (writecoords.Y>GraphABC.GraphABC.Window().Height) writecoords.Y=1;
			}
		
		
		 /// <summary>
		 /// Clears any old text, shows the panel, grows the form by the text box height and focuses
		 /// the box. SetIOPanelInVisible undoes each step, so the two calls must alternate to keep
		 /// the form height stable.
		 /// </summary>
		 public static void SetIOPanelVisible()
			{
			InputTextBox.Text = "";
			IOPanel.Visible = true;
			
			GraphABC.GraphABC.MainForm().Height += InputTextBox.Height;
			GraphABC.GraphABC.MainForm().ActiveControl = InputTextBox;
			}
		

		
		static GraphABC_implementation______()
			{
			}
		
		#endregion Методы модуля
		}

	public class GraphABCHostAttribute : System.Attribute
		{
		public GraphABCHostAttribute()
			{}
		}
	}

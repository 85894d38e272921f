/*
 * Builds and runs the Windows Forms window behind the graphics calls. The window is a form with a
 * drawing control and a hidden input panel at the bottom, a white back bitmap the size of the
 * screen, and a Graphics for the control. InitForm0 builds the form, sets StartIsComplete and runs
 * the message loop on the calling thread. For text input, the panel is shown; pressing Enter or
 * the button puts the text and a newline into readbuffer, hides the panel and resumes MainThread.
 * All state is kept in static fields, which the static constructor seeds with new window, pen,
 * brush and font objects and a write cursor at (1,1).
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GraphABC;

namespace GraphABC_implementation______
{
    [GraphABCMarker]
    public class GraphABC_implementation______ 
    {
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
        /// MainGraphics is rebuilt from the control's handle once the client size has changed.
        /// </summary>
        public static void ChangeFormClientSize(int w, int h)
        {
            GraphABC.GraphABC.MainForm().ClientSize = new Size(w, h);
            ResizeHelper();
        }

        /// <summary>
        /// Under a lock on DrawingControl, swaps MainGraphics for a new Graphics on the control's
        /// handle. The old Transform and SmoothingMode are read before Dispose and reapplied, so
        /// coordinate mapping and antialiasing stay the same after the swap.
        /// </summary>
        public static void ResizeHelper()
        {
            Monitor.Enter(DrawingControl);
            var smoothing = MainGraphics.SmoothingMode;
            var transform = MainGraphics.Transform;
            MainGraphics.Dispose();
            MainGraphics = System.Drawing.Graphics.FromHwnd(DrawingControl.Handle);
            MainGraphics.Transform = transform;
            MainGraphics.SmoothingMode = smoothing;
            Monitor.Exit(DrawingControl);
        }

        public static void ChangeFormPos(int l, int t)
        {
            GraphABC.GraphABC.MainForm().Left = l;
            GraphABC.GraphABC.MainForm().Top = t;
        }

        /// <summary>
        /// Application.Run blocks until the main form closes, so StartIsComplete has to be set
        /// before it; set afterward, it would stay false while the window is open.
        /// </summary>
        public static void InitForm0()
        {
            InitForm();
            StartIsComplete = true;
            Application.Run(GraphABC.GraphABC.MainForm());
        }

        /// <summary>
        /// Creates the default black text brush and line pen, a 640×480 drawing control inside a
        /// form of the same client size, and a bottom-docked input panel that starts hidden.
        /// </summary>
        public static void InitForm()
        {
            GraphABCHelper.GraphABCHelper._CurrentTextBrush = new SolidBrush(Color.Black);
            GraphABCHelper.GraphABCHelper._ColorLinePen = new Pen(Color.Black);

            DrawingControl = new ABCControl(640, 480);

            _MainForm = new Form();
            _MainForm.Text = "GraphABC.NET";
            _MainForm.ClientSize = new Size(640, 480);
            _MainForm.BackColor = Color.White;
            _MainForm.Controls.Add(DrawingControl);
            _MainForm.StartPosition = FormStartPosition.CenterScreen;
            // Closing the form is routed through the drawing control's OnClosing handler.
            _MainForm.FormClosing += DrawingControl.OnClosing;

            IOPanel = new Panel();
            IOPanel.Dock = DockStyle.Bottom;

            InputBox = new TextBox();
            InputBox.Dock = DockStyle.Fill;
            InputBox.Top = 480;

            EnterButton = new Button();
            EnterButton.Text = "Ввести";
            EnterButton.Dock = DockStyle.Right;
            EnterButton.Click += EnterButtonClick;

            IOPanel.Visible = false;
            // The panel is exactly as tall as the text box, so showing or hiding it changes the
            // form height by InputBox.Height in each direction.
            IOPanel.Size = new Size(640, InputBox.Height);
            IOPanel.Controls.Add(InputBox);
            IOPanel.Controls.Add(EnterButton);

            // With KeyPreview on, the form's KeyDown sees Enter even while the text box has focus.
            _MainForm.KeyPreview = true;
            _MainForm.KeyDown += ReadlnTextBoxKeyDown;
            _MainForm.Controls.Add(IOPanel);

            // MainGraphics is created before InitBMP because the back bitmap takes its resolution
            // from it.
            MainGraphics = System.Drawing.Graphics.FromHwnd(DrawingControl.Handle);
            InitBMP();
        }

        /// <summary>
        /// Does nothing while the panel is hidden. Otherwise it stores the typed text with a
        /// newline, hides the panel through Invoke on the panel's thread, and resumes MainThread.
        /// </summary>
        public static void EnterButtonClick(object Sender, EventArgs e)
        {
            if (IOPanel.Visible)
            {
                readbuffer = InputBox.Text + Environment.NewLine;
                IOPanel.Invoke(new MethodInvoker(SetIOPanelInVisible));
                MainThread.Resume();
            }
        }

        /// <summary>
        /// Reverses SetIOPanelVisible: it hides the panel, gives focus back to the drawing control
        /// and shrinks the form by the height that was added.
        /// </summary>
        public static void SetIOPanelInVisible()
        {
            IOPanel.Visible = false;
            GraphABC.GraphABC.MainForm().ActiveControl = DrawingControl;
            GraphABC.GraphABC.MainForm().Height -= InputBox.Height;
        }

        /// <summary>
        /// Same steps as the button click, taken only for the Return key and only while the panel
        /// is visible.
        /// </summary>
        public static void ReadlnTextBoxKeyDown(object Sender, KeyEventArgs e)
        {
            if (IOPanel.Visible && e.KeyCode == Keys.Return)
            {
                readbuffer = InputBox.Text + Environment.NewLine;
                IOPanel.Invoke(new MethodInvoker(SetIOPanelInVisible));
                MainThread.Resume();
            }
        }

        /// <summary>
        /// The back bitmap covers the whole screen, not just the window, and starts filled with
        /// white; __buffer refers to the same bitmap.
        /// </summary>
        public static void InitBMP()
        {
            int width = GraphABC.GraphABC.ScreenWidth();
            int height = GraphABC.GraphABC.ScreenHeight();
            BackBitmap = new Bitmap(width, height, MainGraphics);
            BackGraphics = System.Drawing.Graphics.FromImage(BackBitmap);
            __buffer = BackBitmap;
            BackGraphics.FillRectangle(Brushes.White, 0, 0, width, height);
        }

        /// <summary>
        /// Moves the cursor to X = 1 and advances Y by the height of "a" minus one; for example, a
        /// height of 16 takes Y from 1 to 16. Once Y passes the window height, it wraps back to 1.
        /// </summary>
        public static void NextLine()
        {
            writecoords.X = 1;
            writecoords.Y += GraphABC.GraphABC.TextHeight("a") - 1;
            if (writecoords.Y > GraphABC.GraphABC.Window().Height)
                writecoords.Y = 1;
        }

        /// <summary>
        /// Clears the box, shows the panel, grows the form by the text box height and puts focus in
        /// the box for typing.
        /// </summary>
        public static void SetIOPanelVisible()
        {
            InputBox.Text = "";
            IOPanel.Visible = true;
            GraphABC.GraphABC.MainForm().Height += InputBox.Height;
            GraphABC.GraphABC.MainForm().ActiveControl = InputBox;
        }

        /// <summary>
        /// Set by __InitModule to the thread that starts the library; the input handlers resume it
        /// after Enter.
        /// </summary>
        public static Thread MainThread;
        /// <summary>
        /// Holds the most recently entered line with a trailing newline; empty until input arrives.
        /// </summary>
        public static string readbuffer;
        public static GraphABCWindow _Window;
        public static Form _MainForm;
        public static ABCControl _GraphABCControl;
        public static GraphABCPen _Pen;
        public static GraphABCBrush _Brush;
        public static GraphABCFont _Font;
        public static Bitmap __buffer;
        public static Bitmap BackBitmap;
        public static System.Drawing.Graphics MainGraphics;
        public static System.Drawing.Graphics BackGraphics;
        public static ABCControl DrawingControl;
        public static TextBox InputBox;
        public static Panel IOPanel;
        public static Button EnterButton;
        public static SolidBrush CurrentSolidBrush;
        public static System.Drawing.Drawing2D.HatchBrush CurrentHatchBrush;
        public static System.Drawing.Drawing2D.LinearGradientBrush CurrentGradientBrush;
        public static SolidBrush PixelBrush;
        public static int x_coord;
        public static int y_coord;
        public static bool NotLockDrawing;
        public static bool StartIsComplete;
        public static Thread MainFormThread;
        /// <summary>
        /// Text cursor position in pixels; NextLine resets X to 1 and wraps Y back to 1 past the
        /// window bottom.
        /// </summary>
        public static Point writecoords;
        public static StringFormat TextFormat;
        public static bool firstcall;

        public static void RunModuleInit()
        {
            __InitModule();
        }

        /// <summary>
        /// The calling thread is recorded before InitGraphABC runs, so the input handlers later
        /// resume the thread that set the library up.
        /// </summary>
        public static void __InitModule()
        {
            MainThread = Thread.CurrentThread;
            GraphABC.GraphABC.InitGraphABC();
        }

        public static void DoNothing()
        {
        }

        static GraphABC_implementation______()
        {
            readbuffer = "";
            _Window = new GraphABCWindow();
            _Pen = new GraphABCPen();
            _Brush = new GraphABCBrush();
            _Font = new GraphABCFont();
            writecoords = new Point(1, 1);
            firstcall = true;
        }
    }

    public class GraphABCMarkerAttribute : Attribute
    {
    }
}

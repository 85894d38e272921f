/*
 * Holds the static state behind the GraphABC window and builds its form. InitForm creates the
 * drawing control, a hidden input panel with a text box and button, a Graphics for the control and
 * a white back bitmap; InitForm0 runs it and starts the message loop. Pressing Return or the
 * button while the panel shows puts the text plus a newline in readbuffer, hides the panel and
 * resumes MainThread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GraphABC_implementation______
{
    [GraphABCRuntime]
    public class GraphABC_implementation______
    {
        /// <summary>
        /// Captured by __InitModule; the Return and button handlers resume this thread.
        /// </summary>
        public static Thread MainThread;
        /// <summary>
        /// Last entered line with Environment.NewLine appended; empty until the first input.
        /// </summary>
        public static string readbuffer;
        public static GraphABC.GraphABCWindow _Window;
        public static Form _MainForm;
        public static GraphABC.ABCControl _GraphABCControl;
        public static GraphABC.GraphABCPen _Pen;
        public static GraphABC.GraphABCBrush _Brush;
        public static GraphABC.GraphABCFont _Font;
        public static Bitmap __buffer;
        public static Bitmap BackBitmap;
        public static System.Drawing.Graphics MainGraphics;
        public static System.Drawing.Graphics BackGraphics;
        public static GraphABC.ABCControl DrawControl;
        public static TextBox InputTextBox;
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
        /// Text cursor, starting at (1, 1); NextLine returns X to 1 and moves Y down.
        /// </summary>
        public static Point writecoords;
        public static StringFormat TextFormat;
        public static bool firstcall;

        /// <summary>
        /// Runs once before the class is first used, so the window, pen, brush and font objects
        /// exist before any member reads them.
        /// </summary>
        static GraphABC_implementation______()
        {
            readbuffer = "";
            _Window = new GraphABC.GraphABCWindow();
            _Pen = new GraphABC.GraphABCPen();
            _Brush = new GraphABC.GraphABCBrush();
            _Font = new GraphABC.GraphABCFont();
            writecoords = new Point(1, 1);
            firstcall = true;
        }

        public static void ChangeFormTitle(string s)
        {
            GraphABC.GraphABC.MainForm().Text = s;
        }

        public static void ChangeFormClientSize(int w, int h)
        {
            GraphABC.GraphABC.MainForm().ClientSize = new Size(w, h);
            ResizeHelper();
        }

        public static void ResizeHelper()
        {
            // Locking DrawControl keeps other code that locks the same control from drawing while
            // MainGraphics is swapped.
            Monitor.Enter(DrawControl);
            try
            {
                // Settings are read before Dispose and copied onto the new Graphics, because a
                // Graphics from FromHwnd starts with default settings.
                System.Drawing.Drawing2D.SmoothingMode smoothingMode = MainGraphics.SmoothingMode;
                System.Drawing.Drawing2D.Matrix transform = MainGraphics.Transform;
                MainGraphics.Dispose();
                MainGraphics = System.Drawing.Graphics.FromHwnd(DrawControl.Handle);
                MainGraphics.Transform = transform;
                MainGraphics.SmoothingMode = smoothingMode;
            }
            finally { Monitor.Exit(DrawControl); }
        }

        public static void ChangeFormPos(int l, int t)
        {
            GraphABC.GraphABC.MainForm().Left = l;
            GraphABC.GraphABC.MainForm().Top = t;
        }

        public static void InitializeGraphABC()
        {
            __InitModule();
        }

        public static void __InitModule()
        {
            MainThread = Thread.CurrentThread;
            GraphABC.GraphABC.InitGraphABC();
        }

        /// <summary>
        /// StartIsComplete is set before Application.Run because Run blocks this thread until the
        /// main form closes.
        /// </summary>
        public static void InitForm0()
        {
            InitForm();
            StartIsComplete = true;
            Application.Run(GraphABC.GraphABC.MainForm());
        }

        public static void InitForm()
        {
            GraphABCHelper.GraphABCHelper._CurrentTextBrush = new SolidBrush(Color.Black);
            GraphABCHelper.GraphABCHelper._ColorLinePen = new Pen(Color.Black);
            DrawControl = new GraphABC.ABCControl(640, 480);
            _MainForm = new Form();
            _MainForm.Text = "GraphABC.NET";
            _MainForm.ClientSize = new Size(640, 480);
            _MainForm.BackColor = Color.White;
            _MainForm.Controls.Add(DrawControl);
            _MainForm.StartPosition = FormStartPosition.CenterScreen;
            _MainForm.FormClosing += new FormClosingEventHandler(DrawControl.OnClosing);
            IOPanel = new Panel();
            IOPanel.Dock = DockStyle.Bottom;
            InputTextBox = new TextBox();
            InputTextBox.Dock = DockStyle.Fill;
            InputTextBox.Top = 480;
            EnterButton = new Button();
            EnterButton.Text = "Ввести";
            EnterButton.Dock = DockStyle.Right;
            EnterButton.Click += new EventHandler(EnterButtonClick);
            // The panel starts hidden; its height equals one text box, the amount
            // SetIOPanelVisible adds to the form height and SetIOPanelInVisible removes.
            IOPanel.Visible = false;
            IOPanel.Size = new Size(640, InputTextBox.Height);
            IOPanel.Controls.Add(InputTextBox);
            IOPanel.Controls.Add(EnterButton);
            // KeyPreview sends key presses to the form first, so ReadlnTextBoxKeyDown sees Return
            // while the text box has focus.
            _MainForm.KeyPreview = true;
            _MainForm.KeyDown += new KeyEventHandler(ReadlnTextBoxKeyDown);
            _MainForm.Controls.Add(IOPanel);
            // InitBMP builds the back bitmap from MainGraphics, so MainGraphics has to exist
            // first.
            MainGraphics = System.Drawing.Graphics.FromHwnd(DrawControl.Handle);
            InitBMP();
        }

        public static void EnterButtonClick(object Sender, EventArgs e)
        {
            if (IOPanel.Visible)
            {
                readbuffer = InputTextBox.Text + Environment.NewLine;
                // Invoke runs the hiding on the panel's thread and returns when it is done, so the
                // panel is gone before MainThread resumes.
                IOPanel.Invoke(new MethodInvoker(SetIOPanelInVisible));
                MainThread.Resume();
            }
        }

        public static void SetIOPanelInVisible()
        {
            IOPanel.Visible = false;
            GraphABC.GraphABC.MainForm().ActiveControl = DrawControl;
            GraphABC.GraphABC.MainForm().Height = GraphABC.GraphABC.MainForm().Height - InputTextBox.Height;
        }

        public static void ReadlnTextBoxKeyDown(object Sender, KeyEventArgs e)
        {
            // Same steps as EnterButtonClick; any other key, or Return while the panel is hidden,
            // does nothing.
            if (IOPanel.Visible && e.KeyCode == Keys.Return)
            {
                readbuffer = InputTextBox.Text + Environment.NewLine;
                IOPanel.Invoke(new MethodInvoker(SetIOPanelInVisible));
                MainThread.Resume();
            }
        }

        public static void InitBMP()
        {
            // The bitmap is screen-sized rather than window-sized, so any window that fits on
            // screen fits in it; it is then filled white.
            int width = GraphABC.GraphABC.ScreenWidth();
            int height = GraphABC.GraphABC.ScreenHeight();
            BackBitmap = new Bitmap(width, height, MainGraphics);
            BackGraphics = System.Drawing.Graphics.FromImage(BackBitmap);
            __buffer = BackBitmap;
            BackGraphics.FillRectangle(Brushes.White, 0, 0, width, height);
        }

        public static void EmptyAction()
        {
        }

        public static void SetMaximizeBoxInternal(bool b)
        {
            GraphABC.GraphABC.MainForm().MaximizeBox = b;
        }

        public static void SetBorderStyleInternal(FormBorderStyle st)
        {
            GraphABC.GraphABC.MainForm().FormBorderStyle = st;
        }

        public static void NextLine()
        {
            writecoords.X = 1;
            // Y moves down by the height of "a" minus 1 and wraps to 1 once it passes the window
            // height: with height 16 and window 480, Y goes 1, 16, 31, … 466, and the next value,
            // 481, wraps to 1.
            writecoords.Y = writecoords.Y + (GraphABC.GraphABC.TextHeight("a") - 1);
            if (writecoords.Y > GraphABC.GraphABC.Window().Height)
            {
                writecoords.Y = 1;
            }
        }

        public static void SetIOPanelVisible()
        {
            // Clears old text, grows the form by one text box height (undone in
            // SetIOPanelInVisible) and puts focus in the box.
            InputTextBox.Text = "";
            IOPanel.Visible = true;
            GraphABC.GraphABC.MainForm().Height = GraphABC.GraphABC.MainForm().Height + InputTextBox.Height;
            GraphABC.GraphABC.MainForm().ActiveControl = InputTextBox;
        }
    }

    public class GraphABCRuntimeAttribute : Attribute
    {
    }
}

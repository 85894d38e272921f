using Graphics;
using System.Drawing;
using System.Text;
using TextWriter;

namespace TextWriter
{
    /// <summary>
    /// Предоставляет средства для вывода текстовых данных на графическое окно
    /// </summary>
    public abstract class TWriter
    {   
        public void InitializeWriter()
        {
        }

        public TWriter()
        {
            InitializeWriter();
        }

        /// <summary>
        /// Цвет текста, выводимый на графическое окно
        /// </summary>
        public static Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }

        internal static Color _textColor;

        /// <summary>
        /// Строка в графическом окне
        /// </summary>
        internal static StringBuilder _allText;


        /// <summary>
        /// Выводит накопленный текст в графическое окно
        /// </summary>
        internal static void Refresh()
        {
            // The color is applied before output. All the collected text is written as one string
            // from {0,0}, so each refresh starts again at the top-left.
            Graphics.Graphics.SetFontColor(_textColor);

            GraphABC.GraphABC.TextOut(0, 0, _allText.ToString());
        }

        static TWriter()
        {
            // The static constructor sets an empty buffer and black text before any member is
            // used.
            _allText = new StringBuilder();
            TextColor = Color.Black;
        }
    }
}

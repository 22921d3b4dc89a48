// Stand-in for Small Basic's library: the members the program calls, with its graphics window in Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        internal string text;
        internal double number;
        public static implicit operator Primitive(string text) => new Primitive { text = text };
        public static implicit operator Primitive(double number) => new Primitive { number = number };
        /// <summary>
        /// Adding uses only the numeric parts, so two text values give 0 here, whereas Small Basic
        /// would join them.
        /// </summary>
        public static Primitive operator +(Primitive left, Primitive right) => left.number + right.number;
        public static Primitive operator /(Primitive left, Primitive right) => left.number / right.number;
        public static Primitive operator <=(Primitive left, Primitive right) => (left.number <= right.number).ToString();
        public static Primitive operator >=(Primitive left, Primitive right) => (left.number >= right.number).ToString();
        public static Primitive operator ==(Primitive left, Primitive right) => (left.number == right.number).ToString();
        public static Primitive operator !=(Primitive left, Primitive right) => (left.number != right.number).ToString();
        public static bool ConvertToBoolean(Primitive value) => value.text == "True";
    }

    public static class Math {
        static Random random = new Random();
        public static Primitive GetRandomNumber(Primitive max) => random.Next(1, (int)max.number + 1);
    }

    public static class Turtle {
        /// <summary>
        /// The value is only stored here; in Small Basic setting it changes how fast the turtle
        /// moves.
        /// </summary>
        public static Primitive Speed { get; set; }
    }

    public static class GraphicsWindow {
        internal static Bitmap canvas = new Bitmap(1024, 1024);
        static GraphicsWindow() {
            new System.Threading.Thread(() => {
                var form = new Form { ClientSize = canvas.Size };
                form.Paint += (sender, e) => { lock (canvas) e.Graphics.DrawImage(canvas, 0, 0); };
                form.FormClosed += (sender, e) => Environment.Exit(0);
                new Timer { Interval = 100, Enabled = true }.Tick += (sender, e) => form.Invalidate();
                Application.Run(form);
            }).Start();
        }
        /// <summary>
        /// No getter here, unlike Small Basic, where the background color can also be read.
        /// </summary>
        public static Primitive BackgroundColor {
            set { lock (canvas) using (var graphics = Graphics.FromImage(canvas)) graphics.Clear(ColorTranslator.FromHtml(value.text)); }
        }
        public static void SetPixel(Primitive x, Primitive y, Primitive color) {
            lock (canvas) canvas.SetPixel((int)x.number, (int)y.number, ColorTranslator.FromHtml(color.text));
        }
    }

    public static class TextWindow {
        // This program never shows a text window, so there is nothing to pause for.
        public static void PauseIfVisible() {
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        // The graphics window's thread keeps the program running until the window is closed.
        public static void BeginProgram() {
        }
        public static void EndProgram() {
        }
    }
}

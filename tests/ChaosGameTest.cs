/*
 * Starts the drawing program on a background thread and gives it thirty seconds to draw. It then
 * reads five canvas pixels under the canvas lock and reports pass or fail through the exit code.
 */
using System;
using System.Drawing;
using System.Threading;
using Microsoft.SmallBasic.Library;

internal static class ChaosGameTest {
    /// <summary>
    /// Compares ARGB values, because Color equality also compares names.
    /// </summary>
    static bool Is(int x, int y, Color color) => GraphicsWindow.canvas.GetPixel(x, y).ToArgb() == color.ToArgb();

    static void Main() {
        new Thread(_SmallBasicProgram._Main) { IsBackground = true }.Start();
        Thread.Sleep(30000);
        bool passed;
        lock (GraphicsWindow.canvas) {
            passed = Is(90, 514, Color.Red) && Is(515, 999, Color.Red) && Is(330, 514, Color.Red)
                && Is(393, 677, Color.Black) && Is(271, 353, Color.Black);
        }
        Console.WriteLine(passed ? "1 passed, 0 failed" : "0 passed, 1 failed");
        Environment.Exit(passed ? 0 : 1);
    }
}

/// <summary>
/// Plots a chaos-game fractal in red on a black graphics window. Starting from (100, 100), each
/// pass picks one of three fixed corners at random, moves the current point halfway toward it and
/// sets that pixel. The corners are (150, 30), (30, 1000) and (1000, 1000), so the points build up
/// a Sierpinski-style triangle.
/// </summary>
internal sealed class _SmallBasicProgram {
    /// <summary>
    /// Holds the current point, which carries over between loop passes so each move starts from the
    /// last pixel drawn.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive x;
    private static Microsoft.SmallBasic.Library.Primitive y;
    private static Microsoft.SmallBasic.Library.Primitive i;
    private static Microsoft.SmallBasic.Library.Primitive r;
    private static Microsoft.SmallBasic.Library.Primitive ux;
    private static Microsoft.SmallBasic.Library.Primitive uy;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Black";
        x = (Microsoft.SmallBasic.Library.Primitive)100d;
        y = (Microsoft.SmallBasic.Library.Primitive)100d;
        Microsoft.SmallBasic.Library.Turtle.Speed = (Microsoft.SmallBasic.Library.Primitive)10d;
        i = (Microsoft.SmallBasic.Library.Primitive)1d;
        while (true) {
            // Since i runs from 1 to 100000000 inclusive, exactly 100,000,000 pixels are set.
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= (Microsoft.SmallBasic.Library.Primitive)100000000d))) {
                break;
            }
            // GetRandomNumber(3) gives 1, 2 or 3, and a result of 3 keeps the default corner (150,
            // 30) set below.
            r = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)3d);
            ux = (Microsoft.SmallBasic.Library.Primitive)150d;
            uy = (Microsoft.SmallBasic.Library.Primitive)30d;
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r == (Microsoft.SmallBasic.Library.Primitive)1d)) {
                ux = (Microsoft.SmallBasic.Library.Primitive)30d;
                uy = (Microsoft.SmallBasic.Library.Primitive)1000d;
            }
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(r == (Microsoft.SmallBasic.Library.Primitive)2d)) {
                ux = (Microsoft.SmallBasic.Library.Primitive)1000d;
                uy = (Microsoft.SmallBasic.Library.Primitive)1000d;
            }
            // For example, from (100, 100) with r = 1 the new point is ((100 + 30) / 2, (100 +
            // 1000) / 2) = (65, 550).
            x = (x + ux) / (Microsoft.SmallBasic.Library.Primitive)2d;
            y = (y + uy) / (Microsoft.SmallBasic.Library.Primitive)2d;
            Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel(x, y, (Microsoft.SmallBasic.Library.Primitive)"red");
            i += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    public _SmallBasicProgram() {
    }
}

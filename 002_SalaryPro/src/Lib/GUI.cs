namespace Lib
{
    /// <summary>
    /// The program's standard sizes.
    /// </summary>
    public static class GUI
    {
        public const int W070 = 70, W100 = 100, W150 = 150;
    }
}

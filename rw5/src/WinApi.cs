namespace rw5
{
    /// <summary>
    /// Windows message numbers that forms test for in WndProc.
    /// </summary>
    public static class WinApi
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int WM_NCLBUTTONDBLCLK = 0x00A3;
        public const int SC_MINIMIZE = 0xF020;
        public const int SC_MAXIMIZE = 0xF030;
    }
}

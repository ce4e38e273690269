/*
 * Thin static wrappers over Console for formatted output and changing the text colour.
 */
using System;

namespace LR.IO {
public static class StdOut {
    public static void Write(string format, params object[] args)
    {
        Console.Write(format, args);
    }

    public static void WriteLine(string format, params object[] args)
    {
        Console.WriteLine(format, args);
    }

    public static void SetForeground(ConsoleColor color)
    {
        Console.ForegroundColor = color;
    }

    /// <summary>
    /// Restores the console's default colours, undoing SetForeground.
    /// </summary>
    public static void SetColor()
    {
        Console.ResetColor();
    }
}
}

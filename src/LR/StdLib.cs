/*
 * Formats a long in base 2, 8, 10 or 16, the only bases Convert.ToString accepts.
 */
using System;

namespace LR {
public static class StdLib {
    public static string Format(long value, int radix)
    {
        return Convert.ToString(value, radix);
    }
}
}

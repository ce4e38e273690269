/*
 * Names characters for display, using short names for control codes and space.
 */
namespace LR.Text {
public static class AsciiUtil {
    // The names of codes 0 to 32.
    private static readonly string[] m_names = (
        "NUL SOH STX ETX EOT ENQ ACK BEL BS HT LF VT FF CR SO SI " +
        "DLE DC1 DC2 DC3 DC4 NAK SYN ETB CAN EM SUB ESC FS GS RS US SP").Split(' ');

    public static string NameOf(char c)
    {
        // Codes 0 to 32 index the names table directly, so '\n' (10) gives "LF" and ' ' gives
        // "SP".
        if (c <= ' ')
            return m_names[c];
        // Every other character, including non-ASCII ones, is returned as itself.
        return c == 127 ? "DEL" : c.ToString();
    }
}
}

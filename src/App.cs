/*
 * A command-line tool that prints a table of the 128 codes 0 to 127, showing each code's number
 * and its name from AsciiUtil. The constructor registers the base flags, AdjustCmdLineOptions
 * turns them into m_optBase, and the Main override draws the grid, with each cell's number
 * formatted in that base.
 */
using System;
using LR;
using LR.App;
using LR.IO;
using LR.Text;
using LR.Xml;

namespace Shell.NET.Ascii {
public class App : CmdLineApp {
    [STAThread]
    static void Main(string[] args)
    {
        CmdLineApp app = new App();

        // Enter's return value becomes the process exit code.
        Environment.Exit(app.Enter(args));
    }

    protected App()
    {

        AddCmdLineOption("base10", 'd', false, false,
            "true", "-d", "use base 10 for output."
        );

        AddCmdLineOption("base16", 'h', false, false,
            "false", "-h", "use base 16 for output."
        );

        AddCmdLineOption("base8", 'o', false, false,
            "false", "-o", "use base 8  for output."
        );
    }

    protected override string[] UsageLines {
        get {
            return new string[1] {
                "usage: Ascii [options]",
            };
        }
    }

    override protected bool AdjustCmdLineOptions()
    {
        if (!base.AdjustCmdLineOptions())
            return false;

        // If both -h and -o are given, -h wins; -d needs no test because 10 is the fallback.
        if (IsOptionSet('h'))
            m_optBase = 16;
        else if (IsOptionSet('o'))
            m_optBase = 8;
        else
            m_optBase = 10;

        return true;
    }

    protected override int Main()
    {
        Ascii();

        return 0;
    }

    private void Ascii()
    {
        // Sixteen rows of eight cells cover codes 0 to 127; row i, column j gives 8*i + j, e.g.
        // row 2, column 3 is 19.
        for (int i = 0; i < 16; ++i) {
            for (int j = 0; j < 8; ++j) {
                int  code = 8*i + j;
                StdOut.Write("|");
                StdOut.SetForeground(ConsoleColor.Green);
                StdOut.Write("{0}", GetCode(code));
                StdOut.SetForeground(ConsoleColor.Cyan);
                StdOut.Write(" {0}", GetChar(code));
                StdOut.SetColor();
            }
            StdOut.WriteLine("|");
        }
    }

    private string GetCode(int code)
    {
        // PadLeft only lengthens, never truncates; in base 10, code 7 becomes "007".
        return StdLib.Format(code, m_optBase).PadLeft(3, '0');
    }

    private string GetChar(int code)
    {
        return AsciiUtil.NameOf((char) code);
    }

    private int  m_optBase = 10;
}
}

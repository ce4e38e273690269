/*
 * Turns command-line arguments into flags that a subclass registers, then either runs the
 * subclass's Main or prints errors and help. A subclass must register its options with
 * AddCmdLineOption before Enter runs, since Enter matches each argument only against names already
 * in the table. A matched argument sets its option to "true", and an unmatched one is kept as
 * unknown. AdjustCmdLineOptions then chooses between Main and the usage output.
 */
using System;
using System.Collections.Generic;

namespace LR.App {
public abstract class CmdLineApp {
    public int Enter(string[] args)
    {
        foreach (string arg in args) {
            char shortName;
            // Only an exact "-x" or "--name" matches, and nothing reads a following value, so
            // "--out file" puts "file" in the unknown list.
            if (m_names.TryGetValue(arg, out shortName))
                m_values[shortName] = "true";
            else
                m_unknown.Add(arg);
        }

        if (AdjustCmdLineOptions())
            return Main();

        // This runs when AdjustCmdLineOptions returns false. By default that happens when any
        // argument was unknown, and Enter then returns 1.
        foreach (string arg in m_unknown)
            Console.Error.WriteLine("unknown option: {0}", arg);
        foreach (string line in UsageLines)
            Console.Error.WriteLine(line);
        foreach (string line in m_help)
            Console.Error.WriteLine(line);
        return 1;
    }

    protected void AddCmdLineOption(string name, char shortName, bool required, bool hasValue,
        string defaultValue, string syntax, string description)
    {
        m_names["-" + shortName] = shortName;
        m_names["--" + name] = shortName;
        m_values[shortName] = defaultValue;
        // The syntax text is left-aligned in five columns, so "-v" with "verbose" gives "  -v
        // verbose".
        m_help.Add(string.Format("  {0,-5}{1}", syntax, description));
    }

    protected bool IsOptionSet(char shortName)
    {
        // An option that was never registered throws KeyNotFoundException.
        return m_values[shortName] == "true";
    }

    protected virtual bool AdjustCmdLineOptions()
    {
        return m_unknown.Count == 0;
    }

    protected abstract string[] UsageLines { get; }

    protected abstract int Main();

    private Dictionary<string, char> m_names = new Dictionary<string, char>();
    private Dictionary<char, string> m_values = new Dictionary<char, string>();
    private List<string> m_help = new List<string>();
    private List<string> m_unknown = new List<string>();
}
}

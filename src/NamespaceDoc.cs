/*
 * Holds an empty class in the Shell.NET.Ascii namespace.
 */
namespace Shell.NET.Ascii
{
	class NamespaceDoc
	{
	}
}

/*
 * Declares only an empty internal class inside the Business.Printing namespace.
 */
namespace Business.Printing
{
    internal static class NamespaceDoc { }
}

/*
 * Looks up strings by index in a one-entry table; other indices throw.
 */
namespace Theming
{
    internal static class ThemeConstants
    {
        private static readonly string[] Values = { "Explorer" };

        internal static string GetValue(int index) => Values[index];
    }
}

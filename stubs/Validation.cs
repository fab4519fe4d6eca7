// Stand-in for the maker's Solribex.Validation: only the members the library calls.
using System.Runtime.CompilerServices;

namespace Solribex.Validation;

public static class Requires
{
    /// <summary>
    /// Throws <see cref="ArgumentNullException"/> naming the parameter when value is null.
    /// </summary>
    public static void NotNull<T>(T value, [CallerArgumentExpression(nameof(value))] string parameterName = null)
        where T : class
    {
        if (value is null)
        {
            throw new ArgumentNullException(parameterName);
        }
    }
}

// Stand-in for the maker's framework (namespace Solribex): only the members the library calls.
using System.Runtime.Serialization;

namespace Solribex;

/// <summary>
/// An <see cref="ICloneable"/> whose Clone returns the type itself.
/// </summary>
public interface Cloneable<out T> : ICloneable
{
    new T Clone();
}

/// <summary>
/// Typed reads and writes on <see cref="SerializationInfo"/>.
/// </summary>
public static class SerializationInfoExtensions
{
    public static void AddValue<T>(this SerializationInfo info, string name, T value)
        => info.AddValue(name, value, typeof(T));

    /// <summary>
    /// Reads the value stored under name; a stored null gives default(T).
    /// </summary>
    public static T GetValue<T>(this SerializationInfo info, string name)
        => info.GetValue(name, typeof(object)) is { } value ? (T)value : default;

    /// <summary>
    /// Reads the value stored under name and fails when it is missing or null.
    /// </summary>
    public static T GetNotNullValue<T>(this SerializationInfo info, string name)
        => info.GetValue(name, typeof(object)) is { } value
            ? (T)value
            : throw new SerializationException($"The value '{name}' is null.");
}

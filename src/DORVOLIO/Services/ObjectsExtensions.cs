/*
 * Looks up the PropertyInfo, not the value, of a named public property on an instance's runtime
 * type. It returns null when the instance is null, the name is null or empty, or no such property
 * exists.
 */
using System.Reflection;

namespace DORVOLIO.Services;

internal static class ObjectsExtensions
{
    public static object GetField<TItem>(this TItem instance, string propertyName)
    {
        return (instance != null) && !string.IsNullOrEmpty(propertyName)
            ? instance.GetType().GetProperty(propertyName)
            : null;
    }
}

/*
 * Reads an enum member's Display name via reflection.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace BlazorApp1;

public static class EnumHelper<T> where T : struct, Enum
{
    /// <summary>
    /// Null if the field or its Display attribute is absent.
    /// </summary>
    public static string? GetDisplayValue(T value) =>
        typeof(T).GetField(value.ToString())?.GetCustomAttribute<DisplayAttribute>()?.GetName();
}

using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reflection helpers for spotting List&lt;T&gt; properties.
/// </summary>
internal static class TypeChecks
{
    public static readonly Type ListType = typeof(List<>);
    public static readonly Type GenericListType = typeof(List<>);
    public static readonly Type DictionaryType = typeof(IList);
    public static readonly Type SetType = typeof(IList<>);

    /// <summary>
    /// Only a closed List&lt;T&gt; matches. IList&lt;T&gt;, arrays and subclasses of List&lt;T&gt;
    /// return false.
    /// </summary>
    public static bool IsGenericListType(Type propertyType)
    {
        if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == GenericListType)
        {
            return true;
        }
        return false;
    }
}

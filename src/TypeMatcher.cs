/*
 * Decides whether two Types are the same shape. It peels off by-ref, pointer and array layers in
 * step and recurses on the element types, with arrays also needing the same rank. It then compares
 * generic types by their definitions, so List<int> matches List<string> and List<>.
 */
using System;

/// <summary>
/// 型一致判定クラス
/// </summary>
internal static class TypeMatcher
{
    /// <summary>
    /// ２つの型の一致比較
    /// </summary>
    /// <param name="thisType">この型</param>
    /// <param name="otherType">比較する型</param>
    /// <returns><paramref name="thisType"/> と <paramref name="otherType"/> がジェネリック型定義を含めて一致するならば真</returns>
    public static bool TypesMatch(Type thisType, Type otherType)
    {
        // Same reference, including both being null, counts as a match straight away.
        if (thisType == otherType)
            return true;

        if ((thisType == null) || (otherType == null))
            return false;

        if (thisType.IsByRef)
        {
            if (!otherType.IsByRef)
                return false;

            // For example, ref int against ref int recurses on int and int. A by-ref type never
            // matches a type that isn't by-ref.
            return TypesMatch(thisType.GetElementType(), otherType.GetElementType());
        }
        if (otherType.IsByRef)
            return false;

        if (thisType.IsPointer)
        {
            if (!otherType.IsPointer)
                return false;

            return TypesMatch(thisType.GetElementType(), otherType.GetElementType());
        }
        if (otherType.IsPointer)
            return false;

        if (thisType.IsArray)
        {
            if (!otherType.IsArray)
                return false;

            // Rank must agree: int[] (rank 1) does not match int[,] (rank 2), even with the same
            // element type.
            if (thisType.GetArrayRank() != otherType.GetArrayRank())
                return false;

            // For example, List<int>[] against List<string>[] recurses down to the generic step
            // and matches.
            return TypesMatch(thisType.GetElementType(), otherType.GetElementType());
        }
        if (otherType.IsArray)
            return false;

        // A constructed generic is reduced to its open definition, for example
        // Dictionary<int,string> to Dictionary<,>. This is why type arguments are ignored.
        if (thisType.IsGenericType && !thisType.IsGenericTypeDefinition)
            thisType = thisType.GetGenericTypeDefinition();

        if (otherType.IsGenericType && !otherType.IsGenericTypeDefinition)
            otherType = otherType.GetGenericTypeDefinition();

        // After the reduction, only the same definition, or the same non-generic type, matches.
        if (thisType == otherType)
            return true;

        return false;
    }
}

/*
 * Takes apart and rebuilds reflection types built from array, by-ref and pointer layers.
 * GetTypeRankStack reads the layers from a Type, and ParseRankSuffixes reads them from trailing
 * "[]" and "*" in a type name. Both push one ChannelRef per layer, outermost first, with the kind
 * in Target and the array rank in Slot. ApplyTypeRanks pops entries until the stack is empty and
 * wraps a base type once per entry. For int*[], both readers push Array and then Pointer.
 */
using System;
using System.Reflection;

/// <summary>
/// 方法处理
/// </summary>
/// 
internal static class TypeRankHelper
{
    /// <summary>
    /// 获取本型
    /// </summary>
    /// <param name="type">类型</param>
    /// <returns></returns>
    public static Type UnderlyingElementType(Type type)
    {

        // Strips every by-ref, array and pointer layer recursively, so int[]& becomes int.
        if (type.IsByRef)
            return UnderlyingElementType(type.GetElementType());
        if (type.IsArray)
            return UnderlyingElementType(type.GetElementType());
        if (type.IsPointer)
            return UnderlyingElementType(type.GetElementType());
        return type;
    }

    /// <summary>
    /// 获取类型
    /// </summary>
    /// <param name="type">类型</param>
    /// <returns></returns>
    public static Type ElementTypeOrSelf(Type type)
    {
        // Strips at most one by-ref or pointer layer and leaves arrays whole: int& becomes int,
        // int[]& becomes int[], and int[] is returned unchanged.
        if (type.HasElementType && !type.IsArray)
            type = type.GetElementType();
        return type;
    }

    /// <summary>
    /// 解析类型
    /// </summary>
    /// <param name="type">类型</param>
    /// <returns></returns>
    public static ObjectStack<ChannelRef> GetTypeRankStack(Type type)
    {
        // Each pass records the current outer layer and steps to its element type, stopping at the
        // first type that is not an array, by-ref or pointer type. Multi-dimensional arrays keep
        // their rank through GetArrayRank.
        Type workingType = type;
        ObjectStack<ChannelRef> segs = new ObjectStack<ChannelRef>();

        while (true)
        {
            if (workingType.IsArray)
            {
                segs.Push(new ChannelRef() { Target = RankKind.Array, Slot = workingType.GetArrayRank() });
            }
            else if (workingType.IsByRef)
            {
                segs.Push(new ChannelRef() { Target = RankKind.ByRef });
            }
            else if (workingType.IsPointer)
            {
                segs.Push(new ChannelRef() { Target = RankKind.Pointer });
            }
            else
            {
                break;
            }

            workingType = workingType.GetElementType();
        }

        return segs;
    }

    /// <summary>
    /// 解析到堆栈
    /// </summary>
    /// <param name="chars">字符组</param>
    /// <returns></returns>
    public static ObjectStack<ChannelRef> ParseRankSuffixes(string chars)
    {
        // Only "[]" and "*" suffixes are recognized, so every array read here has rank 1. Text
        // such as "[,]" or "&" ends parsing and leaves that part unrecorded.
        string thisString = chars;
        ObjectStack<ChannelRef> segs = new ObjectStack<ChannelRef>();

        while (true)
        {
            // A trailing "[]" is recorded as a rank-1 Array and both characters are cut off,
            // so further levels are parsed on the next pass.
            if (thisString.EndsWith("[]", StringComparison.Ordinal))
            {
                segs.Push(new ChannelRef() { Target = RankKind.Array, Slot = 1 });
                thisString = thisString.Substring(0, thisString.Length - 2);
            }
            else if (thisString.EndsWith("*", StringComparison.Ordinal))
            {
                segs.Push(new ChannelRef() { Target = RankKind.Pointer });
                thisString = thisString.Substring(0, thisString.Length - 1);
            }
            else
            {
                break;
            }
        }

        return segs;
    }

    /// <summary>
    /// 产生类型
    /// </summary>
    /// <param name="type">类型</param>
    /// <param name="segs">规格</param>
    /// <returns></returns>
    public static Type ApplyTypeRanks(Type type, ObjectStack<ChannelRef> segs)
    {
        Type retType = type;

        while (segs.Count > 0)
        {
            ChannelRef seg = segs.Pop();

            switch (seg.Target)
            {
                case RankKind.Array:
                    // Rank 1 uses the parameterless MakeArrayType, because MakeArrayType(1) builds
                    // a variable-bound array type that is not the same as int[].
                    if (seg.Slot == 1)
                        retType = retType.MakeArrayType();
                    else
                        retType = retType.MakeArrayType(seg.Slot);
                    break;
                case RankKind.ByRef:
                    retType = retType.MakeByRefType();
                    break;
                case RankKind.Pointer:
                    retType = retType.MakePointerType();
                    break;
            }
        }

        return retType;
    }
}

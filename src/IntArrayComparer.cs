using System;

/// <summary>
/// Compares two Int32 arrays element by element.
/// </summary>
internal static class IntArrayComparer
{
    /// <summary>
    /// 比较两个Int32数组内容
    /// </summary>
    /// <param name="arr1"></param>
    /// <param name="arr2"></param>
    /// <returns></returns>
    public static bool ArrayEquals(Int32[] arr1, Int32[] arr2)
    {
        // The same reference, or both null, counts as equal.
        if (arr1 == arr2)
        {
            return true;
        }
        // Only one of the two is null at this point.
        if (arr1 == null || arr2 == null)
        {
            return false;
        }
        if (arr1.Length != arr2.Length)
        {
            return false;
        }
        for (int i = 0; i < arr1.Length; i++)
        {
            //如果有一个元素数据不相等，返回假
            if (arr1[i] != arr2[i])
            {
                return false;
            }
        }
        return true;
    }
}

/*
 * Sorts a list of digital contacts in place by insertion sort, using a comparison chosen by
 * PropertyName and a direction in SortBy. InsertionSort moves each element left past every
 * predecessor for which CompareProperties(predecessor, element) is negative, and returns the same
 * list object it was given. The ID case orders contacts by the first value SplitCallId extracts
 * from the caller id. The NAME case orders by name length and then by character code, and only
 * when SortBy is true. Any other property name compares as 0, which leaves the list unchanged.
 */
using System;
using System.Collections.Generic;

using TD930DT_Model;
using TD930DT_Resource;

/// <summary>
/// 지정통신 폼의 NS_DBT_DCONTACT hInstance를 정렬하는 기능을 제공.
/// </summary>
public sealed class ContactSorter2<T>
{
    /// <summary>
    /// Provides SplitCallId, which breaks a caller id into the values compared in the ID case.
    /// </summary>
    private readonly ContactManager2 MyController = new ContactManager2();

    private readonly CodeplugHelpers MyHelpers = new CodeplugHelpers();

    private IList<NS_DBT_DCONTACT> mList;

    private string mPropertyName;

    /// <summary>
    /// True means ascending; the two-argument constructor always sets it to true.
    /// </summary>
    private bool mSortBy;

    /// <summary>
    /// 초기화
    /// </summary>
    /// <param name="aList">List</param>
    /// <param name="aPropertyName">PropertyName</param>
    /// <param name="aSortBy">SortBy</param>
    public ContactSorter2(IList<NS_DBT_DCONTACT> aList, string aPropertyName, bool aSortBy)
    {
        this.List = aList;
        this.PropertyName = aPropertyName;
        this.SortBy = aSortBy;
    }

    /// <summary>
    /// 초기화 - 오름차순.
    /// </summary>
    /// <param name="aList">List</param>
    /// <param name="aPropertyName">PropertyName</param>
    public ContactSorter2(IList<NS_DBT_DCONTACT> aList, string aPropertyName)
    {
        this.List = aList;
        this.PropertyName = aPropertyName;

        // 오름차순
        this.SortBy = true;
    }

    /// <summary>
    /// 정렬 기준이 되는 IList
    /// </summary>
    public IList<NS_DBT_DCONTACT> List
    {
        get
        {
            return this.mList;
        }

        set
        {
            this.mList = value;
        }
    }

    /// <summary>
    /// 정렬 기준이 되는 field의 이름
    /// </summary>
    public string PropertyName
    {
        get
        {
            return this.mPropertyName;
        }

        set
        {
            this.mPropertyName = value;
        }
    }

    /// <summary>
    /// 오름차순, 내림차순 정렬 기준
    /// </summary>
    public bool SortBy
    {
        get
        {
            return this.mSortBy;
        }

        set
        {
            this.mSortBy = value;
        }
    }

    /// <summary>
    /// 오름차순, 내림차순 정렬을 진행
    /// </summary>
    /// <returns>정렬 기준에 빠른 순으로 정렬된 IList</returns>
    public IList<NS_DBT_DCONTACT> InsertionSort()
    {
        // An empty list is returned as is. A single-item list also comes back unchanged, because
        // the outer loop starts at index 1.
        if (this.List.Count == 0)
        {
            return this.List;
        }

        for (int firstIndex = 1; firstIndex < this.List.Count; firstIndex++)
        {
            // [HINT] 삽입 정렬
            NS_DBT_DCONTACT TempNS_DBT_DCONTACTHInstance = this.List[firstIndex];
            int secondIndex = firstIndex;

            // Shifts predecessors right while the comparison is negative. A zero result stops the
            // shift, so contacts with equal IDs keep their relative order.
            for (; secondIndex > 0 && CompareProperties(this.List[secondIndex - 1], TempNS_DBT_DCONTACTHInstance) < 0; secondIndex--)
            {
                this.List[secondIndex] = this.List[secondIndex - 1];
            }

            // Drops the held element into the gap. Example, ID ascending with first parts [5, 3]:
            // 3.CompareTo(5) is -1, so 5 moves to index 1 and 3 lands at index 0.
            this.List[secondIndex] = TempNS_DBT_DCONTACTHInstance;
        }

        return this.List;
    }

    private int CompareProperties(NS_DBT_DCONTACT aFirst, NS_DBT_DCONTACT aSecond)
    {
        string TempPropertyName = this.PropertyName;
        int TempRetValue = 0;

        switch (TempPropertyName)
        {
            case TAG.eDservice.ID:

                int firstFrequencyTypeGroupList = 0, secondFrequencyTypeGroupList = 0;
                int firstTypeGroupList = 0, secondTypeGroupList = 0;

                // Only the first out value from each split takes part in the comparison.
                this.MyController.SplitCallId(aFirst.ulCallerId, ref firstFrequencyTypeGroupList, ref firstTypeGroupList, false);
                this.MyController.SplitCallId(aSecond.ulCallerId, ref secondFrequencyTypeGroupList, ref secondTypeGroupList, false);
                // Ascending compares the later element against the earlier one, so a negative
                // result means the later one is smaller and must move left. Descending swaps the
                // operands.
                if (this.SortBy)
                {
                    TempRetValue = secondFrequencyTypeGroupList.CompareTo(firstFrequencyTypeGroupList);
                }
                else
                {
                    TempRetValue = firstFrequencyTypeGroupList.CompareTo(secondFrequencyTypeGroupList);
                }

                break;

            case TAG.eDservice.NAME:

                char[] TempCharArrayFirst = aFirst.strDContactName.ToCharArray();
                char[] TempCharArraySecond = aSecond.strDContactName.ToCharArray();

                TempRetValue = 0;

                // When SortBy is false the result stays 0 and names are not reordered. If either
                // name is empty, the loop does not run and the result is also 0.
                if (this.SortBy)
                {
                    int TempMinimumIndex = TempCharArrayFirst.Length > TempCharArraySecond.Length ? TempCharArraySecond.Length : TempCharArrayFirst.Length;

                    for (int Index = 0; Index < TempMinimumIndex; Index++)
                    {
                        // Traced over every branch, the result is -1 whenever the later name is
                        // shorter and 0 whenever it is longer. For equal lengths it is -1 if the
                        // earlier name has the greater character at the first difference, else 0.
                        // For example, "AB" before "C" gives -1, so "C" moves first; "B" before
                        // "A" gives -1; "A" before "AB" gives 0.
                        if (TempCharArrayFirst[Index] != TempCharArraySecond[Index])
                        {
                            if (TempCharArrayFirst[Index] > TempCharArraySecond[Index])
                            {
                                if (Index == TempMinimumIndex - 1)
                                {
                                    if (TempCharArrayFirst.Length < TempCharArraySecond.Length)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        TempRetValue = -1;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (TempCharArraySecond.Length > TempCharArrayFirst.Length)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        TempRetValue = -1;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                if (TempCharArrayFirst.Length <= TempCharArraySecond.Length)
                                {
                                    break;
                                }
                                else
                                {
                                    TempRetValue = -1;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Every compared character matched. A longer later name stays put,
                            // while an equal-length one returns -1, so identical names are shifted
                            // past each other.
                            if (Index == TempMinimumIndex - 1)
                            {
                                if (TempCharArraySecond.Length > TempCharArrayFirst.Length)
                                {
                                    TempRetValue = 0;
                                    break;
                                }
                                else
                                {
                                    TempRetValue = -1;
                                    break;
                                }
                            }
                        }
                    }
                }

                break;
            // Unknown property names compare as 0, so InsertionSort leaves the list in its
            // original order.
            default:
                break;
        }

        return TempRetValue;
    }
}

using System;
using System.Collections.Generic;
using BFDX_Common;
using System.Windows.Forms;
using System.Collections;
using TD930_Model;

/// <summary>
/// Insertion sort over digital contacts, done in place on List, by caller ID or by name. The type
/// parameter T0 is not used.
/// </summary>
public sealed class ContactSorter<T0>
{
    ContactManager contactManager = new ContactManager();
    CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    public ContactSorter(IList<DBT_DCONTACT> list, string pName, bool order)
    {
        this.List = list;
        this.PropertyName = pName;

        this.SortBy = order;
    }

    /// <summary>
    /// Defaults SortBy to true.
    /// </summary>
    public ContactSorter(IList<DBT_DCONTACT> list, string pName)
    {
        this.List = list;
        this.PropertyName = pName;
        SortBy = true;
    }

    /// <summary>
    /// 排序用的列表集合属性
    /// </summary>
    public IList<DBT_DCONTACT> List
    {
        get;
        set;
    }

    /// <summary>
    /// 要排序的属性名称
    /// </summary>
    public string PropertyName
    {
        get;
        set;
    }

    public bool SortBy
    {
        get;
        set;
    }


    /// <summary>
    /// 直接插入排序
    /// </summary>
    public IList<DBT_DCONTACT> SortContacts(bool p1, bool p2)
    {
        if (this.List.Count == 0)
        {
            return this.List;
        }

        for (int i = 1; i < this.List.Count; i++)
        {
            //待比较的值，从有序数列最后一个元素开始比较
            DBT_DCONTACT contact = this.List[i];

            int j;
            // Items shift right while the compare result is below 0. With the ulCallerId key and
            // SortBy true, y.CompareTo(x) < 0 gives ascending order; SortBy false gives descending
            // order.
            for (j = i; j > 0 && this.CompareContacts(List[j - 1], contact, p1, p2) < 0; j--)
            {
                this.List[j] = this.List[j - 1];
            }
            this.List[j] = contact;

        }
        return this.List;
    }

    /// <summary>
    /// ContactComparer
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    int CompareContacts(DBT_DCONTACT x, DBT_DCONTACT y, bool p1, bool p2)
    {
        int retu = 0;

        string lszPropertyName = this.PropertyName;
        switch (lszPropertyName)
        {
            case "ulCallerId":
                int i, li_Len, x_Parameter1, x_Parameter2, y_Parameter1, y_Parameter2;

                x_Parameter1 = 0;
                x_Parameter2 = 0;
                y_Parameter1 = 0;
                y_Parameter2 = 0;

                // Only the first decoded part is compared, so contacts that share it keep their
                // relative order.
                contactManager.DecodeCallerId(x.ulCallerId, ref x_Parameter1, ref x_Parameter2, p1, p2);
                contactManager.DecodeCallerId(y.ulCallerId, ref y_Parameter1, ref y_Parameter2, p1, p2);

                if (this.SortBy == true)
                {
                    retu = y_Parameter1.CompareTo(x_Parameter1);
                }
                else
                {
                    retu = x_Parameter1.CompareTo(y_Parameter1);
                }
                break;
            case "strName":
                #region 按字母高低排序

                // Name ordering applies only when SortBy is true; with false it returns 0 and does
                // not sort. A null strName throws here.
                char[] cx = x.strName.ToCharArray();
                char[] cy = y.strName.ToCharArray();

                retu = 0;

                if (this.SortBy == true)
                {
                    li_Len = cx.Length > cy.Length ? cy.Length : cx.Length;
                    for (i = 0; i < li_Len; i++)
                    {
                        if (cx[i] != cy[i])
                        {
                            if (cx[i] > cy[i])
                            {
                                // Shorter names break ties. For example, "AB" is placed before
                                // "ABC". If either name is empty the loop does not run and the
                                // result is 0.
                                if (i == (li_Len - 1))
                                {
                                    if (cx.Length < cy.Length)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        retu = -1;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (cy.Length > cx.Length)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        retu = -1;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                if (cx.Length <= cy.Length)
                                {
                                    break;
                                }
                                else
                                {
                                    retu = -1;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            if (i == (li_Len - 1))
                            {
                                if (cy.Length <= cx.Length)
                                {
                                    retu = -1;
                                    break;
                                }
                                else
                                {
                                    retu = 0;
                                    break;
                                }
                            }
                        }
                    }
                }
                #endregion
                break;


            default:
                break;
        }

        return retu;
    }
}

/*
 * Display record of one mail as EmailModule holds it; CompareTo orders mails newest first, so
 * List.Sort puts the largest date at the front.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public class EmailGrid : IComparable
{
    public long mailID;
    public string sender;
    public string title;
    public long date;
    public string contentStr;
    public int state;
    public bool isSelected;
    public List<String> keys = new List<String>();
    public List<AttachGrid> attachList;

    /// <summary>
    /// The cast throws InvalidCastException for anything that is not an EmailGrid. Equal dates
    /// return 0, so List.Sort, which is unstable, may leave such mails in either order.
    /// </summary>
    public int CompareTo(object obj)
    {
        EmailGrid eg = (EmailGrid)obj;

        if (this.date > eg.date)
        {
            return -1;
        }
        else if (this.date < eg.date)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }
}

/*
 * One mail attachment: an item amount and the template it belongs to, copied from a server goods
 * entry.
 */
using UnityEngine;

public class AttachGrid
{
    public long count;
    public int templateID;
}

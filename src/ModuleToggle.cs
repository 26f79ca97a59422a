/*
 * Plain data holder with two integer fields, both defaulting to zero.
 */
using UnityEngine;

public class ModuleToggle
{
    public int useMoudle =0; 
    public int UIOrToggle =0;
};

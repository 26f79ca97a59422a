/*
 * An Effect is a Unit that adds only a public parameterless constructor.
 */
using UnityEngine;

public class Effect : Unit
{
    public Effect() { }
}

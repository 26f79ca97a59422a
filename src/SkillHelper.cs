/*
 * Holds no state or behavior beyond a parameterless constructor.
 */
using UnityEngine;

public class SkillHelper
{
    public SkillHelper()
    {
    }
}

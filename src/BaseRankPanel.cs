/*
 * Base for rank panels: the public Initial runs OnInitial, a hook that subclasses override to send
 * their first request.
 */
using UnityEngine;
using UnityEngine.UI;

public class BaseRankPanel: BasePanel
{
    public BaseRankPanel(Transform parentTransform, string path)
		:base(parentTransform, path)
	{
		
	}

    public void Initial()
    {
        OnInitial();
    }

    protected virtual void OnInitial()
    {
    }
}

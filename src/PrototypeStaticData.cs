/*
 * Holds a type name and global ID, with an empty overridable load hook.
 */
using UnityEngine;
public class PrototypeStaticData
{
    public string mTypeName;
	public int mGlobalID;

	public PrototypeStaticData()
	{
	}

	 public virtual void OnLoadData(string path){
	 }
}

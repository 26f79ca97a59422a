/*
 * Holds a type, a name and a list of integers split from a property string by
 * Utilities.Params2List; a null split leaves the list empty, and a non-numeric entry makes
 * int.Parse throw.
 */
using System.Collections.Generic;
public class DisplayProperty
{
    public int type;
    public List<int> propertys = new List<int>();
    public string name;
    public DisplayProperty(int type, string name, string propertyStr)
    {
        this.type = type;
        this.name = name;
        List<string> propertyParam = Utilities.Params2List( propertyStr );
        if (propertyParam != null) 
        {
            for (int i = 0; i < propertyParam.Count; i++) 
            {
                propertys.Add( int.Parse( propertyParam[i] ) );    
            }
        }
    }

}

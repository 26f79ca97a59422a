using System.Xml;

/// <summary>
/// Base of every config-table record (*Prototype). PrototypeManager creates one per row element and
/// calls LoadData; subclasses read their attributes in OnLoadData after base.OnLoadData, which reads
/// the row id ("id" attribute) into mPid and the name and description keys into mName and mDes.
/// </summary>
public abstract class PrototypeData
{
    public int mPid;

    /// <summary>Language keys of the row's name and description ("name" and "des" attributes).</summary>
    public string mName;
    public string mDes;

    protected XmlNode mNodeData;

    public void LoadData(XmlNode node)
    {
        mNodeData = node;
        OnLoadData(node);
    }

    /// <summary>
    /// Streaming form: the element the reader stands on becomes one XmlNode (with its children when it
    /// has any) and is read like LoadData(XmlNode).
    /// </summary>
    public void LoadData(XmlTextReader reader)
    {
        XmlDocument doc = new XmlDocument();
        XmlNode node;
        if (reader.IsEmptyElement)
        {
            XmlElement element = doc.CreateElement(reader.Name);
            if (reader.MoveToFirstAttribute())
            {
                do
                {
                    element.SetAttribute(reader.Name, reader.Value);
                }
                while (reader.MoveToNextAttribute());
                reader.MoveToElement();
            }
            node = element;
        }
        else
        {
            node = doc.ReadNode(reader);
        }
        LoadData(node);
    }

    protected virtual void OnLoadData(XmlNode data)
    {
        Utilities.XmlParse(data, "id", ref mPid);
        Utilities.XmlParse(data, "name", ref mName);
        Utilities.XmlParse(data, "des", ref mDes);
    }
}

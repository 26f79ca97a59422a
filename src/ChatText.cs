/*
 * Turns a chat message's text into clickable rich text and handles clicks on the links it creates.
 * SetMessage stores the message entity and builds a display string. setMessage then walks each
 * bracketed span in order, matches it against the entity's content nodes or its sender node, and
 * wraps each match in an <a> tag whose index attribute points back at that node. On a link click,
 * OnClickHyperlinkInfo either passes the link to a custom callback or resolves the same index
 * against the stored entity. After each mesh rebuild, a vertex position from the first glyph quad
 * is reported to an optional listener.
 */
using Google.Protobuf.Collections;
using ProtoMessage;
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public class ChatText : RichText
{
    /// <summary>
    /// Captures the text between a '[' and the next ']'. Group 1 holds that inner text, which may
    /// be empty but cannot contain ']'.
    /// </summary>
    private static Regex bracketFormatReg = new Regex(@"\[([^\]]*?)\]");

    /// <summary>
    /// When set, this receives every link click in place of the built-in handling in
    /// OnClickHyperlinkInfo.
    /// </summary>
    public System.Action<ChatText, HyperlinkInfo> customOnClickHyperlinkInfoAction = null;
    /// <summary>
    /// Called after each mesh rebuild that has at least one glyph quad, with that quad's fourth
    /// vertex position in local space.
    /// </summary>
    public System.Action<Vector3> OnUpdateFirstCharLocalPosAction = null;

    /// <summary>
    /// Kept so that a clicked link's index resolves against the same node list and sender node that
    /// setMessage used when it assigned the index.
    /// </summary>
    private ChatMessageEntity messageEntity = null;
    /// <summary>
    /// Buffer that PopulateUIVertex fills on each mesh rebuild.
    /// </summary>
    private UIVertex vertex = new UIVertex();

    public void Awake()
    {
        base.Awake();
        this.AddOnClickHyperlinkInfo(OnClickHyperlinkInfo);
    }

    public ChatMessageEntity GetMessageEntity()
    {
        return this.messageEntity;
    }

    /// <summary>
    /// Index -1 means the sender link, and 0 or higher indexes ContentNodeList, as written by
    /// setMessage. Role-info nodes and the sender request player data. Card and PvP nodes show a
    /// text tip. Any other unlisted type is looked up as an item prototype and only logged when the
    /// lookup fails. Voice, system and ads nodes do nothing.
    /// </summary>
    private void OnClickHyperlinkInfo(HyperlinkInfo hyperlinkInfo)
    {
        // A custom callback fully replaces the default handling below, including the sender case.
        if (this.customOnClickHyperlinkInfoAction != null)
        {
            customOnClickHyperlinkInfoAction(this, hyperlinkInfo);
        }
        else if (this.messageEntity != null)
        {
            var nodeList = this.messageEntity.ContentNodeList;
            if (hyperlinkInfo.hyperlinkIndex >= 0 && hyperlinkInfo.hyperlinkIndex < nodeList.Count)
            {
                var node = nodeList[hyperlinkInfo.hyperlinkIndex];
                if (node.Type == (int)ContentNodeType.VOICE)
                {
                }
                else if (node.Type == (int)ContentNodeType.CHAT_ROLE_INFO)
                {
                    //玩家信息为请求别人的信息
                    var playerDataModule = ModuleManager.Instance.GetModule<PlayerDataModule>();
                    if (node.ChatRoleInfo != null)
                    {
                        playerDataModule.RequestPlayerData(node.ChatRoleInfo.RoleID);
                    }
                }
                else if (node.Type == (int)ContentNodeType.SYSTEM_CHAT_INFO)
                {
                }
                else if (node.Type == (int)ContentNodeType.CHAT_ADS_INFO)
                {
                }
                else if (node.Type == (int)ContentNodeType.CARD_INFO)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format("点击卡牌信息超链接！！ Card Id:{0}  Card Lv:{1}", node.CardInfo.Id, node.CardInfo.Lv));
                }
                else if (node.Type == (int)ContentNodeType.PVP_INFO)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format("点击pvp信息超链接！！Id:{0}", node.Id));
                }
                else
                {
                    //默认为物品
                    ItemPrototype pro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>((int)node.Id);
                    if (pro == null)
                    {
                        GameDebug.LogError(String.Format("！！！！！！没有找到id:{0}的物品信息！", node.Id));
                    }
                }
            }
            else if (hyperlinkInfo.hyperlinkIndex == -1)
            {
                // setMessage writes -1 for a bracket that matched the sender's role name.
                var node = this.messageEntity.senderContentNode;
                if (node != null)
                {
                    //玩家信息为请求别人的信息
                    var playerDataModule = ModuleManager.Instance.GetModule<PlayerDataModule>();
                    if (node.ChatRoleInfo != null)
                    {
                        playerDataModule.RequestPlayerData(node.ChatRoleInfo.RoleID);
                    }
                }
            }
            else
            {
                // Reached for indexes below -1 or past the end of the node list.
                GameDebug.LogError(String.Format("！！！！！！！！没有找到超链接信息 index:{0}", hyperlinkInfo.hyperlinkIndex));
            }
        }
    }
    /// <summary>
    /// Returns null when there is no entity or the index is outside the list. In that case
    /// setMessage can only match the bracket against the sender.
    /// </summary>
    private ContentNodeInfo getHyperlinkInfo(int index)
    {
        if (this.messageEntity != null)
        {
            var nodeList = this.messageEntity.ContentNodeList;
            if (index >= 0 && index < nodeList.Count)
            {
                return nodeList[index];
            }
        }
        return null;
    }
    private ContentNodeInfo getSenderHyperlinkInfo()
    {
        if (this.messageEntity != null)
        {
            return this.messageEntity.senderContentNode;
        }
        return null;
    }
    protected override void onAfterPopulateMesh(VertexHelper vh)
    {
        base.onAfterPopulateMesh(vh);
        this.OnAfterPopulateMeshCheckFirstCharPos(vh);
    }

    private void OnAfterPopulateMeshCheckFirstCharPos(VertexHelper vh)
    {
        if (this.cachedTextGenerator != null)
        {
            var characters = this.cachedTextGenerator.characters;
            // At least four vertices are needed because each glyph is drawn as a quad. Vertex 3 is
            // the fourth corner of the first quad written to the helper.
            if (characters != null && characters.Count > 0 && vh.currentVertCount >= 4)
            {
                vh.PopulateUIVertex(ref vertex, 3);
                if (this.OnUpdateFirstCharLocalPosAction != null)
                {
                    this.OnUpdateFirstCharLocalPosAction(vertex.position);
                }
            }
        }
    }

    /// <summary>
    /// Logs the entity's node count and the type and id of each node, all at error level.
    /// </summary>
    private void debugShowMessageEntity()
    {
        GameDebug.LogError("==================调试messageEntity超链接内容");
        if (this.messageEntity != null)
        {
            var nodeList = this.messageEntity.ContentNodeList;
            if (nodeList != null)
            {
                GameDebug.LogError(String.Format("================= ContentNodeList.Count:{0}", nodeList.Count));
                for (int i = 0; i < nodeList.Count; ++i)
                {
                    var node = nodeList[i];
                    GameDebug.LogError(String.Format("type:{0} id:{1}", node.Type, node.Id));
                }
            }
        }
    }

    /// <summary>
    /// Nodes are consumed in order, and index advances only on a node match. So the n-th
    /// node-matching bracket gets index n-1, and brackets that don't match stay plain text. For
    /// example, "A[Sword]B", where node 0 is an item named Sword, becomes A&lt;a href="item"
    /// color="" index="0"&gt;[Sword]&lt;/a&gt;B. The color is empty because items set no forced
    /// color.
    /// </summary>
    private void setMessage(string content)
    {
        int index = 0;
        int offset = 0;
        Match m = bracketFormatReg.Match(content, offset);
        while (m != null && m.Success)
        {
            bool bNodeMatch = false;//正常的hyperlink名称匹配
            bool bSenderMatch = false;
            bool bForceBlue = false;
            string forceColorStr = string.Empty;

            string itemName = m.Groups[1].Value;
            GameDebug.LogError(String.Format("收到的item名称：{0} index:{1} content{2}", itemName, index, content));
            var nodeInfo = this.getHyperlinkInfo(index);
            var senderNodeInfo = this.getSenderHyperlinkInfo();
            if (nodeInfo != null)
            {
                // The match rule differs by type. Role names and item prototype names must equal
                // the bracket text exactly. Card and PvP nodes match any bracket while CardInfo is
                // set. Voice and system nodes never match.
                if (nodeInfo.Type == (int)ContentNodeType.VOICE)
                {
                    //语音内容不需要判断名称
                }
                else if (nodeInfo.Type == (int)ContentNodeType.CHAT_ROLE_INFO)
                {
                    if (nodeInfo.ChatRoleInfo != null && itemName == nodeInfo.ChatRoleInfo.Name)
                    {
                        bNodeMatch = true;
                        forceColorStr = Utilities.GetCommonColor("blue");
                        bForceBlue = true;
                    }
                }
                else if (nodeInfo.Type == (int)ContentNodeType.SYSTEM_CHAT_INFO)
                {
                    
                }
                else if (nodeInfo.Type == (int)ContentNodeType.CARD_INFO)
                {
                    if (nodeInfo.CardInfo != null)
                    {
                        bNodeMatch = true;
                        forceColorStr = Utilities.GetCommonColor("green");
                    }
                }
                else if (nodeInfo.Type == (int)ContentNodeType.PVP_INFO)
                {
                    if (nodeInfo.CardInfo != null)
                    {
                        bNodeMatch = true;
                        forceColorStr = Utilities.GetCommonColor("green");
                    }
                }
                else
                {
                    ItemPrototype pro = ModuleManager.Instance.GetModule<ChatModule>().GetItemPrototypeForContentNodeInfo(nodeInfo);
                    if (pro != null)
                    {
                        if (pro.mName == itemName)
                        {
                            bNodeMatch = true;
                        }
                    }
                    else
                    {
                        GameDebug.LogError(String.Format("！！！！没有得到超链接中的物品信息！！itemName:{0} index:{1}",itemName,index));
                    }
                }
            }
            
            // This check runs after the node check, so the sender's blue overrides the node's
            // color. When both match, the link gets index -1, but the node index still advances.
            if (senderNodeInfo != null && senderNodeInfo.ChatRoleInfo != null && itemName == senderNodeInfo.ChatRoleInfo.Name)
            {
                bSenderMatch = true;
                forceColorStr = Utilities.GetCommonColor("blue");
                bForceBlue = true;
            }
            if (bNodeMatch || bSenderMatch)
            {
                // Forced-blue links (role and sender names) drop the brackets from the shown text,
                // and all other links keep them.
                string frm = "{0}<a href=\"item\" color=\"{1}\" index=\"{2}\">[{3}]</a>{4}";
                if (bForceBlue)
                {
                    frm = "{0}<a href=\"item\" color=\"{1}\" index=\"{2}\">{3}</a>{4}";
                }
                string prefix = content.Substring(0, m.Index);
                // Gets the inner text without the brackets: m.Index+1 skips the '[', and a length
                // of m.Length-2 drops both brackets, so "[Sword]" gives "Sword".
                string filterd = content.Substring(m.Index + 1, m.Length - 2);
                string suffix = content.Substring(m.Index + m.Length);
                int outIndex = index;
                if (bSenderMatch)
                {
                    outIndex = -1;
                }
                string newcontent = string.Format(frm, prefix, forceColorStr, outIndex, filterd, suffix);
                
                content = newcontent;
                // The search resumes at the start of the suffix, so the inserted tag and the
                // brackets kept inside it are not matched again.
                offset = newcontent.Length - suffix.Length;
                if (bNodeMatch)
                {
                    index += 1;
                }
                
            }
            else
            {
                // Moves the search start forward one character. An unmatched bracket is found
                // again until the start passes its '[', and then scanning continues beyond it.
                offset += 1;
                //加入到下次搜索的起点
            }

            m = bracketFormatReg.Match(content, offset);
        }

        this.onlyUseBasicExpression = true;
        this.text = content;
    }

    /// <summary>
    /// A null entity clears the stored entity and leaves the current text unchanged.
    /// </summary>
    public void SetMessage(ChatMessageEntity messageEntity, bool showSpeakerName = false, String startPrefix = null)
    {
        this.messageEntity = messageEntity;

        this.chatMessageEntity = messageEntity;
        if (messageEntity != null)
        {
            string prefix = string.Empty;
            string content = messageEntity.content;
            string speakerName = string.Empty;

            if (!string.IsNullOrEmpty(startPrefix))
            {
                prefix = startPrefix;//相当于将startPrefix认为是content显示的一部分，所以要求startPrefix中不能包含[]括号
            }

            if (showSpeakerName)
            {
                speakerName = messageEntity.name;
            }

            if (showSpeakerName)
            {
                // The speaker name is wrapped in brackets so that setMessage turns it into a
                // sender link when it equals the sender node's role name.
                setMessage(string.Format("{0}[{1}]:{2}", prefix, speakerName, content));
            }
            else
            {
                setMessage(string.Format("{0}{1}", prefix, content));
            }
        }
    }
}

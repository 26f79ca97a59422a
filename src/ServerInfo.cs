/// <summary>
/// One entry of the server catalogue. Every value is set through the constructor, and only Id stays
/// publicly settable. LoginData builds instances from the server-list reply and also uses one made
/// of zeros and empty strings as a default. GetStatus and GetRecommend turn the numeric codes into
/// display text.
/// </summary>
public class ServerInfo
{
    //绝对唯一ID
    public int Id { get; set; }
    //网关地址
    public string Url { get; private set; }
    //1.正常 2.顺畅 3.拥挤
    public int Status { get; private set; }
    //是否推荐
    public int Recommend { get; private set; }

    public int Hot { get; private set; }
    //服务器ID
    public int ServerID { get; private set; }
    //服务器名称
    public string ServerName { get; private set; }
    //服务器IP
    public string ServerIp { get; private set; }
    //服务器端口
    public string ServerPort { get; private set; }

    public ServerInfo(int id, string url, int status, int recommend, int hot, int serverID, string serverName, string serverIp, string serverPort)
    {
        this.Id = id;
        this.Url = url;
        this.Status = status;
        this.Recommend = recommend;
        this.Hot = hot;
        this.ServerID = serverID;
        this.ServerName = serverName;
        this.ServerIp = serverIp;
        this.ServerPort = serverPort;
    }

    /// <summary>
    /// Codes outside 0 to 3 fall back to the initial "关闭" text, the same text as code 0.
    /// </summary>
    public string GetStatus()
    {
        string statusStr = "关闭";
        switch (Status)
        {
            case 0:
                statusStr = "关闭";
                break;
            case 1:
                statusStr = "正常";
                break;
            case 2:
                statusStr = "顺畅";
                break;
            case 3:
                statusStr = "拥挤";
                break;

        }
        return statusStr;
    }

    /// <summary>
    /// Values other than 0 and 1 return the initial "关闭" text rather than either recommendation
    /// label.
    /// </summary>
    public string GetRecommend()
    {
        string recommendstr = "关闭";
        switch (Recommend)
        {
            case 0:
                recommendstr = "不推荐";
                break;
            case 1:
                recommendstr = "推荐";
                break;
        }

        return recommendstr;


    }
}

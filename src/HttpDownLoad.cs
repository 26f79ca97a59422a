/// <summary>
/// Downloads a URL into a file on a background thread, resuming from what is already on disk.
/// DownLoad creates savePath if needed and opens the file "test" there. It compares the file's
/// length with the Content-Length from a HEAD request in GetLength. If the file is shorter, it
/// seeks to the end, requests the range from that offset, and copies 1024-byte chunks while
/// progress = downloaded / total. If the file is not shorter and the length is non-negative,
/// progress is set to 1. Only when progress is exactly 1 is isDone set and callBack called, on the
/// worker thread. Close sets isStop, checked before each chunk is written.
/// </summary>
public class HttpDownLoad  {
    public float progress { get; private set; }
    public bool isDone { get; private set; }

    private bool isStop = false;

    private System.Threading.Thread thread = null;

    public HttpDownLoad()
    {
        
    }

    public void DownLoad(string url, string savePath, System.Action callBack)
    {
        isStop = false;
        thread = new System.Threading.Thread(() =>
        {
            if (!System.IO.Directory.Exists(savePath))
            {
                System.IO.Directory.CreateDirectory(savePath);
            }
            string fileName ="test";
            string tempFilePath = savePath + "/" + fileName; //下载中状态的文件保存路径
            System.IO.FileStream fs = new System.IO.FileStream(tempFilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
            try
            {
            //文件流的大小
            long downloadedLength = fs.Length;
            UnityEngine.Debug.Log(111);
            //获取下载文件的大小
            long totalLength = GetLength(url);
            UnityEngine.Debug.Log(222);
            if (downloadedLength < totalLength)
            {//判断文件是否下载完整
             //将流的位置设置到最后
                fs.Seek(downloadedLength, System.IO.SeekOrigin.Begin);
                //断点下载的核心部分，请求下载地址里面的某一部分数据

                System.Net.HttpWebRequest req = System.Net.WebRequest.Create(url) as System.Net.HttpWebRequest;
                //做断点的核心请求-----分段请求
                req.AddRange((int)downloadedLength);
                //下载获得的流
                System.IO.Stream stream = req.GetResponse().GetResponseStream();
                try
                {

                byte[] buffer = new byte[1024];
                int bytesRead = stream.Read(buffer, 0, buffer.Length);

                while (bytesRead > 0)
                {
                    if (isStop)
                        break;
                    //将数据写入文件
                    fs.Write(buffer, 0, bytesRead);
                    downloadedLength += bytesRead;
                    progress = (float)downloadedLength / (float)totalLength;
                    UnityEngine.Debug.Log(progress);
                    bytesRead = stream.Read(buffer, 0, buffer.Length);
                }
                }
                finally
                {
                stream.Close();
                stream.Dispose();
                }
            }
            else if (totalLength >= 0)
            {
                progress = 1;
            }
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
            finally
            {
            fs.Close();
            fs.Dispose();
            }

            if (progress == 1)
            {
                isDone = true;
                if (callBack != null)
                {
                    callBack();
                }
            }
            UnityEngine.Debug.Log(1111);
            
        });
        thread.IsBackground = true;
        thread.Start();
    }

    private long GetLength(string url)
    {
        UnityEngine.Debug.Log(url);
        //创建一个HTTP的连接
        System.Net.HttpWebRequest req = System.Net.WebRequest.Create(url) as System.Net.HttpWebRequest;
        //指定请求方式
        req.Method = "HEAD";
        //获得响应的对象
        using (System.Net.HttpWebResponse response = req.GetResponse() as System.Net.HttpWebResponse)
        {
            //长度
            return response.ContentLength;
        }
    }


    public void Close()
    {
        isStop = true;
    }
  
}

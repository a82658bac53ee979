using System;
using System.IO;

namespace PriteRix.Command
{
    /// <summary>
    /// 检查程序更新：比较本地 UpdateList.xml 与其 Url 所指的发布列表的 LastUpdateTime
    /// </summary>
    public class ReadUpdate
    {
        /// <summary>
        /// 发布的列表比本地的新时返回true；没有列表或取不到时返回false
        /// </summary>
        public bool IsUpdate()
        {
            try
            {
                XmlFiles localList = new XmlFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateList.xml"));
                string url = localList.GetNodeValue("//Url");
                DateTime localTime = DateTime.Parse(localList.GetNodeValue("//LastUpdateTime"));

                XmlFiles serverList = new XmlFiles(url);
                DateTime serverTime = DateTime.Parse(serverList.GetNodeValue("//LastUpdateTime"));

                return serverTime > localTime;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

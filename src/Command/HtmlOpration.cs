using System.Windows.Forms;

namespace PriteRix.Command
{
    /// <summary>
    /// 网页元素操作：从输入框取得用户名和密码
    /// </summary>
    public class HtmlOpration
    {
        /// <summary>
        /// 文本输入框的值，否则为空
        /// </summary>
        public string GetUserName(HtmlElement ele)
        {
            return GetInputValue(ele, "text");
        }

        /// <summary>
        /// 密码输入框的值，否则为空
        /// </summary>
        public string GetPassWord(HtmlElement ele)
        {
            return GetInputValue(ele, "password");
        }

        private string GetInputValue(HtmlElement ele, string inputType)
        {
            if (ele == null || ele.TagName.ToLower() != "input")
            {
                return "";
            }
            string type = ele.GetAttribute("type").ToLower();
            if (type == "")
            {
                type = "text";
            }
            return type == inputType ? ele.GetAttribute("value") : "";
        }
    }
}

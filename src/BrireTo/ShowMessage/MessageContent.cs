using System;

namespace BrireTo.ShowMessage
{
    /// <summary>
    /// 一条消息:标题,内容,日期
    /// </summary>
    public class MessageContent
    {
        public string Title;
        public string Content;
        public DateTime Date;

        public MessageContent(string Title, string Content, DateTime Date)
        {
            this.Title = Title;
            this.Content = Content;
            this.Date = Date;
        }
    }
}

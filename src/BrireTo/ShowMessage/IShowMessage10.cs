using System.Collections.Generic;

namespace BrireTo.ShowMessage
{
    /// <summary>
    /// 消息服务的接口
    /// </summary>
    public interface IShowMessage10
    {
        List<MessageContent> GetList(int ListId = -1);
        string GetContetn(int ContentId);
    }
}

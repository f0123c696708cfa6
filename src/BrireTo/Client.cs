using System;
using System.Net;
using System.Text;

namespace BrireTo
{
    public partial class Client
    {
        /// <summary>
        /// 向服务端发送信息并返回服务端的报文:无法连接时返回空字符串
        /// </summary>
        private string GetWebData(DataInfo UserInfo)
        {
            try
            {
                string VServices = Environment.GetEnvironmentVariable("MULTILANGGEN_SERVICES");
                using (WebClient VWebClient = new WebClient())
                {
                    VWebClient.Encoding = Encoding.UTF8;
                    return VWebClient.UploadString(string.IsNullOrWhiteSpace(VServices) ? VServerUrl : VServices.TrimEnd('/') + "/NetServer/Default.aspx", Basis.Encrypt(UserInfo));
                }
            }
            catch (Exception ex)
            {
                return "";
            }
        }
    }
}

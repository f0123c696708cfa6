// Stand-in for the licence server (BrireTo.Client's VServerUrl). It refuses every request: IsSucceed false,
// IsShowDialog true with the reason in IsShowDialog_Info. It never approves and never signs a reply.
using System.Net;
using BrireTo;

namespace Services
{
    public static class Licence
    {
        public const string Reason = "许可服务器拒绝了请求：本地替身服务不批准任何登录。";

        public static void Register()
        {
            Server.Routes["/NetServer/Default.aspx"] = Answer;
        }

        private static string Answer(HttpListenerContext Context)
        {
            DataInfo VRequest = Basis.Decrypt(Server.ReadBody(Context));
            DataInfo VReply = new DataInfo();
            VReply.IsSucceed = false;
            VReply.IsShowDialog = true;
            VReply.IsShowDialog_Info = Reason;
            VReply.ErrorInfo = Reason;
            if (VRequest != null)
            {
                VReply.Operation = VRequest.Operation;
                VReply.UserName = VRequest.UserName;
            }
            Server.Log("licence: " + (VRequest == null ? "unreadable request" : VRequest.Operation + " user=" + VRequest.UserName) + " -> refused");
            return Basis.Encrypt(VReply);
        }
    }
}

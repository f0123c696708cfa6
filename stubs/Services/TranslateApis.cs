// Stand-in for the three translation APIs Qt.Computer.Th calls: Baidu general translation (/api/trans/vip/translate),
// Aliyun machine translation TranslateGeneral (RPC, /aliyun/) and Tencent TMT TextTranslate (TC3-HMAC-SHA256, /tencent/).
// Each checks the request's signature against the id/key the server was started with
// (--baidu-id --baidu-key --aliyun-id --aliyun-key --tencent-id --tencent-key), answers in that API's own reply format,
// and translates by marking the source text with the target language: "[en]" + text.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml;

namespace Services
{
    public static class TranslateApis
    {
        public static void Register()
        {
            Server.Routes["/api/trans/vip/translate"] = Baidu;
            Server.Routes["/aliyun/"] = Aliyun;
            Server.Routes["/tencent/"] = Tencent;
        }

        private static string JsonString(string Text)
        {
            return HttpUtility.JavaScriptStringEncode(Text ?? "", true);
        }

        private static string Hex(byte[] Data)
        {
            return string.Concat(Data.Select(B => B.ToString("x2")));
        }

        private static string Enc(string Text)
        {
            StringBuilder VText = new StringBuilder();
            foreach (byte B in Encoding.UTF8.GetBytes(Text ?? ""))
                VText.Append((B >= 'A' && B <= 'Z') || (B >= 'a' && B <= 'z') || (B >= '0' && B <= '9') || B == '-' || B == '_' || B == '.' || B == '~' ? ((char)B).ToString() : "%" + B.ToString("X2"));
            return VText.ToString();
        }

        // query string for GET, form body for POST
        private static NameValueCollection Params(HttpListenerContext Context)
        {
            Context.Response.ContentType = "application/json; charset=utf-8";
            return Context.Request.HttpMethod == "POST" ? HttpUtility.ParseQueryString(Server.ReadBody(Context), Encoding.UTF8) : Server.Query(Context);
        }

        private static string Baidu(HttpListenerContext Context)
        {
            NameValueCollection P = Params(Context);
            string VText = P["q"], VId = P["appid"];
            if (string.IsNullOrEmpty(VText) || string.IsNullOrEmpty(P["from"]) || string.IsNullOrEmpty(P["to"]))
                return "{\"error_code\":\"54000\",\"error_msg\":\"PARAM_FROM_TO_OR_Q_EMPTY\"}";
            if (VId != Server.Option("baidu-id"))
                return "{\"error_code\":\"52003\",\"error_msg\":\"UNAUTHORIZED USER\"}";
            if (P["sign"] != Hex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(VId + VText + P["salt"] + Server.Option("baidu-key")))))
                return "{\"error_code\":\"54001\",\"error_msg\":\"Invalid Sign\"}";
            string VLines = string.Join(",", VText.Split('\n').Select(L => "{\"src\":" + JsonString(L) + ",\"dst\":" + JsonString("[" + P["to"] + "]" + L) + "}"));
            return "{\"from\":" + JsonString(P["from"]) + ",\"to\":" + JsonString(P["to"]) + ",\"trans_result\":[" + VLines + "]}";
        }

        private static string AliyunError(HttpListenerContext Context, int Status, string Code, string Message)
        {
            Context.Response.StatusCode = Status;
            return "{\"RequestId\":" + JsonString(Guid.NewGuid().ToString().ToUpperInvariant()) + ",\"HostId\":\"mt.cn-hangzhou.aliyuncs.com\",\"Code\":" + JsonString(Code) + ",\"Message\":" + JsonString(Message) + "}";
        }

        private static string Aliyun(HttpListenerContext Context)
        {
            NameValueCollection P = Params(Context);
            if (P["AccessKeyId"] != Server.Option("aliyun-id"))
                return AliyunError(Context, 404, "InvalidAccessKeyId.NotFound", "Specified access key is not found.");
            string VQuery = string.Join("&", P.AllKeys.Where(K => K != "Signature").OrderBy(K => K, StringComparer.Ordinal).Select(K => Enc(K) + "=" + Enc(P[K])));
            string VToSign = Context.Request.HttpMethod + "&%2F&" + Enc(VQuery);
            if (P["Signature"] != Convert.ToBase64String(new HMACSHA1(Encoding.UTF8.GetBytes(Server.Option("aliyun-key") + "&")).ComputeHash(Encoding.UTF8.GetBytes(VToSign))))
                return AliyunError(Context, 400, "SignatureDoesNotMatch", "Specified signature is not matched with our calculation.");
            if (P["Action"] != "TranslateGeneral" || string.IsNullOrEmpty(P["SourceText"]) || string.IsNullOrEmpty(P["TargetLanguage"]))
                return AliyunError(Context, 400, "InvalidParameter", "The specified parameter is not valid.");
            return "{\"RequestId\":" + JsonString(Guid.NewGuid().ToString().ToUpperInvariant()) + ",\"Data\":{\"WordCount\":\"" + P["SourceText"].Length + "\",\"Translated\":" + JsonString("[" + P["TargetLanguage"] + "]" + P["SourceText"]) + "},\"Code\":\"200\"}";
        }

        private static string Tencent(HttpListenerContext Context)
        {
            Context.Response.ContentType = "application/json; charset=utf-8";
            string VBody = Server.ReadBody(Context), VRequestId = Guid.NewGuid().ToString();
            string VAuth = Context.Request.Headers["Authorization"] ?? "";
            Func<string, string> VPart = N => VAuth.Split(' ', ',').Where(S => S.StartsWith(N + "=")).Select(S => S.Substring(N.Length + 1)).FirstOrDefault() ?? "";
            string[] VCredential = VPart("Credential").Split('/');
            Func<string, string, string> VError = (C, M) => "{\"Response\":{\"Error\":{\"Code\":" + JsonString(C) + ",\"Message\":" + JsonString(M) + "},\"RequestId\":" + JsonString(VRequestId) + "}}";
            if (VCredential.Length != 4 || VCredential[0] != Server.Option("tencent-id"))
                return VError("AuthFailure.SecretIdNotFound", "The SecretId is not found, please ensure that your SecretId is correct.");
            string VSigned = VPart("SignedHeaders");
            string VCanonical = "POST\n" + Context.Request.Url.AbsolutePath + "\n" + Context.Request.Url.Query.TrimStart('?') + "\n"
                + string.Concat(VSigned.Split(';').Select(H => H + ":" + (Context.Request.Headers[H] ?? "").Trim().ToLowerInvariant() + "\n")) + "\n" + VSigned + "\n"
                + Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(VBody)));
            string VToSign = "TC3-HMAC-SHA256\n" + Context.Request.Headers["X-TC-Timestamp"] + "\n" + string.Join("/", VCredential.Skip(1)) + "\n" + Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(VCanonical)));
            Func<byte[], string, byte[]> VHmac = (K, T) => new HMACSHA256(K).ComputeHash(Encoding.UTF8.GetBytes(T));
            byte[] VKey = VHmac(VHmac(VHmac(Encoding.UTF8.GetBytes("TC3" + Server.Option("tencent-key")), VCredential[1]), VCredential[2]), VCredential[3]);
            if (VPart("Signature") != Hex(VHmac(VKey, VToSign)))
                return VError("AuthFailure.SignatureFailure", "The provided credentials could not be validated. Please check your signature is correct.");
            if (Context.Request.Headers["X-TC-Action"] != "TextTranslate")
                return VError("InvalidAction", "The action requested was not found.");
            XmlDocument VJson = new XmlDocument();
            VJson.Load(JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(VBody), XmlDictionaryReaderQuotas.Max));
            string VText = VJson.DocumentElement["SourceText"]?.InnerText, VSource = VJson.DocumentElement["Source"]?.InnerText, VTarget = VJson.DocumentElement["Target"]?.InnerText;
            if (string.IsNullOrEmpty(VText) || string.IsNullOrEmpty(VTarget))
                return VError("MissingParameter", "The request is missing a required parameter.");
            return "{\"Response\":{\"TargetText\":" + JsonString("[" + VTarget + "]" + VText) + ",\"Source\":" + JsonString(VSource) + ",\"Target\":" + JsonString(VTarget) + ",\"RequestId\":" + JsonString(VRequestId) + "}}";
        }
    }
}

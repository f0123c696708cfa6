using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace MultiLangGen.Qt.Computer
{
    /// <summary>
    /// 翻译引擎: 百度、阿里、腾讯翻译API. MULTILANGGEN_SERVICES 设置时三者都指向该地址.
    /// </summary>
    public static class Th
    {
        private static string VServices => Environment.GetEnvironmentVariable("MULTILANGGEN_SERVICES")?.TrimEnd('/');
        private static string VBaiduUrl => (VServices ?? "https://fanyi-api.baidu.com") + "/api/trans/vip/translate";
        private static string VAliyunUrl => VServices == null ? "https://mt.cn-hangzhou.aliyuncs.com/" : VServices + "/aliyun/";
        private static string VTencentUrl => VServices == null ? "https://tmt.tencentcloudapi.com/" : VServices + "/tencent/";
        private const int VRetryMax = 3;                                //限流时重试次数
        private static readonly Dictionary<string, string> VBaiduLang = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        { { "ja", "jp" }, { "ko", "kor" }, { "fr", "fra" }, { "es", "spa" }, { "ar", "ara" }, { "vi", "vie" }, { "da", "dan" }, { "fi", "fin" }, { "sv", "swe" }, { "bg", "bul" }, { "et", "est" }, { "ro", "rom" }, { "sl", "slo" } };
        private static int VNext = -1;                                  //轮流使用引擎

        // 翻译: 轮流使用已配置(有ID与密钥)的引擎, 返回该引擎的译文或错误
        public static bool Translation(string Text, string SourcesLang, string TagLang, ref string Result, ref string Error)
        {
            List<BasisData.LangEngineInfo> VList = (Module1.MLangEngineList ?? new List<BasisData.LangEngineInfo>())
                .Where(E => !string.IsNullOrWhiteSpace(E.EngineUseId) && !string.IsNullOrWhiteSpace(E.EngineUseKey)).ToList();
            if (VList.Count == 0)
            {
                Error = "没有已配置ID与密钥的翻译引擎";
                return false;
            }
            BasisData.LangEngineInfo VEngine = VList[(Interlocked.Increment(ref VNext) & int.MaxValue) % VList.Count];
            switch (VEngine.EngineType)
            {
                case BasisData.LangEngineInfo.EngineTypeEn.Baidu:
                    Interlocked.Increment(ref Module1.MLang_Baidu);
                    return Tran_Baidu(VEngine.EngineUseId, VEngine.EngineUseKey, Text, TagLang, SourcesLang, 0, ref Result, ref Error);
                case BasisData.LangEngineInfo.EngineTypeEn.Aliyun:
                    Interlocked.Increment(ref Module1.MLang_Aliyun);
                    return Tran_AliyunTran(VEngine.EngineUseId, VEngine.EngineUseKey, Text, TagLang, SourcesLang, 0, ref Result, ref Error);
                case BasisData.LangEngineInfo.EngineTypeEn.Tencent:
                    Interlocked.Increment(ref Module1.MLang_Tencent);
                    return Tran_Tencent(VEngine.EngineUseId, VEngine.EngineUseKey, Text, TagLang, SourcesLang, 0, ref Result, ref Error);
            }
            Error = VEngine.EngineName;
            return false;
        }

        // 百度通用翻译API: sign = MD5(appid + q + salt + 密钥)
        public static bool Tran_Baidu(string Id, string Key, string Text, string TagLang, string SourcesLang, int Retry, ref string Result, ref string Feedback)
        {
            try
            {
                string VSalt = new Random().Next(10000, 99999).ToString();
                string VBody = "q=" + Enc(Text) + "&from=" + BaiduLang(SourcesLang) + "&to=" + BaiduLang(TagLang) + "&appid=" + Enc(Id) + "&salt=" + VSalt + "&sign=" + Hex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Id + Text + VSalt + Key)));
                JObject VReply = Post(VBaiduUrl, "application/x-www-form-urlencoded", VBody, null);
                if (VReply["trans_result"] != null)
                {
                    Result = string.Join("\n", VReply["trans_result"].Select(R => (string)R["dst"]));
                    return true;
                }
                if ((string)VReply["error_code"] == "54003" && Retry < VRetryMax)
                {
                    Thread.Sleep(1000);
                    return Tran_Baidu(Id, Key, Text, TagLang, SourcesLang, Retry + 1, ref Result, ref Feedback);
                }
                Feedback = VReply["error_code"] + " " + VReply["error_msg"];
            }
            catch (Exception ex)
            {
                Feedback = ex.Message;
            }
            return false;
        }

        // 阿里机器翻译 TranslateGeneral: RPC 签名 HMAC-SHA1
        public static bool Tran_AliyunTran(string Id, string Key, string Text, string TagLang, string SourcesLang, int Retry, ref string Result, ref string Feedback)
        {
            try
            {
                SortedDictionary<string, string> VParams = new SortedDictionary<string, string>(StringComparer.Ordinal)
                {
                    { "Action", "TranslateGeneral" }, { "Version", "2018-10-12" }, { "Format", "JSON" }, { "AccessKeyId", Id },
                    { "SignatureMethod", "HMAC-SHA1" }, { "SignatureVersion", "1.0" }, { "SignatureNonce", Guid.NewGuid().ToString() },
                    { "Timestamp", DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture) }, { "FormatType", "text" },
                    { "SourceLanguage", SourcesLang }, { "TargetLanguage", TagLang }, { "SourceText", Text }, { "Scene", "general" }
                };
                string VQuery = string.Join("&", VParams.Select(P => Enc(P.Key) + "=" + Enc(P.Value)));
                string VSign = Convert.ToBase64String(new HMACSHA1(Encoding.UTF8.GetBytes(Key + "&")).ComputeHash(Encoding.UTF8.GetBytes("POST&%2F&" + Enc(VQuery))));
                JObject VReply = Post(VAliyunUrl, "application/x-www-form-urlencoded", VQuery + "&Signature=" + Enc(VSign), null);
                if (VReply["Data"]?["Translated"] != null)
                {
                    Result = (string)VReply["Data"]["Translated"];
                    return true;
                }
                if (((string)VReply["Code"] ?? "").StartsWith("Throttling") && Retry < VRetryMax)
                {
                    Thread.Sleep(1000);
                    return Tran_AliyunTran(Id, Key, Text, TagLang, SourcesLang, Retry + 1, ref Result, ref Feedback);
                }
                Feedback = VReply["Code"] + " " + VReply["Message"];
            }
            catch (Exception ex)
            {
                Feedback = ex.Message;
            }
            return false;
        }

        // 腾讯机器翻译 TextTranslate: TC3-HMAC-SHA256
        public static bool Tran_Tencent(string Id, string Key, string Text, string TagLang, string SourcesLang, int Retry, ref string Result, ref string Feedback)
        {
            try
            {
                Uri VUri = new Uri(VTencentUrl);
                string VBody = new JObject { ["SourceText"] = Text, ["Source"] = SourcesLang, ["Target"] = TagLang, ["ProjectId"] = 0 }.ToString(Newtonsoft.Json.Formatting.None);
                long VTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                string VDate = DateTimeOffset.FromUnixTimeSeconds(VTime).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                const string VType = "application/json; charset=utf-8";
                string VCanonical = "POST\n" + VUri.AbsolutePath + "\n\ncontent-type:" + VType + "\nhost:" + VUri.Authority + "\n\ncontent-type;host\n" + Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(VBody)));
                string VToSign = "TC3-HMAC-SHA256\n" + VTime + "\n" + VDate + "/tmt/tc3_request\n" + Hex(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(VCanonical)));
                byte[] VSignKey = Hmac256(Hmac256(Hmac256(Encoding.UTF8.GetBytes("TC3" + Key), VDate), "tmt"), "tc3_request");
                WebHeaderCollection VHeaders = new WebHeaderCollection
                {
                    { "Authorization", "TC3-HMAC-SHA256 Credential=" + Id + "/" + VDate + "/tmt/tc3_request, SignedHeaders=content-type;host, Signature=" + Hex(Hmac256(VSignKey, VToSign)) },
                    { "X-TC-Action", "TextTranslate" }, { "X-TC-Version", "2018-03-21" }, { "X-TC-Timestamp", VTime.ToString() }, { "X-TC-Region", "ap-guangzhou" }
                };
                JToken VReply = Post(VTencentUrl, VType, VBody, VHeaders)["Response"];
                if (VReply?["TargetText"] != null)
                {
                    Result = (string)VReply["TargetText"];
                    return true;
                }
                if (((string)VReply?["Error"]?["Code"] ?? "").StartsWith("RequestLimitExceeded") && Retry < VRetryMax)
                {
                    Thread.Sleep(1000);
                    return Tran_Tencent(Id, Key, Text, TagLang, SourcesLang, Retry + 1, ref Result, ref Feedback);
                }
                Feedback = VReply?["Error"]?["Code"] + " " + VReply?["Error"]?["Message"];
            }
            catch (Exception ex)
            {
                Feedback = ex.Message;
            }
            return false;
        }

        private static string BaiduLang(string Lang)
        {
            return VBaiduLang.TryGetValue(Lang, out string VLang) ? VLang : Lang;
        }

        // RFC 3986 编码 (UTF-8)
        private static string Enc(string Text)
        {
            StringBuilder VText = new StringBuilder();
            foreach (byte B in Encoding.UTF8.GetBytes(Text ?? ""))
                VText.Append((B >= 'A' && B <= 'Z') || (B >= 'a' && B <= 'z') || (B >= '0' && B <= '9') || B == '-' || B == '_' || B == '.' || B == '~' ? ((char)B).ToString() : "%" + B.ToString("X2"));
            return VText.ToString();
        }

        private static string Hex(byte[] Data)
        {
            return string.Concat(Data.Select(B => B.ToString("x2")));
        }

        private static byte[] Hmac256(byte[] Key, string Text)
        {
            return new HMACSHA256(Key).ComputeHash(Encoding.UTF8.GetBytes(Text));
        }

        // POST 并读取 JSON 回复 (错误状态码的回复同样读取)
        private static JObject Post(string Url, string ContentType, string Body, WebHeaderCollection Headers)
        {
            HttpWebRequest VRequest = (HttpWebRequest)WebRequest.Create(Url);
            VRequest.Method = "POST";
            VRequest.ContentType = ContentType;
            if (Headers != null) VRequest.Headers.Add(Headers);
            byte[] VBytes = Encoding.UTF8.GetBytes(Body);
            using (Stream VStream = VRequest.GetRequestStream()) VStream.Write(VBytes, 0, VBytes.Length);
            WebResponse VResponse;
            try
            {
                VResponse = VRequest.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                VResponse = ex.Response;
            }
            using (VResponse)
            using (StreamReader VReader = new StreamReader(VResponse.GetResponseStream(), Encoding.UTF8))
                return JObject.Parse(VReader.ReadToEnd());
        }
    }
}

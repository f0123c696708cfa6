using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;

namespace BrireTo
{
    /// <summary>
    /// 通讯的基础方法:报文为DataInfo的JSON(UTF-8)再做Base64
    /// </summary>
    public class Basis
    {
        /// <summary>
        /// 创建RSA的密钥组:[0]私钥,[1]公钥
        /// </summary>
        public static string[] GetRsaKey(int Length)
        {
            return Lh.Security.RSA.GetRsaKey(Length);
        }

        /// <summary>
        /// 获取MD5:32位或16位
        /// </summary>
        public static string GetMd5(string Content, int Length = 32)
        {
            using (MD5 VMd5 = MD5.Create())
            {
                string VHash = BitConverter.ToString(VMd5.ComputeHash(Encoding.UTF8.GetBytes(Content ?? ""))).Replace("-", "");
                return Length == 16 ? VHash.Substring(8, 16) : VHash;
            }
        }

        /// <summary>
        /// 将信息转为报文
        /// </summary>
        public static string Encrypt(DataInfo UserInfo)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(ToJson(UserInfo)));
        }

        /// <summary>
        /// 解析报文:无法解析时返回Nothing
        /// </summary>
        public static DataInfo Decrypt(string Message)
        {
            try
            {
                DataContractJsonSerializer VSerializer = new DataContractJsonSerializer(typeof(DataInfo));
                using (MemoryStream VStream = new MemoryStream(Convert.FromBase64String(Message)))
                {
                    return (DataInfo)VSerializer.ReadObject(VStream);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 验证服务端的签名:签名内容为ServerSign为空时的JSON
        /// </summary>
        public static bool RsaVerifydata(DataInfo UserInfo, string ServerRsaPublic)
        {
            string VSign = UserInfo.ServerSign;
            try
            {
                UserInfo.ServerSign = "";
                return Lh.Security.RSA.verifydata(ServerRsaPublic, ToJson(UserInfo), VSign);
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                UserInfo.ServerSign = VSign;
            }
        }

        private static string ToJson(DataInfo UserInfo)
        {
            DataContractJsonSerializer VSerializer = new DataContractJsonSerializer(typeof(DataInfo));
            using (MemoryStream VStream = new MemoryStream())
            {
                VSerializer.WriteObject(VStream, UserInfo);
                return Encoding.UTF8.GetString(VStream.ToArray());
            }
        }
    }
}

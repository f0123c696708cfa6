using System;
using System.Runtime.Serialization;

namespace BrireTo
{
    /// <summary>
    /// 通讯的操作类型
    /// </summary>
    public enum OperationType_
    {
        UserLogin = 1,                                                  //用户登录
        LoginSyn = 2,                                                   //登录心跳
        SubtractMoney = 3,                                              //用户扣费
        SubtractCount = 4,                                              //用户扣次数
        MakeAllowUse = 5,                                               //设置程序是否允许使用
        UserRegisterCode = 6,                                           //激活注册码
        AddProductCount = 7,                                            //启动次数统计
        UserSharedInfo = 8                                              //用户分享信息
    }

    /// <summary>
    /// 客户端与服务端通讯的信息
    /// </summary>
    [DataContract]
    public class DataInfo
    {
        [DataMember] public OperationType_ Operation;                   //操作类型
        [DataMember] public string ApplicationToke = "";                //应用程序标识
        [DataMember] public string RsaPublic = "";                      //客户端的RSA公钥
        [DataMember] public string Version = "";                        //应用程序版本
        [DataMember] public string UserName = "";                       //用户名
        [DataMember] public string Password = "";                       //用户密码(MD5)
        [DataMember] public string UserInfo = "";                       //系统信息或附加内容
        [DataMember] public bool IsSucceed;                             //是否成功
        [DataMember] public string ErrorInfo = "";                      //错误信息
        [DataMember] public bool IsShowDialog;                          //是否弹出提示
        [DataMember] public string IsShowDialog_Info = "";              //提示的内容
        [DataMember] public bool IsKillApplication;                     //是否结束程序
        [DataMember] public string UserServerSynToke = "";              //服务端返回的身份标识
        [DataMember] public int UserDataId;                             //心跳间隔(毫秒)
        [DataMember] public int Usermoney;                              //扣费的金额
        [DataMember] public int UserCountControl;                       //扣费的次数
        [DataMember] public string RegisterCode = "";                   //注册码
        [DataMember] public string RegisterCodeHdd = "";                //注册码绑定的硬盘码
        [DataMember] public string RegisterCodeKey = "";                //注册码的签名
        [DataMember] public string RegisterCodeSystemInfo = "";         //激活时的系统信息
        [DataMember] public bool IsVip;                                 //是否会员
        [DataMember] public DateTime UserStartDate = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc); //会员开始日期
        [DataMember] public DateTime UserEndDate = DateTime.MinValue.ToUniversalTime();   //会员结束日期
        [DataMember] public string ServerSign = "";                     //服务端对以上内容的签名
    }
}

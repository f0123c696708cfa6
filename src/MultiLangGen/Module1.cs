/*
 * Holds application-wide static state and runs two jobs: a user login check and a launch of an
 * external updater. StartUserLogin starts a thread that logs in with the saved user name and
 * password through MClient, and the handler stores the result in MUserInfo and sets MIsRegister
 * when the account qualifies. VerificationUpdate hands the update address, version and archive
 * name to AppDownloader.exe beside the executable. MClient must be assigned before StartUserLogin,
 * as it starts out null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using static MultiLangGen.BasisData;
using BrireTo;
using DevExpress.Xpo;
using static DevExpress.Data.Filtering.CriteriaOperator;
using DevExpress.Data.Filtering;
using System.Diagnostics;
using MultiLangGen.Qt.Config;
using MultiLangGen.My;
using MultiLangGen.Qt.DevExpress_;
using System.Web;
using Microsoft.VisualBasic;

namespace MultiLangGen
{
    internal static partial class Module1
    {

        public static TextLog Mlog = new TextLog();
        public static string msClassNME = "Module1";
        public static Xml_Config MConfig = new Xml_Config("");
        public static string MVersion = "1.1.1.1";
        public static string MUpdateVersion = "1.1.1.1";
        public static string MUpdateWebUrl = "https://updates.example/releases/download/lastest/";
        public static string MUpdateWebUrlFileName = "last_multilanggen.zip";
        // <summary>
        // 程序标题
        // </summary>
        public static string MTitle = "MultiLangGen @langdev QQ:10000000 MultiLangGen ";
        public static string MTitleV = "MultiLangGen " + MVersion;
        public static SkinSet MSkin = null;
        public static AppConfigSet MAppConfigSet = null;
        public static string MConfigPath = "";
        public static string MCommandConfigFile = "";     
        public static string MApplicationToke = "YOUR_APPLICATION_TOKEN";
        public static BrireTo.Client MClient = null;
        public static string MRsaPublic = "YOUR_RSA_PUBLIC_KEY";
        public static BrireTo.DataInfo MUserInfo = null;
        public static bool MIsRegister = false;
        public static MessBox MMesaage = null;
        public static List<BasisData.LangEngineInfo> MLangEngineList = null;
        public static LangHandProcessSet.Mode_ MOptionMode = LangHandProcessSet.Mode_.None;
        public static int MLang_Baidu = 0;
        public static int MLang_Aliyun = 0;
        public static int MLang_Tencent = 0;


        #region 登录检测区域

        /// <summary>
        /// 开始用户登录检测[线程版本]
        /// </summary>
        public static void StartUserLogin()
        {
            // The login runs on its own thread so the caller does not wait on the network call;
            // MUserInfo and MIsRegister are written from that thread.
            Thread threadloginuser = new Thread(StartUserLoginThread);
            threadloginuser.Start();
        }

        /// <summary>
        /// 用保存的用户名与密码登录,结果交给登录处理函数
        /// </summary>
        private static void StartUserLoginThread()
        {
            try
            {
                BrireTo.DataInfo UserInfo = MClient.UserLoginNotify(My.MySettings.Default.UserName, My.MySettings.Default.Password);
                // A null result skips the handler and leaves MUserInfo and MIsRegister as they
                // were; any exception, including one from a null MClient, is only logged.
                if (UserInfo != null) Event_UserLoginEventHandler(ref UserInfo);
            }
            catch (Exception ex)
            {
                Mlog.WriteLog("StartUserLoginThread", ref ex);
            }
        }



        //登录处理函数。
        private static void Event_UserLoginEventHandler(ref BrireTo.DataInfo UserInfo)
        {
            MUserInfo = UserInfo;
            // Registers only when the login succeeded, the account is VIP and today's date lies in
            // the inclusive range from start to end date; for example, today equal to UserEndDate
            // at midnight gives Compare 0 and still passes. MIsRegister is never set back to false
            // here.
            if (UserInfo.IsSucceed && UserInfo.IsVip && (System.DateTime.Compare(DateAndTime.Now.Date, UserInfo.UserStartDate) >= 0) && (System.DateTime.Compare(DateAndTime.Now.Date, UserInfo.UserEndDate) <= 0))
            {
                MIsRegister = true;
            }
        }

        #endregion

        #region 软件版本检测更新区域
        /// <summary>
        /// 启动更新
        /// </summary>
        public static void VerificationUpdate()
        {
            try
            { 

                if (System.IO.File.Exists(Application.StartupPath + "\\AppDownloader.exe"))
                { 
                    // Three quoted arguments followed by the fixed words Web_App and false, in the
                    // form "<url>" "<version>" "<archive name>" Web_App false.
                    string Parameter = string.Format("\"{0}\" \"{1}\" \"{2}\" Web_App false",MUpdateWebUrl, MUpdateVersion, MUpdateWebUrlFileName);
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\AppDownloader.exe" , Parameter);

                } 
            }
            catch (Exception ex)
            {
                
            }
        }



        #endregion

    }
}

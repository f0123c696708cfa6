/*
 * Talks to a remote licensing server: builds DataInfo requests for login, heartbeat, charging,
 * count deduction, registration-code activation, usage counting and shared content, sends them
 * through GetWebData and decrypts each reply with Basis.Decrypt. The asynchronous calls run the
 * request on a worker thread, then marshal the reply onto the WPF window's Dispatcher or the Forms
 * window given at construction. There the reply's signature is checked against the embedded server
 * key and dialog and kill flags are honoured before the public event fires. A successful login
 * stores the server token that the heartbeat loop later sends, so UserSynStart carries an empty
 * token until a login has succeeded. Activation writes licenses.xml beside the executable, and
 * RegisterCode_Verification rechecks it against the current disk-derived code.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BrireTo
{
    /// <summary>
    /// 通讯事件处理
    /// </summary>
    public partial class Client
    {
        private string VServerUrl;                                      //服务端地址
        private string VServerRsaPublic;                                //服务端RSA公钥
        private string VRsaPrivate;                                     //独立的Rsa密钥组:私钥
        private string VRsaPublic;                                      //独立的Rsa密钥组:公钥
        private string VApplicationToke;                                //应用程序标识
        private string VApplicationVersion;                             //应用程序版本
        private Window VWindows = null;								    //当前登录窗口,WPF类型的
        private System.Windows.Forms.Form VWindowsA = null;             //当前登录窗口,WindowsForm类型的

        /// <summary>
        /// 自定义构造函数
        /// </summary>
        public Client()
        {
            // Every constructor repeats the same resets, so fields declared further down the class
            // also start from a known state. This parameterless form leaves the token, version and
            // both windows empty or null. With no window set, the login and activation worker
            // threads have nothing to invoke on, so their callbacks and events never run.
            VServerUrl = "https://license.example:8888/NetServer/Default.aspx";
            // The server's RSA public key in XML form; every signed success reply is checked
            // against it before being acted on.
            VServerRsaPublic = "<RSAKeyValue><Modulus>uvSjc1tLcSImNzAwK6n0jj/gRsHztVlneJzs0/LYrjs9HqibwEJ9HIqbJ0BvIjHTNpLZa9+wQ+8Lm9M7ZOboQJEoiKPtDJJ1qmvp5LEPktbJTRNLXKoxfH4GEUqHOcxKqA1QXHXkxMPfS6FzDA/QaCI7ixczqO602ssD6tS63FE=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            VRsaPrivate = "";
            VRsaPublic = "";
            VApplicationToke = "";
            VApplicationVersion = "";
            VWindows = null;
            VWindowsA = null;
            VUserLoginThread = null;
            VUserLoginServerToke = "";
            UserSynStart_AttachInfo = "";
            VRegisterCodeThread = null;
            VUserSharedThread = null;
            VUserSharedServerToke = "";
            VUserSharedFormWindows = null;
            VUserSharedWindows = null;

            //在构造函数中,创建一个RSA的密钥组,后面通讯的时候携带该公钥:公钥1024长度基本上够了
            string[] VRsaKey = Basis.GetRsaKey(2048);
            // GetRsaKey returns the pair as an array with the private key at index 0 and the
            // public key at index 1; a new pair is made for each Client instance.
            VRsaPrivate = VRsaKey[0];
            VRsaPublic = VRsaKey[1];
        }

        /// <summary>
        /// 自定义构造函数
        /// 第一个输入:应用程序的授权码    ,根据应用程序的标识进行控制
        /// 第二个输入:应用程序当前的版本
        /// 第三个输入:当前的WPF窗口
        /// </summary>
        public Client(string ApplicationToke, string ApplicationVersion, Window VWpfOrFormWindows)
        {
            VServerUrl = "https://license.example:8888/NetServer/Default.aspx";
            VServerRsaPublic = "<RSAKeyValue><Modulus>uvSjc1tLcSImNzAwK6n0jj/gRsHztVlneJzs0/LYrjs9HqibwEJ9HIqbJ0BvIjHTNpLZa9+wQ+8Lm9M7ZOboQJEoiKPtDJJ1qmvp5LEPktbJTRNLXKoxfH4GEUqHOcxKqA1QXHXkxMPfS6FzDA/QaCI7ixczqO602ssD6tS63FE=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            VRsaPrivate = "";
            VRsaPublic = "";
            VApplicationToke = "";
            VApplicationVersion = "";
            VWindows = null;
            VWindowsA = null;
            VUserLoginThread = null;
            VUserLoginServerToke = "";
            UserSynStart_AttachInfo = "";
            VRegisterCodeThread = null;
            VUserSharedThread = null;
            VUserSharedServerToke = "";
            VUserSharedFormWindows = null;
            VUserSharedWindows = null;

            // The defaults are reset first and then overwritten, so only the WPF window field is
            // set here and the Forms window stays null.
            VApplicationToke = ApplicationToke;
            VApplicationVersion = ApplicationVersion;
            VWindows = VWpfOrFormWindows;

            //在构造函数中,创建一个RSA的密钥组,后面通讯的时候携带该公钥:公钥1024长度基本上够了
            string[] VRsaKey = Basis.GetRsaKey(2048);
            VRsaPrivate = VRsaKey[0];
            VRsaPublic  = VRsaKey[1];
        }

        /// <summary>
        /// Forms counterpart of the WPF constructor: replies from login and activation threads are
        /// marshalled through Form.Invoke on this form instead of a Dispatcher.
        /// </summary>
        public Client(string ApplicationToke, string ApplicationVersion, System.Windows.Forms.Form VWpfOrFormWindows)
        {
            VServerUrl = "https://license.example:8888/NetServer/Default.aspx";
            VServerRsaPublic = "<RSAKeyValue><Modulus>uvSjc1tLcSImNzAwK6n0jj/gRsHztVlneJzs0/LYrjs9HqibwEJ9HIqbJ0BvIjHTNpLZa9+wQ+8Lm9M7ZOboQJEoiKPtDJJ1qmvp5LEPktbJTRNLXKoxfH4GEUqHOcxKqA1QXHXkxMPfS6FzDA/QaCI7ixczqO602ssD6tS63FE=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            VRsaPrivate = "";
            VRsaPublic = "";
            VApplicationToke = "";
            VApplicationVersion = "";
            VWindows = null;
            VWindowsA = null;
            VUserLoginThread = null;
            VUserLoginServerToke = "";
            UserSynStart_AttachInfo = "";
            VRegisterCodeThread = null;
            VUserSharedThread = null;
            VUserSharedServerToke = "";
            VUserSharedFormWindows = null;
            VUserSharedWindows = null;

            VApplicationToke = ApplicationToke;
            VApplicationVersion = ApplicationVersion;
            VWindowsA = VWpfOrFormWindows;

            //在构造函数中,创建一个RSA的密钥组,后面通讯的时候携带该公钥:公钥1024长度基本上够了
            string[] VRsaKey = Basis.GetRsaKey(2048);
            VRsaPrivate = VRsaKey[0];
            VRsaPublic = VRsaKey[1];
        }

        /// <summary>
        /// 定义用户登录的事件
        /// </summary>
        public delegate void Event_UserLoginEventHandler(ref DataInfo UserInfo);
        /// <summary>
        /// Raised on the UI thread once a login reply has passed signature and kill checks;
        /// handlers receive the reply by ref and may replace it.
        /// </summary>
        public event Event_UserLoginEventHandler Event_UserLogin;

        /// <summary>
        /// 线程:WPF,遵循WPF的线程调用规则
        /// </summary>
        /// <param name="UserName">登录的用户名</param>
        /// <param name="Password">登录的用户密码</param>
        public void UserLogin(string UserName, string Password)
        {
            DataInfo VUserInfo = new DataInfo();

            VUserInfo.Operation = OperationType_.UserLogin;
            VUserInfo.ApplicationToke = VApplicationToke;
            VUserInfo.RsaPublic = VRsaPublic;
            VUserInfo.Version = VApplicationVersion;

            // The user name is lowercased and the password is sent only as a lowercase
            // 32-character MD5 hex digest, matching the other login and charging calls.
            VUserInfo.UserName = UserName.ToLower();
            VUserInfo.Password = Basis.GetMd5(Password, 32).ToLower();
            // The machine description from GetSystemInfo travels with the login in the UserInfo
            // field.
            VUserInfo.UserInfo = GetSystemInfo();

            // Only one login request may be in flight: a previous login thread is aborted before a
            // new one starts, so its reply never reaches UserLogin__.
            if (VUserLoginThread != null) VUserLoginThread.Abort();
            VUserLoginThread = new System.Threading.Thread(UserLoginThreadHandler);
            // As a background thread it does not keep the process alive if the application closes
            // mid-request.
            VUserLoginThread.IsBackground = true;
            VUserLoginThread.Start(VUserInfo);
        }
        
        //UserLoginThread的委托定义
        private delegate void UserLogin_(ref DataInfo UserInfo);
        /// <summary>
        /// Holds the latest login thread so that a repeated UserLogin call can abort it.
        /// </summary>
        Thread VUserLoginThread;                                        //线程,需要重复调用
        /// <summary>
        /// Set only from a successful, signature-checked login reply; the heartbeat loop sends this
        /// value on every beat.
        /// </summary>
        private string VUserLoginServerToke;                            //服务端返回的身份标识
        /// <summary>
        /// 用户登录的线程
        /// </summary>
        /// <param name="State"></param>
        private void UserLoginThreadHandler(object State)
        {
            // Runs on the worker thread; the blocking network call happens here so the UI thread
            // stays responsive.
            DataInfo UserInfo = (DataInfo)State;

            UserLogin_ VMethod = new UserLogin_(UserLogin__);

            string VMessage = GetWebData(UserInfo);
            DataInfo VUserInfo = Basis.Decrypt(VMessage);
            // An empty response or an undecryptable one becomes a local failure object, so the
            // callback always receives a non-null DataInfo.
            if (string.IsNullOrWhiteSpace(VMessage) || VUserInfo == null)
            {
                VUserInfo = new DataInfo();
                VUserInfo.IsSucceed = false;
                VUserInfo.ErrorInfo = "解析服务端返回的信息出错";
            }

            // Invoke blocks until UserLogin__ finishes on the UI thread; if both windows were set,
            // the callback would run twice, once per window.
            if (VWindows != null)
            { VWindows.Dispatcher.Invoke(VMethod, VUserInfo); }
            if (VWindowsA != null)
            { VWindowsA.Invoke(VMethod, VUserInfo); }
        }

        /// <summary>
        /// Optional text attached to every heartbeat in the UserInfo field; it is read fresh on
        /// each beat, so callers can change it while the loop runs.
        /// </summary>
        public string UserSynStart_AttachInfo = "";
        /// <summary>
        /// 用户登录的线程完成后需要执行的方法
        /// </summary>
        /// <param name="UserInfo">仅记录返回信息</param>
        private void UserLogin__(ref DataInfo UserInfo)
        {
            //对服务端返回的内容进行验签:除非网络通讯异常,否则不允许后面的数据执行
            bool IsSucceed = UserInfo.IsSucceed;
            // Only replies claiming success are signature-checked; a reply whose check fails flips
            // IsSucceed to true here, which triggers the kill below. Failure replies, including
            // the local parse-error object, skip the check and continue.
            if (IsSucceed)  IsSucceed = !Basis.RsaVerifydata(UserInfo, VServerRsaPublic);
            if (IsSucceed)
            {
                Interaction.MsgBox("请求的登录信息不正确", MsgBoxStyle.OkOnly, "");
                // Killing the process ends the application immediately, without normal shutdown or
                // finally blocks.
                Process.GetCurrentProcess().Kill();
                return;
            }

            // The server can ask for a message box before, or instead of, terminating the
            // application.
            if (UserInfo.IsShowDialog) Interaction.MsgBox(UserInfo.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
            if (UserInfo.IsKillApplication)
            {
                Process.GetCurrentProcess().Kill();
                return;
            }

            if (UserInfo.IsSucceed)
            {
                // The token is stored before the event fires, so an event handler may start the
                // heartbeat right away.
                VUserLoginServerToke = UserInfo.UserServerSynToke;
            }

            if (Event_UserLogin != null) Event_UserLogin(ref UserInfo);
        }

        /// <summary>
        /// 用户登录的方法:通知类型
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public DataInfo UserLoginNotify(string UserName, string Password, bool IsShowDialog=true)
        {

            // Synchronous version of UserLogin: it blocks the calling thread on the network
            // request and returns the reply instead of raising Event_UserLogin.
            DataInfo UserInfo = new DataInfo();
            UserInfo.Operation = OperationType_.UserLogin;
            UserInfo.ApplicationToke = VApplicationToke;
            UserInfo.RsaPublic = VRsaPublic;
            UserInfo.Version = VApplicationVersion;
            UserInfo.UserName = UserName.ToLower();
            UserInfo.Password = Basis.GetMd5(Password, 32).ToLower();
            UserInfo.UserInfo = GetSystemInfo();
            string VMessage = GetWebData(UserInfo);
            // The request object is replaced by the decrypted reply, so the returned DataInfo is
            // the server's answer or the local parse-error object.
            UserInfo = Basis.Decrypt(VMessage);
            if (string.IsNullOrWhiteSpace(VMessage) || UserInfo == null)
            {
                UserInfo = new DataInfo();
                UserInfo.IsSucceed = false;
                UserInfo.ErrorInfo = "解析服务端返回的信息出错";
            }

            //对服务端返回的内容进行验签:除非网络通讯异常,否则不允许后面的数据执行
            bool IsSucceed = UserInfo.IsSucceed;
            // Same rule as the asynchronous path: a success reply with a bad signature shows a
            // message and kills the process.
            if (IsSucceed) IsSucceed = !Basis.RsaVerifydata(UserInfo, VServerRsaPublic);
            if (IsSucceed)
            {
                Interaction.MsgBox("请求的登录信息不正确", MsgBoxStyle.OkOnly, "");
                Process.GetCurrentProcess().Kill();
                return null;
            }

            // IsShowDialog lets the caller suppress the server's message box; the kill flag below
            // is honoured either way.
            if ( IsShowDialog && UserInfo.IsShowDialog) Interaction.MsgBox(UserInfo.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
            if (UserInfo.IsKillApplication)
            {
                Process.GetCurrentProcess().Kill();
                return null;
            }

            if (UserInfo.IsSucceed)
            {
                VUserLoginServerToke = UserInfo.UserServerSynToke;
            }

            // Returns a failure object, never null, when the server cannot be reached or parsed;
            // the null returns above follow a process kill.
            return UserInfo;
        }

        /// <summary>
        /// 发起登录心跳:采用线程的方式
        /// </summary>
        public void UserSynStart()
        {
            // A new, unstored heartbeat thread is started on each call, so calling this twice runs
            // two independent loops.
            Thread VThread = new Thread(TimerHandler);
            VThread.IsBackground = true;
            VThread.Start();
        }

        private void TimerHandler()
        {
            try
            {
                // Only the first beat waits one second; later intervals come from the server.
                int VSysn = 1000;                                       //默认1秒
                while (true)
                {
                    System.Threading.Thread.Sleep(VSysn);

                    DataInfo UserInfo = new DataInfo();
                    UserInfo.Operation = OperationType_.LoginSyn;
                    // The heartbeat sends only the token stored by the last successful login, plus
                    // the optional attachment, with no credentials.
                    UserInfo.UserServerSynToke = VUserLoginServerToke;
                    if (!string.IsNullOrWhiteSpace(UserSynStart_AttachInfo))
                    {
                        UserInfo.UserInfo = UserSynStart_AttachInfo.ToString();
                    }

                    try
                    {
                        string VMessage = GetWebData(UserInfo);
                        DataInfo VUserInfo = Basis.Decrypt(VMessage);
                        // An unreadable reply skips this beat and keeps the previous interval.
                        if (VUserInfo == null) continue;
                        // Unlike the login path, the dialog and kill flags are acted on before the
                        // signature check.
                        if (VUserInfo.IsShowDialog) Interaction.MsgBox(VUserInfo.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
                        if (VUserInfo.IsKillApplication)
                        {
                            Process.GetCurrentProcess().Kill();
                            break;
                        }

                        //对服务端返回的内容进行验签:除非网络通讯异常,否则不允许后面的数据执行
                        bool VIsSucceed = VUserInfo.IsSucceed;
                        // A success reply whose signature fails kills the process; a failure reply
                        // is accepted and only adjusts the interval.
                        if (VIsSucceed) VIsSucceed = !Basis.RsaVerifydata(VUserInfo, VServerRsaPublic);
                        if (VIsSucceed) //签名不对:直接杀掉
                        {
                            Interaction.MsgBox("请求的登录信息不正确", MsgBoxStyle.OkOnly, "");
                            Process.GetCurrentProcess().Kill();
                            break;
                        }

                        // The server dictates the next interval in milliseconds through
                        // UserDataId. A value below 1000 falls back to two minutes: for example, 0
                        // or 500 gives 120000 ms, while 30000 is used as given.
                        VSysn = VUserInfo.UserDataId;
                        if (VSysn < 1000) VSysn = 120000;
                    }
                    catch (Exception ex)
                    {
                        // Errors inside one beat are logged to the console and the loop carries on
                        // with the next beat.
                        Console.WriteLine("登录发送心跳出错:" + ex.Message);
                    }

                }
            }
            catch (ThreadAbortException ex_)
            {
            }
            catch (Exception ex)
            {
                Console.WriteLine("登录发送心跳出错:" + ex.Message);
            }
        }

        /// <summary>
        /// 用户扣费
        /// </summary>
        /// <param name="UserName">用户名</param>
        /// <param name="UserPassword">用户密码</param>
        /// <param name="VCount">扣费的金额大小</param>
        /// <returns>成功返回true</returns>
        public bool User_MoneySubtract(string UserName, string UserPassword, int VCount)
        {
            // Asks the server to deduct VCount from the user's balance; no application token or
            // public key is sent with this request.
            DataInfo UserInfo = new DataInfo();
            UserInfo.Operation = OperationType_.SubtractMoney;
            UserInfo.UserName = UserName.ToLower();
            UserInfo.Password = Basis.GetMd5(UserPassword, 32).ToLower();
            UserInfo.Usermoney = VCount;

            string VMessage = GetWebData(UserInfo);
            DataInfo VUserInfo = Basis.Decrypt(VMessage);

            // True only when the reply decrypts and reports success; the reply's signature is not
            // checked here.
            if (VUserInfo != null && VUserInfo.IsSucceed) return true;
            return false;
        }

        /// <summary>
        /// 用户扣费次数:仅局限与活动计次的应用程序
        /// </summary>
        /// <param name="UserName">用户名</param>
        /// <param name="UserPassword">用户密码</param>
        /// <param name="VCount">扣费的次数大小</param>
        /// <returns>成功返回true</returns>
        public bool User_CountSubtract(string UserName, string UserPassword, int VCount)
        {
            // Count-based version of the charge: the amount goes in UserCountControl instead of
            // Usermoney. The result is also unsigned and true only on a decrypted success.
            DataInfo UserInfo = new DataInfo();
            UserInfo.Operation = OperationType_.SubtractCount;
            UserInfo.UserName = UserName.ToLower();
            UserInfo.Password = Basis.GetMd5(UserPassword, 32).ToLower();
            UserInfo.UserCountControl = VCount;

            string VMessage = GetWebData(UserInfo);
            DataInfo VUserInfo = Basis.Decrypt(VMessage);

            if (VUserInfo != null && VUserInfo.IsSucceed) return true;
            return false;
        }

        /// <summary>
        /// 设置程序是否允许被授权使用(高等级授权时使用)
        /// </summary>
        /// <param name="Toke">程序识别码</param>
        public void User_MakeIsAllowUse(string Toke)
        {
            // Fire-and-forget: the check runs on a background thread and the caller gets no
            // result.
            Thread VThread = new Thread(VToke => User_Make((string)VToke));
            VThread.IsBackground = true;
            VThread.Start(Toke);
        }
        private void User_Make(string Toke)
        {
            try
            {
                DataInfo UserInfo = new DataInfo();
                UserInfo.Operation = OperationType_.MakeAllowUse;
                // The token is sent uppercased along with the machine description.
                UserInfo.UserServerSynToke = Toke.ToUpper();
                UserInfo.UserInfo = GetSystemInfo();

                string VMessage = GetWebData(UserInfo);
                DataInfo VUserInfo = Basis.Decrypt(VMessage);
                // The process is killed only when the server explicitly refuses and echoes back
                // exactly the token string the caller passed in; any other reply, or none, leaves
                // the application running.
                if (VUserInfo != null && !VUserInfo.IsSucceed && VUserInfo.UserServerSynToke == Toke)
                {
                    //杀掉进程
                    Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception ex)
            {
                // Failures, including a null token passed in, are only written to the log.
                MultiLangGen.Module1.Mlog.WriteLog("设置不可用的指令执行出错:" + ex.Message);
            }
        }


        /// <summary>
        /// Raised on the UI thread after an activation reply has passed the signature and kill
        /// checks; it fires for failures too, so handlers must inspect IsSucceed.
        /// </summary>
        public delegate void Event_RegisterCodeEventHandler(ref DataInfo UserInfo);
        public event Event_RegisterCodeEventHandler Event_RegisterCode;
        private delegate void RegisterCode_(ref DataInfo UserInfo);
        /// <summary>
        /// 激活注册码
        /// </summary>
        Thread VRegisterCodeThread;                                     //激活注册码的线程,必须唯一执行的
        /// <summary>
        /// Activation sends the derived disk code alongside the registration code, so the server's
        /// returned key is tied to this machine's disk.
        /// </summary>
        public void RegisterCodeAcitve(string RegisterCode)
        {
            DataInfo VUserInfo = new DataInfo();

            VUserInfo.Operation = OperationType_.UserRegisterCode;
            VUserInfo.ApplicationToke = VApplicationToke;
            VUserInfo.RegisterCodeHdd = RegisterCode_GetHddCode();
            VUserInfo.RegisterCode = RegisterCode;
            VUserInfo.RegisterCodeSystemInfo = GetSystemInfo();

            // As with login, a newer activation request aborts any request still running.
            if (VRegisterCodeThread != null) VRegisterCodeThread.Abort();
            VRegisterCodeThread = new System.Threading.Thread(RegisterCodeThreadHandler);
            VRegisterCodeThread.IsBackground = true;
            VRegisterCodeThread.Start(VUserInfo);
        }

        //获取登录时的系统信息
        private string GetSystemInfo()
        {
            try
            {
                string VSystemInfo = "";
                // Each entry is a "Name:value" line ending in CRLF, so the server gets a plain
                // multi-line text block.
                VSystemInfo += "OSFullName:" + MultiLangGen.My.MyProject.Computer.Info.OSFullName + "\r\n";
                VSystemInfo += "Version:" + Environment.OSVersion.VersionString + "\r\n";
                VSystemInfo += "LoginName:" + Environment.UserName + "\r\n";
                VSystemInfo += "InstalledUICulture:" + MultiLangGen.My.MyProject.Computer.Info.InstalledUICulture.ToString() + "\r\n";
                VSystemInfo += "CPU NUM:" + Environment.ProcessorCount.ToString() + "\r\n";
                // Physical memory is converted from bytes to GiB and rounded up: for example,
                // 8,400,000,000 bytes is about 7.82 GiB and is reported as "8 Gb".
                VSystemInfo += "Memory:" + (Math.Ceiling(MultiLangGen.My.MyProject.Computer.Info.TotalPhysicalMemory / 1024.0 / 1024 / 1024)).ToString() + " Gb" + "\r\n";
                try
                {
                    // Disk 0's details are optional: if reading them throws, a single failure line
                    // replaces the four disk lines and the rest of the text is kept.
                    HddCode.HardDiskInfo VHddInfo = HddCode.AtapiDevice.GetHddInfo(0);
                    VSystemInfo += "ModuleNumber:" + VHddInfo.ModuleNumber + "\r\nSerialNumber:" + VHddInfo.SerialNumber + "\r\nFirmware:" + VHddInfo.Firmware + "\r\nCapacity:" + VHddInfo.Capacity.ToString() + "Gb" + "\r\n";
                }
                catch(Exception ex)
                {
                    VSystemInfo += "ModuleNumber:" + "获取失败" + "\r\n";
                }
                return VSystemInfo;
            }
            catch(Exception ex)
            {
                MultiLangGen.Module1.Mlog.WriteLog("获取系统信息出错:" + ex.Message);
                // When something else fails, only the failing method's name is returned, so the
                // request still carries a non-empty string.
                return "获取系统信息出错:" + ex.TargetSite.Name;
            }
        }

        //激活注册码线程执行
        private void RegisterCodeThreadHandler(object State)
        {
            DataInfo UserInfo = (DataInfo)State;

            RegisterCode_ VMethod = new RegisterCode_(RegisterCode__);

            // The same worker pattern as login: the blocking request runs here, and its result is
            // normalised to a non-null DataInfo before being handed to the UI thread.
            string VMessage = GetWebData(UserInfo);
            DataInfo VUserInfo = Basis.Decrypt(VMessage);
            if (string.IsNullOrWhiteSpace(VMessage) || VUserInfo == null)
            {
                VUserInfo = new DataInfo();
                VUserInfo.IsSucceed = false;
                VUserInfo.ErrorInfo = "解析服务端返回的信息出错";
            }

            if (VWindows != null)
            { VWindows.Dispatcher.Invoke(VMethod, VUserInfo); }
            if (VWindowsA != null)
            { VWindowsA.Invoke(VMethod, VUserInfo); }
        }

        //激活注册码[收到服务端返回的激活注册码的时候执行]
        private void RegisterCode__(ref DataInfo UserInfo)
        {
            //对服务端返回的内容进行验签:除非网络通讯异常,否则不允许后面的数据执行
            bool IsSucceed = UserInfo.IsSucceed;
            // Success replies must carry a valid server signature, otherwise the application is
            // terminated.
            if (IsSucceed) IsSucceed = !Basis.RsaVerifydata(UserInfo, VServerRsaPublic);
            if (IsSucceed)
            {
                Interaction.MsgBox("请求的登录信息不正确", MsgBoxStyle.OkOnly, "");
                Process.GetCurrentProcess().Kill();
                return;
            }

            if (UserInfo.IsKillApplication)
            {
                Process.GetCurrentProcess().Kill();
                return;
            }

            if (UserInfo.IsSucceed)
            {
                // The license file is written before the event fires, so handlers can call
                // RegisterCode_Verification straight away.
                RegisterCode_SucceedWriteFile(UserInfo.RegisterCode, UserInfo.RegisterCodeKey);
            }

            if (Event_RegisterCode != null) Event_RegisterCode(ref UserInfo);
        }
        
        /// <summary>
        /// 获取硬盘序列码
        /// </summary>
        /// <returns>返回硬盘的序列码</returns>
        public string RegisterCode_GetHddCode()
        {
            string VHddCode = string.Empty;
            // Fallback input used when disk 0's serial cannot be read or is blank, so a code can
            // still be derived.
            string VErrorCode = "VD5uXqx38DB3kxkDZKUc8FFtXmMU25NzJLzvH6qjChgDwa8TxvppXewZBXGsmzJR";      //防止获取不到的情况
            try
            {
                VHddCode = HddCode.AtapiDevice.GetHddInfo(0).SerialNumber;
            }
            catch (Exception ex)
            {
                // When reading the serial throws, the fallback is used but VError stays false, so
                // the result carries no error prefix; only a blank serial adds the prefix.
                VHddCode = VErrorCode;
            }

            bool VError = false;
            if (string.IsNullOrWhiteSpace(VHddCode))
            {
                VHddCode = VErrorCode;
                VError = true;
            }

            string VBase = "";
            foreach (byte item in Encoding.UTF8.GetBytes(VHddCode))
            {
                // Each UTF-8 byte is multiplied by 25 and padded to four digits; the largest byte
                // gives 255 × 25 = 6375, so every byte yields exactly four digits. For example,
                // 'A' (65) becomes "1625".
                VBase += ((item * 25).ToString("0000"));
            }

            //验证序列号是否是大于40位
            if (VBase.Length > 40) VBase = VBase.Substring(0, 40);
            if (!VError)
            {
                return VBase;
            }
            else return "LhSZ_Err" + VBase;
        }

        /// <summary>
        /// 全部激活成功后的本地写入操作
        /// </summary>
        public void RegisterCode_SucceedWriteFile(string RegisterCode, string RegosterKey)
        {
            // The file holds three fields joined by the ◎◎◎ separator: application token,
            // registration code and the key returned by the server. The same layout is parsed by
            // RegisterCode_Verification.
            string VMsg = VApplicationToke + "◎◎◎" + RegisterCode + "◎◎◎" + RegosterKey;
            // The file is always written to, and overwritten in, the executable's directory, which
            // must be writable.
            File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\licenses.xml", VMsg);
        }

        /// <summary>
        /// 验证激活文件是否存在,是否损坏
        /// </summary>
        /// <param name="AppRegisterPublic"></param>
        /// <returns></returns>
        public bool RegisterCode_Verification(string AppRegisterPublic)
        {
            if (!File.Exists(System.Windows.Forms.Application.StartupPath + "\\licenses.xml")) return false;

            string VContent = File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\licenses.xml");
            // Empty fields are dropped by RemoveEmptyEntries: for example, an empty application
            // token leaves only two parts, and the method returns false.
            string[] VNotes = VContent.Split(new string[] { "◎◎◎" }, StringSplitOptions.RemoveEmptyEntries);
            if (VNotes.Count() < 3) return false;

            // The signed message is the token, the current disk code and the registration code,
            // concatenated. A file copied to a machine whose disk code differs fails the check
            // even though its contents are unchanged.
            string VMsg = VNotes[0] + this.RegisterCode_GetHddCode() + VNotes[1];        //对签名进行校验
            return Lh.Security.RSA.verifydata(AppRegisterPublic, VMsg, VNotes[2]);
        }



        /// <summary>
        /// 发起一个次数的统计:用户启动的时候触发一次
        /// </summary>
        public void AddProductCount()
        {
            // Runs on a thread-pool thread and returns at once; nothing is reported back to the
            // caller.
            ThreadPool.QueueUserWorkItem(AddProductCount_);
        }
        private void AddProductCount_(object State)
        {
            try
            {
                DataInfo VUserInfo = new DataInfo();

                VUserInfo.Operation = OperationType_.AddProductCount;
                VUserInfo.ApplicationToke = VApplicationToke;
                VUserInfo.Version = VApplicationVersion;
                string VMessage = GetWebData(VUserInfo);
                DataInfo VReturnInfo = Basis.Decrypt(VMessage);
                // Only a failure reply is acted on, by showing the server's message and, if asked,
                // killing the process; success replies need no further handling.
                if (!VReturnInfo.IsSucceed)
                {
                    if (VReturnInfo.IsShowDialog) Interaction.MsgBox(VReturnInfo.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
                    if (VReturnInfo.IsKillApplication)
                    {
                        Process.GetCurrentProcess().Kill();
                        return;
                    }
                    return;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Raised on the thread of whichever window was passed to UserSharedInfo, after the dialog
        /// and kill flags are handled; no signature check is made on shared-content replies.
        /// </summary>
        public delegate void Event_SharedInfoEventHandler(ref DataInfo UserInfo);
        public event Event_SharedInfoEventHandler Event_SharedInfo;
        private delegate void UserSharedInfo_(ref DataInfo UserInfo);
        /// <param name="UserName">仅支持来自官网用户</param>
        /// <param name="Password">只支持来自官网用户</param>
        /// <param name="Content">内容</param>
        /// <param name="VFormWindows">本地Form窗口允许Null</param>
        /// <param name="VWpfWindows">本地WPF窗口允许Null</param>
        public void UserSharedInfo(string UserName, string Password, string Content, System.Windows.Forms.Form VFormWindows = null, System.Windows.Window VWpfWindows = null)
        {
            DataInfo UserInfo = new DataInfo();
            UserInfo.Operation = OperationType_.UserSharedInfo;
            UserInfo.ApplicationToke = VApplicationToke;
            UserInfo.Version = VApplicationVersion;
            UserInfo.UserName = UserName.ToLower();
            // A 32-character password is taken as an MD5 digest already and sent unchanged; any
            // other length is hashed first.
            if (Password.Length == 32)
            {
                UserInfo.Password = Password;
            }
            else
            {
                UserInfo.Password = Basis.GetMd5(Password, 32).ToLower();
            }
            UserInfo.UserInfo = Content;

            // These windows are per call and override nothing set at construction. If both are
            // null, the request is still sent but no callback or event runs.
            VUserSharedFormWindows = VFormWindows;
            VUserSharedWindows = VWpfWindows;
            // A newer share request aborts the previous one.
            if (VUserSharedThread != null) VUserSharedThread.Abort();
            VUserSharedThread = new System.Threading.Thread(UserUserSharedInfoThreadHandler);
            // This thread is a foreground thread, so the process stays alive until the request and
            // its callback have finished.
            VUserSharedThread.IsBackground = false;
            VUserSharedThread.Start(UserInfo);
        }
        Thread VUserSharedThread;                                        //线程,需要重复调用
        private string VUserSharedServerToke;
        Form VUserSharedFormWindows = null;
        Window VUserSharedWindows = null;
        private void UserUserSharedInfoThreadHandler(object State)
        {
            // Records the start time so that a fast reply can be held back before the callback
            // runs.
            int VStartTick = Environment.TickCount;

            DataInfo UserInfo = (DataInfo)State;

            UserSharedInfo_ VMethod = new UserSharedInfo_(UserSharedInfoT__);

            string VMessage = GetWebData(UserInfo);
            DataInfo VUserInfo = Basis.Decrypt(VMessage);
            if (string.IsNullOrWhiteSpace(VMessage) || VUserInfo == null)
            {
                VUserInfo = new DataInfo();
                VUserInfo.IsSucceed = false;
                VUserInfo.ErrorInfo = "解析服务端返回的信息出错";
            }

            // If the round trip took 1200 ms or less, the thread sleeps a full 1200 ms more rather
            // than the remainder. For example, a 300 ms reply reaches the UI after about 1500 ms.
            if ((Environment.TickCount - VStartTick) <= 1200) System.Threading.Thread.Sleep(1200);

            if (VUserSharedWindows != null)
            { VUserSharedWindows.Dispatcher.Invoke(VMethod, VUserInfo); }
            if (VUserSharedFormWindows != null)
            { VUserSharedFormWindows.Invoke(VMethod, VUserInfo); }
        }

        /// <summary>
        /// Runs on the UI thread of the window passed to UserSharedInfo and relays the reply to
        /// Event_SharedInfo unless the server asked to terminate.
        /// </summary>
        private void UserSharedInfoT__(ref DataInfo UserInfo)
        {
            if (UserInfo.IsShowDialog) Interaction.MsgBox(UserInfo.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
            if (UserInfo.IsKillApplication)
            {
                Process.GetCurrentProcess().Kill();
                return;
            }
            if (Event_SharedInfo != null) Event_SharedInfo(ref UserInfo);
        }

    }
}

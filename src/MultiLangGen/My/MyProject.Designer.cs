namespace MultiLangGen.My
{
    [global::System.CodeDom.Compiler.GeneratedCode("MyTemplate", "11.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed partial class MyProject
    {
        private static readonly global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::MultiLangGen.My.MyComputer> m_ComputerObjectProvider = new global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::MultiLangGen.My.MyComputer>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::MultiLangGen.My.MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return MyProject.m_ComputerObjectProvider.GetInstance;
            }
        }

        private static readonly global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::MultiLangGen.My.MyApplication> m_AppObjectProvider = new global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::MultiLangGen.My.MyApplication>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::MultiLangGen.My.MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return MyProject.m_AppObjectProvider.GetInstance;
            }
        }

        private static readonly global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return MyProject.m_UserObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static global::MultiLangGen.My.MyProject.MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return MyProject.m_MyFormsObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed partial class MyForms
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                instance.Dispose();
                instance = default(T);
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                if (Instance != null && !Instance.IsDisposed)
                {
                    return Instance;
                }
                if (m_FormBeingCreated == null)
                {
                    m_FormBeingCreated = new global::System.Collections.Hashtable();
                }
                else if (m_FormBeingCreated.ContainsKey(typeof(T)))
                {
                    throw new global::System.InvalidOperationException("创建窗口时递归调用了自身: " + typeof(T).Name);
                }
                m_FormBeingCreated.Add(typeof(T), null);
                try
                {
                    return new T();
                }
                finally
                {
                    m_FormBeingCreated.Remove(typeof(T));
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MyForms()
            {
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override bool Equals(object o)
            {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal new global::System.Type GetType()
            {
                return typeof(global::MultiLangGen.My.MyProject.MyForms);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override string ToString()
            {
                return base.ToString();
            }

            [global::System.ThreadStatic()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            public global::MultiLangGen.EditRes EditRes
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_EditRes = this.Create__Instance__<global::MultiLangGen.EditRes>(this.m_EditRes);
                    return this.m_EditRes;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_EditRes)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.EditRes>(ref this.m_EditRes);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.EditRes m_EditRes;

            public global::MultiLangGen.LangHandProcess LangHandProcess
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_LangHandProcess = this.Create__Instance__<global::MultiLangGen.LangHandProcess>(this.m_LangHandProcess);
                    return this.m_LangHandProcess;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_LangHandProcess)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.LangHandProcess>(ref this.m_LangHandProcess);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.LangHandProcess m_LangHandProcess;

            public global::MultiLangGen.LangHandProcessSet LangHandProcessSet
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_LangHandProcessSet = this.Create__Instance__<global::MultiLangGen.LangHandProcessSet>(this.m_LangHandProcessSet);
                    return this.m_LangHandProcessSet;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_LangHandProcessSet)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.LangHandProcessSet>(ref this.m_LangHandProcessSet);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.LangHandProcessSet m_LangHandProcessSet;

            public global::MultiLangGen.Main Main
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_Main = this.Create__Instance__<global::MultiLangGen.Main>(this.m_Main);
                    return this.m_Main;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_Main)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.Main>(ref this.m_Main);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.Main m_Main;

            public global::MultiLangGen.MakeRes MakeRes
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_MakeRes = this.Create__Instance__<global::MultiLangGen.MakeRes>(this.m_MakeRes);
                    return this.m_MakeRes;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_MakeRes)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.MakeRes>(ref this.m_MakeRes);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.MakeRes m_MakeRes;

            public global::MultiLangGen.ResSyn ResSyn
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_ResSyn = this.Create__Instance__<global::MultiLangGen.ResSyn>(this.m_ResSyn);
                    return this.m_ResSyn;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_ResSyn)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.ResSyn>(ref this.m_ResSyn);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.ResSyn m_ResSyn;

            public global::MultiLangGen.SysSet SysSet
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_SysSet = this.Create__Instance__<global::MultiLangGen.SysSet>(this.m_SysSet);
                    return this.m_SysSet;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_SysSet)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.SysSet>(ref this.m_SysSet);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.SysSet m_SysSet;

            public global::MultiLangGen.SystemSet SystemSet
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_SystemSet = this.Create__Instance__<global::MultiLangGen.SystemSet>(this.m_SystemSet);
                    return this.m_SystemSet;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_SystemSet)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.SystemSet>(ref this.m_SystemSet);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.SystemSet m_SystemSet;

            public global::MultiLangGen.UseLangType UseLangType
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_UseLangType = this.Create__Instance__<global::MultiLangGen.UseLangType>(this.m_UseLangType);
                    return this.m_UseLangType;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_UseLangType)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.UseLangType>(ref this.m_UseLangType);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.UseLangType m_UseLangType;

            public global::MultiLangGen.VRegister VRegister
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    this.m_VRegister = this.Create__Instance__<global::MultiLangGen.VRegister>(this.m_VRegister);
                    return this.m_VRegister;
                }
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                set
                {
                    if (value != this.m_VRegister)
                    {
                        if (value != null)
                        {
                            throw new global::System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__<global::MultiLangGen.VRegister>(ref this.m_VRegister);
                    }
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public global::MultiLangGen.VRegister m_VRegister;
        }

        private static global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::MultiLangGen.My.MyProject.MyForms> m_MyFormsObjectProvider = new global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::MultiLangGen.My.MyProject.MyForms>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static global::MultiLangGen.My.MyProject.MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return MyProject.m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        private static readonly global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::MultiLangGen.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<global::MultiLangGen.My.MyProject.MyWebServices>();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
        {
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                T result;
                if (instance == null)
                {
                    result = global::System.Activator.CreateInstance<T>();
                }
                else
                {
                    result = instance;
                }
                return result;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void Dispose__Instance__<T>(ref T instance)
            {
                instance = default(T);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public MyWebServices()
            {
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            public override bool Equals(object o)
            {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            internal new global::System.Type GetType()
            {
                return typeof(global::MultiLangGen.My.MyProject.MyWebServices);
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Diagnostics.DebuggerStepThrough()]
            public override string ToString()
            {
                return base.ToString();
            }
        }

        [global::System.Runtime.InteropServices.ComVisible(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHidden()]
                [global::System.Diagnostics.DebuggerStepThrough()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue == null)
                    {
                        global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue = global::System.Activator.CreateInstance<T>();
                    }
                    return global::MultiLangGen.My.MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue;
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerStepThrough()]
            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ThreadSafeObjectProvider()
            {
            }

            [global::System.ThreadStatic()]
            private static T m_ThreadStaticValue;
        }
    }
}

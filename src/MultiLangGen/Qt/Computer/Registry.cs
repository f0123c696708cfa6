/*
 * Reads, writes, deletes and lists Windows registry keys and values, each addressed by a full text
 * path that begins with a root hive name. SetRegistryValue, GetRegistryValue and OpenProject map
 * that root onto the static root keys of Microsoft.Win32.Registry and work in the process's
 * default view. The other families pass the path through RegistryHiveHandl, which splits it into a
 * hive and a relative path, and then open a base key in an explicit 32-bit or 64-bit view. The
 * "Bit" methods use one view chosen from process and OS bitness; the "ALLBit" methods try the
 * process's own view first and, on a 64-bit OS, fall back to the other view. IsExists and
 * IsVc2010IsInstall build existence checks on top of these. No state is shared between calls; most
 * methods close what they open, and those returning a RegistryKey leave closing it to the caller.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace MultiLangGen.Qt.Computer
{
    /// <summary>
    /// Help for working with registry
    /// </summary>
    public class Registry
    {
        /// <summary>
        /// Holds no state; an instance is only needed for IsVc2010IsInstall, the one non-static
        /// member.
        /// </summary>
        public Registry()
        {
        }
        /// <summary>
        /// Insert a value into the specified project
        /// </summary>
        /// <param name="ProjectName">Search object or directory</param>
        /// <param name="ItemName">Project Item Name</param>
        /// <param name="Value">set value</param>
        /// <returns>success or failure</returns>
        public static bool SetRegistryValue(string ProjectName, string ItemName, string Value)
        {
            //    格式  HKEY_CLASSES_ROOT\Example
            ProjectName = ProjectName.Trim();
            // Empty pieces are dropped by the split, so a blank, whitespace-only or all-backslash
            // path has no segments and returns false before the registry is touched. Example: "
            // HKEY_CURRENT_USER\Software\App " trims to three segments.
            if ((ProjectName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries).Count() <= 0))
            {
                return false;
            }
            string strHead = null;
            Microsoft.Win32.RegistryKey my_regKey = null;
            // The first segment must equal a root name exactly, upper case included; unlike
            // RegistryHiveHandl there is no case folding, so "hkey_current_user\..." matches no
            // branch and leaves my_regKey null.
            strHead = ProjectName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0];
            //HKCR>HKCU>HKLM>HKU>HKCC
            if (((strHead ?? "") == "HKEY_CLASSES_ROOT"))
            {
                my_regKey = Microsoft.Win32.Registry.ClassesRoot;
            }
            else if ((strHead ?? "") == "HKEY_CURRENT_USER")
            {
                my_regKey = Microsoft.Win32.Registry.CurrentUser;
            }
            else if ((strHead ?? "") == "HKEY_LOCAL_MACHINE")
            {
                my_regKey = Microsoft.Win32.Registry.LocalMachine;
            }
            else if ((strHead ?? "") == "HKEY_USERS")
            {
                my_regKey = Microsoft.Win32.Registry.Users;
            }
            else if ((strHead ?? "") == "HKEY_CURRENT_CONFIG")
            {
                my_regKey = Microsoft.Win32.Registry.CurrentConfig;
            }
            // An unrecognised root ends the call with false, and nothing is created.
            if (Information.IsNothing(my_regKey))
            {
                return false;
            }
            // The root name plus its backslash is removed to leave a relative path. For
            // HKEY_CURRENT_USER\Software\App this opens Software\App under CurrentUser for
            // writing, creating Software and App if missing, and my_regKey now holds that subkey
            // instead of the root.
            my_regKey = my_regKey.CreateSubKey(ProjectName.Replace(("" + (ProjectName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0] + "\\")), ""));
            // The value is written as a registry string under ItemName and replaces any existing
            // value of that name, whatever its earlier kind.
            my_regKey.SetValue(ItemName, Value, RegistryValueKind.String);
            // Only the subkey opened above is closed; the static root key objects are not closed
            // here.
            my_regKey.Close();
            return true;
        }
        /// <summary>
        /// Get registry value to name specified project
        /// </summary>
        /// <param name="ProjectName">Search object or directory</param>
        /// <param name="ItemName">Project Item Name</param>
        /// <returns>success or failure</returns>
        public static string GetRegistryValue(string ProjectName, string ItemName)
        {
            //    格式  HKEY_CLASSES_ROOT\Example
            ProjectName = ProjectName.Trim();
            // Same segment check as SetRegistryValue, but failure here returns
            // Conversions.ToString(false), the text "False", whereas a missing subkey or value
            // further down returns an empty string.
            if ((ProjectName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries).Count() <= 0))
            {
                return Conversions.ToString(false);
            }
            string strHead;
            Microsoft.Win32.RegistryKey my_regKey = null;
            // The root is matched exactly and case-sensitively, as in SetRegistryValue.
            strHead = ProjectName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0];

            //HKCR>HKCU>HKLM>HKU>HKCC
            if ((strHead ?? "") == "HKEY_CLASSES_ROOT")
            {
                my_regKey = Microsoft.Win32.Registry.ClassesRoot;
            }
            else if ((strHead ?? "") == "HKEY_CURRENT_USER")
            {
                my_regKey = Microsoft.Win32.Registry.CurrentUser;
            }
            else if ((strHead ?? "") == "HKEY_LOCAL_MACHINE")
            {
                my_regKey = Microsoft.Win32.Registry.LocalMachine;
            }
            else if ((strHead ?? "") == "HKEY_USERS")
            {
                my_regKey = Microsoft.Win32.Registry.Users;
            }
            else if ((strHead ?? "") == "HKEY_CURRENT_CONFIG")
            {
                my_regKey = Microsoft.Win32.Registry.CurrentConfig;
            }

            // An unrecognised root also returns the text "False".
            if (Information.IsNothing(my_regKey))
            {
                return Conversions.ToString(false);
            }
            // The path is opened one segment at a time, read-only, starting after the root. The
            // first missing segment ends the walk with an empty string. Each opened key is closed
            // once its child is open; the root is not.
            for (int i = 1; i <= ProjectName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries).Count() - 1; i++)
            {
                // VParentKey keeps the key being left so it can be closed once the child is open;
                // at i == 1 it is the static root, which the condition on the following line keeps
                // open.
                Microsoft.Win32.RegistryKey VParentKey = my_regKey;
                // The one-argument OpenSubKey opens read-only and returns null for a missing
                // child. Example: for HKEY_CURRENT_USER\Software\App the loop runs for i = 1 and
                // 2, opening Software and then App, and closes Software after App is open.
                my_regKey = my_regKey.OpenSubKey(ProjectName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[i]);
                if (i > 1) VParentKey.Close();
                if (Information.IsNothing(my_regKey))
                {
                    return "";
                }
            }
            string strValue = "";
            // GetValue gives null for an absent value name, which leaves strValue empty. Any other
            // value kind is turned into text through ToString, so a DWORD 5 reads as "5".
            if (!(Information.IsNothing(my_regKey.GetValue(ItemName))))
            {
                strValue = my_regKey.GetValue(ItemName).ToString();
            }
            // With only the root segment the loop never ran and my_regKey is still the static
            // root, which stays open; with more segments the last opened subkey is closed here.
            if (ProjectName.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries).Count() > 1) my_regKey.Close();
            return strValue;
        }

        /// <summary>
        /// 检测是否安装微软 visual c++ 2010
        /// </summary>
        /// <returns></returns>
        public bool IsVc2010IsInstall()
        {
            // Three fixed installer dependency key paths are tested in order with IsExists, each
            // in both registry views; the first one found returns true and the rest are not
            // checked.
            if (IsExists(@"HKEY_CLASSES_ROOT\Installer\Dependencies\,,amd64,10.0,dependency\VC,Microsoft.VC100.CRT,8702f40319"))
            {
                return true;
            }
            else if (IsExists(@"HKEY_CLASSES_ROOT\Installer\Dependencies\,,x86,10.0,dependency\VC,Microsoft.VC100.CRT,698dc84345"))
            {
                return true;
            }
            else if (IsExists(@"HKEY_CLASSES_ROOT\Installer\Dependencies\,,ia64,10.0,dependency\VC,Microsoft.VC100.CRT,e578f93658"))
            {
                return true;
            }
            // Reached only when none of the three keys opened in either view.
            return false;
        }

        /// <summary>
        /// Open the specified project
        /// </summary>
        /// <param name="ProjectName">Full path of the project, starting with the root key</param>
        /// <returns>RegistryKey or null</returns>
        public static RegistryKey OpenProject(string ProjectName)
        {
            Microsoft.Win32.RegistryKey my_regKey = null;
            // The root name is whatever text the regular expression matches, upper-cased. With no
            // match, Value is empty and equals no root name, so the method returns null; only a
            // match equal to one of the five names below selects a root key.
            string strHead = Regex.Match(ProjectName, "ROOT_KEY_PATTERN").Value.ToUpper();
            if ((strHead ?? "") == "HKEY_CLASSES_ROOT")
            {
                my_regKey = Microsoft.Win32.Registry.ClassesRoot;
            }
            else if ((strHead ?? "") == "HKEY_CURRENT_USER")
            {
                my_regKey = Microsoft.Win32.Registry.CurrentUser;
            }
            else if ((strHead ?? "") == "HKEY_LOCAL_MACHINE")
            {
                my_regKey = Microsoft.Win32.Registry.LocalMachine;
            }
            else if ((strHead ?? "") == "HKEY_USERS")
            {
                my_regKey = Microsoft.Win32.Registry.Users;
            }
            else if ((strHead ?? "") == "HKEY_CURRENT_CONFIG")
            {
                my_regKey = Microsoft.Win32.Registry.CurrentConfig;
            }

            if (Information.IsNothing(my_regKey))
            {
                return null;
            }
            // The length of the matched root text is cut from the front of the path, so the match
            // has to sit at the start of ProjectName for the rest to be the subkey path. Example:
            // HKEY_USERS\S\Env loses 10 characters and leaves \S\Env.
            ProjectName = ProjectName.Substring(strHead.Length, ProjectName.Length - strHead.Length);
            // One leading backslash is stripped so that OpenSubKey gets a relative path such as
            // S\Env. If nothing follows the root, Substring(0, 1) on the empty remainder throws
            // ArgumentOutOfRangeException.
            if (ProjectName.Substring(0, 1) == "\\")
            {
                ProjectName = ProjectName.Substring(1, ProjectName.Length - 1);
            }
            // The key opens read-only in the process's default view. Null means it was not found;
            // a non-null key is owned by the caller, who must close it.
            return my_regKey.OpenSubKey(ProjectName);
        }

        /// <summary>
        /// 检查某注册表项是否存在
        /// </summary>
        /// <param name="RegisterFallPath">注册表项的全路径</param>
        /// <param name="IsX86_X64synVerfiction">是否32-64位同步，默认为64位注册表</param>
        /// <returns>true: 注册表项存在 false: 注册表项不存在</returns>
        public static bool IsExists(string RegisterFallPath, bool IsX86_X64synVerfiction = true)
        {
            // A key is first opened through both views and disposed at once, before the check
            // below; the null-conditional call skips disposal when nothing opened.
            object objKey = GetALLBitRegistryKey(RegisterFallPath);
            ((IDisposable)objKey)?.Dispose();
            // With the default true, both the 32-bit and 64-bit views are tried through
            // GetALLBitRegistryKey. With false, only the single view that GetBitRegistryKey
            // chooses is consulted, so a key present only in the other view counts as missing.
            if (IsX86_X64synVerfiction)
            {
                objKey = GetALLBitRegistryKey(RegisterFallPath);
            }
            else
            {
                // Existence means only that the key could be opened for reading; its values are
                // not inspected.
                objKey = GetBitRegistryKey(RegisterFallPath);
            }

            // Existence means a key could be opened. The value is not read, and the key handle is
            // closed here.
            if (!(Information.IsNothing(objKey)))
            {
                ((IDisposable)objKey).Dispose();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 查询一个数组中，是否存在指定的项目，如果存在，则返回 True
        /// 
        /// </summary>
        private static bool GroupInIsExist(string[] Content, string VName)
        {
            foreach (string S in Content)
            {
                // Both strings are lower-cased before comparing, so names that differ only in
                // letter case count as equal, in line with how registry value names are matched.
                // An empty array returns false.
                if ((S.ToLower() ?? "") == (VName.ToLower() ?? ""))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取子键
        /// </summary>
        /// <param name="RegisterPath"></param>
        /// <returns>成功：返回注册表所有子键路径；失败返回null</returns>
        public static string[] GetBitRegistryAllSubKeyName(string RegisterPath)
        {
            // A 64-bit process uses the 64-bit view, and a 32-bit process on a 64-bit OS uses the
            // 32-bit view. On a 32-bit OS the last branch asks for the 64-bit view, which there
            // yields the only view available. So the view always matches the process's own, and
            // the other view is never tried.
            if (Environment.Is64BitProcess)
            {
                return (Get64BitRegistryAllSubKeyName(RegisterPath));
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                // Null from here means the key is missing in the 32-bit view; there is no retry in
                // the 64-bit view.
                return (Get32BitRegistryAllSubKeyName(RegisterPath));
            }
            else
            {
                return (Get64BitRegistryAllSubKeyName(RegisterPath));
            }
        }

        /// <summary>
        /// 获取键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <returns>成功：键值；失败：Nothing</returns>
        public static object GetBitRegistryValue(string RegisterPath, string ValueName)
        {
            // The view is chosen as in GetBitRegistryAllSubKeyName; null covers both a missing key
            // and a missing value name in that view.
            if (Environment.Is64BitProcess)
            {
                return (Get64BitRegistryValue(RegisterPath, ValueName));
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                return (Get32BitRegistryValue(RegisterPath, ValueName));
            }
            else
            {
                return (Get64BitRegistryValue(RegisterPath, ValueName));
            }
        }

        /// <summary>
        /// 设置键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <param name="Value">键值</param>
        /// <param name="KeyValueType">键类型</param>
        /// <returns>成功：True；失败：False</returns>
        public static bool SetBitRegistryValue(string RegisterPath, string ValueName, object Value, RegistryValueKind KeyValueType = RegistryValueKind.String)
        {
            // The view is chosen as in GetBitRegistryAllSubKeyName; the write creates any missing
            // keys on the path in that view only.
            if (Environment.Is64BitProcess)
            {
                return (Set64BitRegistryValue(RegisterPath, ValueName, Value, KeyValueType));
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                return (Set32BitRegistryValue(RegisterPath, ValueName, Value, KeyValueType));
            }
            else
            {
                return (Set64BitRegistryValue(RegisterPath, ValueName, Value, KeyValueType));
            }
        }

        /// <summary>
        /// 删除键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <returns>成功：True；失败：False</returns>
        /// <remarks>用于应用程序升级，这样可以避免键值重名带来的错误</remarks>
        public static bool DeleteBitRegistryValue(string RegisterPath, string ValueName)
        {
            // The view is chosen as in GetBitRegistryAllSubKeyName; true is returned whenever the
            // subkey opens, even if ValueName was not present.
            if (Environment.Is64BitProcess)
            {
                return (Delete64BitRegistryValue(RegisterPath, ValueName));
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                return (Delete32BitRegistryValue(RegisterPath, ValueName));
            }
            else
            {
                return (Delete64BitRegistryValue(RegisterPath, ValueName));
            }
        }

        /// <summary>
        /// 打开注册表子项
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：RegistryKey；失败：Nothing</returns>
        public static RegistryKey GetBitRegistryKey(string RegisterPath)
        {
            // The view is chosen as in GetBitRegistryAllSubKeyName; a returned key must be closed
            // by the caller.
            if (Environment.Is64BitProcess)
            {
                return (Get64BitRegistryKey(RegisterPath));
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                return (Get32BitRegistryKey(RegisterPath));
            }
            else
            {
                return (Get64BitRegistryKey(RegisterPath));
            }
        }

        /// <summary>
        /// 删除注册表子项
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：True；失败：False</returns>
        public static bool DeleteBitRegistryKey(string RegisterPath)
        {
            // The view is chosen as in GetBitRegistryAllSubKeyName; only the copy of the key in
            // that view is deleted.
            if (Environment.Is64BitProcess)
            {
                return (Delete64BitRegistryKey(RegisterPath));
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                return (Delete32BitRegistryKey(RegisterPath));
            }
            else
            {
                return (Delete64BitRegistryKey(RegisterPath));
            }
        }

        /// <summary>
        /// 获取子键
        /// </summary>
        /// <param name="RegisterPath"></param>
        /// <returns>成功：返回注册表所有子键路径；失败返回null</returns>
        public static string[] GetALLBitRegistryAllSubKeyName(string RegisterPath)
        {
            dynamic ReadValue = null;
            // A 32-bit process reads its own 32-bit view first. It moves to the 64-bit view only
            // on a 64-bit OS and only when the first read returned null.
            if (!Environment.Is64BitProcess)
            {
                ReadValue = Get32BitRegistryAllSubKeyName(RegisterPath);
                if ((Information.IsNothing(ReadValue) && Environment.Is64BitOperatingSystem))
                {
                    ReadValue = Get64BitRegistryAllSubKeyName(RegisterPath);
                }
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                // A 64-bit process always runs on a 64-bit OS, so this branch is taken for it: the
                // 64-bit view is read first and the 32-bit view only when that gives null.
                ReadValue = Get64BitRegistryAllSubKeyName(RegisterPath);
                if (Information.IsNothing(ReadValue))
                {
                    ReadValue = Get32BitRegistryAllSubKeyName(RegisterPath);
                }
            }
            // ReadValue is dynamic, so the string[] or null is converted back on return; null
            // means the key was absent in every view that was tried.
            return ReadValue;
        }

        /// <summary>
        /// 获取键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <returns>成功：键值；失败：Nothing</returns>
        public static object GetALLBitRegistryValue(string RegisterPath, string ValueName)
        {
            dynamic ReadValue = null;
            if (!Environment.Is64BitProcess)
            {
                // A value found in the first view is returned even if the other view holds a
                // different one; only null, from a missing key or value name, leads to the second
                // read.
                ReadValue = Get32BitRegistryValue(RegisterPath, ValueName);
                if ((Information.IsNothing(ReadValue) && Environment.Is64BitOperatingSystem))
                {
                    ReadValue = Get64BitRegistryValue(RegisterPath, ValueName);
                }
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                // For a 64-bit process the 64-bit value takes priority over any 32-bit copy.
                ReadValue = Get64BitRegistryValue(RegisterPath, ValueName);
                if (Information.IsNothing(ReadValue))
                {
                    ReadValue = Get32BitRegistryValue(RegisterPath, ValueName);
                }
            }
            return ReadValue;
        }

        /// <summary>
        /// 设置键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <param name="Value">键值</param>
        /// <param name="KeyValueType">键类型</param>
        /// <returns>成功：True；失败：False</returns>
        public static bool SetALLBitRegistryValue(string RegisterPath, string ValueName, object Value, RegistryValueKind KeyValueType = RegistryValueKind.String)
        {
            dynamic Succeeded = null;
            if (!Environment.Is64BitProcess)
            {
                // The other view is tried only when the first write returns false, which happens
                // when a base key or subkey could not be obtained. After a successful first write
                // the other view is left unchanged, and an exception from the first write is not
                // caught, so no fallback happens.
                Succeeded = Set32BitRegistryValue(RegisterPath, ValueName, Value, KeyValueType);
                if ((System.Convert.ToBoolean(!Succeeded) && Environment.Is64BitOperatingSystem))
                {
                    Succeeded = Set64BitRegistryValue(RegisterPath, ValueName, Value, KeyValueType);
                }
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                Succeeded = Set64BitRegistryValue(RegisterPath, ValueName, Value, KeyValueType);
                if (System.Convert.ToBoolean(!Succeeded))
                {
                    Succeeded = Set32BitRegistryValue(RegisterPath, ValueName, Value, KeyValueType);
                }
            }
            // Succeeded holds a bool in dynamic form; Convert.ToBoolean turns it back into a plain
            // bool for the return.
            return System.Convert.ToBoolean(Succeeded);
        }

        /// <summary>
        /// 删除键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <returns>成功：True；失败：False</returns>
        /// <remarks>用于应用程序升级，这样可以避免键值重名带来的错误</remarks>
        public static bool DeleteALLBitRegistryValue(string RegisterPath, string ValueName)
        {
            dynamic Succeeded = null;
            if (!Environment.Is64BitProcess)
            {
                // Delete32BitRegistryValue returns true whenever the subkey opens, even if
                // ValueName is absent. So the 64-bit view is tried only when the subkey itself is
                // missing from the 32-bit view.
                Succeeded = Delete32BitRegistryValue(RegisterPath, ValueName);
                if ((System.Convert.ToBoolean(!Succeeded) && Environment.Is64BitOperatingSystem))
                {
                    Succeeded = Delete64BitRegistryValue(RegisterPath, ValueName);
                }
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                Succeeded = Delete64BitRegistryValue(RegisterPath, ValueName);
                if (System.Convert.ToBoolean(!Succeeded))
                {
                    Succeeded = Delete32BitRegistryValue(RegisterPath, ValueName);
                }
            }
            return System.Convert.ToBoolean(Succeeded);
        }

        /// <summary>
        /// 打开注册表子项
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：RegistryKey；失败：Nothing</returns>
        public static RegistryKey GetALLBitRegistryKey(string RegisterPath)
        {
            dynamic ReadValue = null;
            if (!Environment.Is64BitProcess)
            {
                // The first view in which the key opens wins. The caller owns the returned handle
                // and must close it; null means neither view had the key.
                ReadValue = Get32BitRegistryKey(RegisterPath);
                if ((Information.IsNothing(ReadValue) && Environment.Is64BitOperatingSystem))
                {
                    ReadValue = Get64BitRegistryKey(RegisterPath);
                }
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                ReadValue = Get64BitRegistryKey(RegisterPath);
                if (Information.IsNothing(ReadValue))
                {
                    ReadValue = Get32BitRegistryKey(RegisterPath);
                }
            }
            return ReadValue;
        }

        /// <summary>
        /// 删除注册表子项
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：True；失败：False</returns>
        public static bool DeleteALLBitRegistryKey(string RegisterPath)
        {
            dynamic Succeeded = null;
            if (!Environment.Is64BitProcess)
            {
                // Delete32BitRegistryKey returns true as soon as the key exists in that view, so
                // the 64-bit view is tried only when the key is missing from the 32-bit one. When
                // it exists in both, only the first view's copy is removed.
                Succeeded = Delete32BitRegistryKey(RegisterPath);
                if ((Convert.ToBoolean(!Succeeded) && Environment.Is64BitOperatingSystem))
                {
                    Succeeded = Delete64BitRegistryKey(RegisterPath);
                }
            }
            else if (Environment.Is64BitOperatingSystem)
            {
                Succeeded = Delete64BitRegistryKey(RegisterPath);
                if (Convert.ToBoolean(!Succeeded))
                {
                    Succeeded = Delete32BitRegistryKey(RegisterPath);
                }
            }
            return System.Convert.ToBoolean(Succeeded);
        }

        /// <summary>
        /// 获取32位系统注册表子项下所有分支
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：返回所有子项名称；失败：返回Nothing</returns>
        private static string[] Get32BitRegistryAllSubKeyName(string RegisterPath)
        {
            // hive starts as LocalMachine, and RegistryHiveHandl overwrites it only for a
            // recognised root name, so an unknown root reads from LocalMachine. RegisterPath comes
            // back without its root segment.
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            // The base key for the chosen hive in the 32-bit view is disposed when the using block
            // ends.
            using (RegistryKey register32Key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            {
                if (Information.IsNothing(register32Key))
                {
                    return null;
                }
                Microsoft.Win32.RegistryKey SubKey = register32Key.OpenSubKey(RegisterPath);
                if (Information.IsNothing(SubKey))
                {
                    return null;
                }
                else using (SubKey)
                {
                    // Only the names of the immediate children are returned, not full paths. An
                    // existing key with no children gives an empty array rather than null.
                    return SubKey.GetSubKeyNames();
                }
            }
        }

        /// <summary>
        /// 获取32位系统注册表子项中的键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <returns>成功：键值；失败：Nothing</returns>
        private static object Get32BitRegistryValue(string RegisterPath, string ValueName)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (RegistryKey register32Key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            {
                if (Information.IsNothing(register32Key))
                {
                    return null;
                }
                Microsoft.Win32.RegistryKey SubKey = register32Key.OpenSubKey(RegisterPath);
                if (Information.IsNothing(SubKey))
                {
                    return null;
                }
                else using (SubKey)
                {
                    // GetValue returns null for an absent value name; the subkey is disposed after
                    // the value is read.
                    return SubKey.GetValue(ValueName);
                }
            }
        }

        /// <summary>
        /// 设置32位系统注册表子项中的键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <param name="Value">键值</param>
        /// <param name="KeyValueType">键类型</param>
        /// <returns>成功：True；失败：False</returns>
        private static bool Set32BitRegistryValue(string RegisterPath, string ValueName, object Value, RegistryValueKind KeyValueType = RegistryValueKind.String)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (Microsoft.Win32.RegistryKey register32Key = Microsoft.Win32.RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            {
                if (Information.IsNothing(register32Key))
                {
                    return false;
                }
                // CreateSubKey opens the path for writing and creates each missing key along it;
                // the write below then replaces any value of the same name.
                Microsoft.Win32.RegistryKey SubKey = register32Key.CreateSubKey(RegisterPath);
                if (Information.IsNothing(SubKey))
                {
                    return false;
                }
                else using (SubKey)
                {
                    SubKey.SetValue(ValueName, Value, KeyValueType);
                    return true;
                }
            }
        }

        /// <summary>
        /// 删除32位系统注册表子项中的键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <returns>成功：True；失败：False</returns>
        /// <remarks>用于应用程序升级，这样可以避免键值重名带来的错误</remarks>
        private static bool Delete32BitRegistryValue(string RegisterPath, string ValueName)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (Microsoft.Win32.RegistryKey register32Key = Microsoft.Win32.RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            {
                if (Information.IsNothing(register32Key))
                {
                    return false;
                }
                // The subkey is opened writable through the second argument, which DeleteValue
                // needs.
                Microsoft.Win32.RegistryKey SubKey = register32Key.OpenSubKey(RegisterPath, true);
                if (Information.IsNothing(SubKey))
                {
                    return false;
                }
                else using (SubKey)
                {
                    // The name is checked first because the one-argument DeleteValue throws when
                    // the value does not exist; an absent value still returns true because the
                    // subkey existed.
                    if (GroupInIsExist(SubKey.GetValueNames(), ValueName))
                    {
                        SubKey.DeleteValue(ValueName);
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// 打开32位系统注册表子项
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：Microsoft.Win32.RegistryKey；失败：Nothing</returns>
        private static Microsoft.Win32.RegistryKey Get32BitRegistryKey(string RegisterPath)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (Microsoft.Win32.RegistryKey register32Key = Microsoft.Win32.RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            {
                if (Information.IsNothing(register32Key))
                {
                    return null;
                }
                // The using block disposes only the base key. The subkey handle returned here is a
                // separate handle that the caller must close, and null means the path is missing
                // in this view.
                Microsoft.Win32.RegistryKey SubKey = register32Key.OpenSubKey(RegisterPath);
                return SubKey;
            }
        }

        /// <summary>
        /// 删除32位系统注册表子项
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：True；失败False</returns>
        private static bool Delete32BitRegistryKey(string RegisterPath)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (Microsoft.Win32.RegistryKey register32Key = Microsoft.Win32.RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            {
                if (Information.IsNothing(register32Key))
                {
                    return false;
                }
                // The key is opened only to confirm it exists, and it is closed again before its
                // parent is opened.
                Microsoft.Win32.RegistryKey SubKey = register32Key.OpenSubKey(RegisterPath);
                if (Information.IsNothing(SubKey))
                {
                    return false;
                }
                else
                {
                    // Example: for Software\App\Cache the last backslash is at index 12, so the
                    // parent is Software\App and the key to delete is Cache, the final 5
                    // characters.
                    int separatorIndex = RegisterPath.LastIndexOf("\\");
                    SubKey.Close();
                    // With no backslash the key sits directly under the hive, so the base key
                    // itself acts as the parent; otherwise the parent path is opened writable.
                    SubKey = separatorIndex < 0 ? register32Key : register32Key.OpenSubKey(RegisterPath.Substring(0, separatorIndex), true);
                    string DeleteKeyName = RegisterPath.Substring(separatorIndex + 1, RegisterPath.Length - separatorIndex - 1);
                    // A null using skips disposal and leaves the base key to the outer using,
                    // while a separately opened parent is disposed after the delete. DeleteSubKey
                    // with false does not throw when the child is already gone, but it throws when
                    // the key still has subkeys of its own.
                    using (SubKey == register32Key ? null : SubKey)
                        SubKey.DeleteSubKey(DeleteKeyName, false);
                    return true;
                }
            }
        }

        /// <summary>
        /// 获取64位系统注册表子项下所有分支
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：返回所有子项名称；失败：返回Nothing</returns>
        private static string[] Get64BitRegistryAllSubKeyName(string RegisterPath)
        {
            // Mirrors Get32BitRegistryAllSubKeyName but in the 64-bit view.
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (RegistryKey register64Key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            {
                if (Information.IsNothing(register64Key))
                {
                    return null;
                }
                Microsoft.Win32.RegistryKey SubKey = register64Key.OpenSubKey(RegisterPath);
                if (Information.IsNothing(SubKey))
                {
                    return null;
                }
                else using (SubKey)
                {
                    return SubKey.GetSubKeyNames();
                }
            }
        }

        /// <summary>
        /// 获取64位系统注册表子项中的键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <returns>成功：键值；失败：Nothing</returns>
        private static object Get64BitRegistryValue(string RegisterPath, string ValueName)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (RegistryKey register64Key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            {
                if (Information.IsNothing(register64Key))
                {
                    return null;
                }
                // Mirrors Get32BitRegistryValue in the 64-bit view; null covers a missing key as
                // well as a missing value name.
                Microsoft.Win32.RegistryKey SubKey = register64Key.OpenSubKey(RegisterPath);
                if (Information.IsNothing(SubKey))
                {
                    return null;
                }
                else using (SubKey)
                {
                    return SubKey.GetValue(ValueName);
                }
            }
        }

        /// <summary>
        /// 设置64位系统注册表子项中的键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <param name="Value">键值</param>
        /// <param name="KeyValueType">键类型</param>
        /// <returns>成功：True；失败：False</returns>
        private static bool Set64BitRegistryValue(string RegisterPath, string ValueName, object Value, RegistryValueKind KeyValueType = RegistryValueKind.String)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (RegistryKey register64Key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            {
                if (Information.IsNothing(register64Key))
                {
                    return false;
                }
                // Keys that are missing along the path are created in the 64-bit view only.
                Microsoft.Win32.RegistryKey SubKey = register64Key.CreateSubKey(RegisterPath);
                if (Information.IsNothing(SubKey))
                {
                    return false;
                }
                else using (SubKey)
                {
                    SubKey.SetValue(ValueName, Value, KeyValueType);
                    return true;
                }
            }
        }

        /// <summary>
        /// 删除64位系统注册表子项中的键值
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <param name="ValueName">键名</param>
        /// <returns>成功：True；失败：False</returns>
        /// <remarks>用于应用程序升级，这样可以避免键值重名带来的错误</remarks>
        private static bool Delete64BitRegistryValue(string RegisterPath, string ValueName)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (RegistryKey register64Key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            {
                if (Information.IsNothing(register64Key))
                {
                    return false;
                }
                // The subkey is opened writable so that DeleteValue can remove the value.
                Microsoft.Win32.RegistryKey SubKey = register64Key.OpenSubKey(RegisterPath, true);
                if (Information.IsNothing(SubKey))
                {
                    return false;
                }
                else using (SubKey)
                {
                    // An absent value is skipped without error, and the method still reports
                    // success.
                    if (GroupInIsExist(SubKey.GetValueNames(), ValueName))
                    {
                        SubKey.DeleteValue(ValueName);
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// 打开64位系统注册表子项
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：Microsoft.Win32.RegistryKey；失败：Nothing</returns>
        private static Microsoft.Win32.RegistryKey Get64BitRegistryKey(string RegisterPath)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (RegistryKey register64Key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            {
                if (Information.IsNothing(register64Key))
                {
                    return null;
                }
                // The caller owns the returned 64-bit view key and must close it after use.
                Microsoft.Win32.RegistryKey SubKey = register64Key.OpenSubKey(RegisterPath);
                return SubKey;
            }
        }

        /// <summary>
        /// 删除64位系统注册表子项
        /// </summary>
        /// <param name="RegisterPath">注册表子项路径</param>
        /// <returns>成功：True；失败False</returns>
        private static bool Delete64BitRegistryKey(string RegisterPath)
        {
            Microsoft.Win32.RegistryHive hive = Microsoft.Win32.RegistryHive.LocalMachine;
            RegistryHiveHandl(ref hive, ref RegisterPath);
            using (RegistryKey register64Key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            {
                if (Information.IsNothing(register64Key))
                {
                    return false;
                }
                Microsoft.Win32.RegistryKey SubKey = register64Key.OpenSubKey(RegisterPath);
                if (Information.IsNothing(SubKey))
                {
                    return false;
                }
                else
                {
                    // Uses the same parent and child split as Delete32BitRegistryKey, applied
                    // within the 64-bit view.
                    int separatorIndex = RegisterPath.LastIndexOf("\\");
                    SubKey.Close();
                    SubKey = separatorIndex < 0 ? register64Key : register64Key.OpenSubKey(RegisterPath.Substring(0, separatorIndex), true);
                    string DeleteKeyName = RegisterPath.Substring(separatorIndex + 1, RegisterPath.Length - separatorIndex - 1);
                    using (SubKey == register64Key ? null : SubKey)
                        SubKey.DeleteSubKey(DeleteKeyName, false);
                    return true;
                }
            }
        }

        /// <summary>
        /// 注册表rootkey处理
        /// </summary>
        /// <param name="Vhive">hive将返回注册表的根Key，例如HKEY_LOCAL_MACHINE</param>
        /// <param name="VPath">Path将返回剩余的注册表路径与子项名（不包含第一个\）</param>
        /// <remarks></remarks>
        private static void RegistryHiveHandl(ref Microsoft.Win32.RegistryHive Vhive, ref string VPath)
        {
            // The root is the text before the first backslash, upper-cased, so matching ignores
            // case. The path must contain a backslash, because IndexOf returning -1 makes
            // Substring throw ArgumentOutOfRangeException. Example:
            // "hkey_current_user\Software\App" gives HKEY_CURRENT_USER.
            string rootKey = VPath.ToUpper().Substring(0, VPath.IndexOf("\\"));
            // A root not listed here matches no case and leaves Vhive as the caller set it; every
            // caller in this class presets LocalMachine.
            switch (rootKey ?? "")
            {
                case "HKEY_CLASSES_ROOT":
                    {
                        Vhive = Microsoft.Win32.RegistryHive.ClassesRoot;
                        break;
                    }

                case "HKEY_CURRENT_USER":
                    {
                        Vhive = Microsoft.Win32.RegistryHive.CurrentUser;
                        break;
                    }

                case "HKEY_LOCAL_MACHINE":
                    {
                        Vhive = Microsoft.Win32.RegistryHive.LocalMachine;
                        break;
                    }

                case "HKEY_USERS":
                    {
                        Vhive = Microsoft.Win32.RegistryHive.Users;
                        break;
                    }

                case "HKEY_CURRENT_CONFIG":
                    {
                        Vhive = Microsoft.Win32.RegistryHive.CurrentConfig;
                        break;
                    }
            }

            // Everything after the first backslash is kept with its original case, Software\App in
            // the example. The root segment is dropped even when it was not recognised.
            VPath = VPath.Substring(VPath.IndexOf("\\") + 1, VPath.Length - VPath.IndexOf("\\") - 1);
        }
    }
}

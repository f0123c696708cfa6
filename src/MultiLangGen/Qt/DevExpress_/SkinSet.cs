/*
 * Chooses the DevExpress application skin by its position in SkinManager.Default.Skins and
 * remembers that position as a string value named "Skin" under Software\<app name>\Skin, using the
 * Qt.Computer.Registry helpers. The constructor registers the bonus skins, resolves a default
 * index, reads the stored index and applies it. SetCombox binds a ComboBoxEdit that holds one
 * numbered item per skin: picking an item stores its index and applies that skin. The SetSkin
 * overloads apply a given skin or the stored one. Exceptions are caught and discarded throughout.
 */
using System;
using System.Windows.Forms;

namespace MultiLangGen.Qt.DevExpress_
{
    /// <summary>
    /// 換膚設置
    /// </summary>
    public class SkinSet
    {
        /// <summary>
        /// Application name, used only to build RegisterPath.
        /// </summary>
        private string AppRegisterName = "";

        /// <summary>
        /// Registry key path read by RegRed and written by RegSet. It stays empty until the
        /// constructor sets it.
        /// </summary>
        private string RegisterPath = "";

        /// <summary>
        /// Index that RegRed returns when nothing usable is stored. The constructor and
        /// SetSkin(string) replace it.
        /// </summary>
        private int DefaultSkinIndex = 10;

        /// <summary>
        /// Combo box currently bound by SetCombox, and the one InitialCombox fills.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit VCombox = null;

        /// <summary>
        /// Set to false while InitialCombox sets SelectedIndex itself, so the change handler does
        /// not write that index back to the registry.
        /// </summary>
        private bool InitialCombox_IsUpdate = true;
        

        /// <summary>
        /// 
        /// </summary>
        /// <param name="RegisterAppName">在註冊表中保存的名稱</param>
        /// <param name="DefaultSkinNameOrSkinIndex">默認的皮膚值 或者 皮膚下標</param>
        public SkinSet(string RegisterAppName, string DefaultSkinNameOrSkinIndex = "11")
        {
            // A failure at any step is discarded, and the steps after it are skipped.
            try
            {
                this.AppRegisterName = RegisterAppName;

                // Must run before the name lookup and the indexing below, so that the bonus skins
                // are part of the collection whose positions serve as indices.
                DevExpress.UserSkins.BonusSkins.Register();


                int Indexid = 0;

                // A numeric string is used directly as the index: "11" gives 11. Otherwise the
                // skins are searched by name. An unmatched name leaves 0, because a failed
                // TryParse sets its out value to 0.
                if (!int.TryParse(DefaultSkinNameOrSkinIndex, out Indexid))
                {
                    //如果DefaultindexVal不是數字，那麼再判斷是不是皮膚名稱

                    for (int i = 0; i < DevExpress.Skins.SkinManager.Default.Skins.Count; i++)
                    {
                        if (DevExpress.Skins.SkinManager.Default.Skins[i].SkinName == DefaultSkinNameOrSkinIndex)
                        {
                            Indexid = i;
                            break;
                        }
                    }
                }

                // Becomes the fallback for RegRed, so if nothing is stored yet, the next line
                // applies this skin.
                this.DefaultSkinIndex = Indexid;

                //註冊表保存路徑
                this.RegisterPath = @"Software\" + AppRegisterName + @"\Skin";


                //去註冊表獲取皮膚下標
                int SkinIndex = RegRed();

                //皮膚賦值
                string Skin = DevExpress.Skins.SkinManager.Default.Skins[SkinIndex].SkinName;
                // Applies the skin at the stored index, or at the default index if nothing is
                // stored.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Skin);



            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 註冊combox
        /// </summary>
        /// <param name="Combox"></param>
        public void SetCombox(ref DevExpress.XtraEditors.ComboBoxEdit Combox)
        {

            // The handler is detached first only when the same control is registered again, so it
            // runs once per change on that control.
            if ((VCombox != null) && VCombox.Equals(Combox))
            {
                Combox.SelectedIndexChanged -= ComboBoxEdit1_SelectedIndexChanged;
            }
            Combox.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;
            this.VCombox = Combox;
            // Fills the new combo box and selects the current skin without triggering a registry
            // write.
            InitialCombox();
        }

        /// <summary>
        /// 併入Combox
        /// </summary>
        private void InitialCombox()
        {
            try
            {
                // Item i-1 gets a label ending in the 1-based number i, so an item's position
                // equals its skin index.
                this.VCombox.Properties.Items.Clear();
                int Skincount = DevExpress.Skins.SkinManager.Default.Skins.Count;
                for (int i = 1; i <= Skincount; i++)
                {
                    this.VCombox.Properties.Items.Add("皮膚" + i);
                }
                int SkinIndex = RegRed();
                // The SelectedIndex assignments below would otherwise fire the handler and store
                // the index back.
                InitialCombox_IsUpdate = false;

                // The stored index is used if an item exists for it. Otherwise the default is used
                // only if it is below the last position; otherwise item 0 is chosen. With 5 items,
                // a stored 7 and a default 3, item 3 is selected; with a default of 4, item 0 is
                // selected.
                if ((this.VCombox.Properties.Items.Count - 1) >= SkinIndex)
                {
                    this.VCombox.SelectedIndex = SkinIndex;
                }

                else if ((this.VCombox.Properties.Items.Count - 1) > this.DefaultSkinIndex)
                {
                    this.VCombox.SelectedIndex = this.DefaultSkinIndex;
                }
                else
                {

                    this.VCombox.SelectedIndex = 0;
                }
                InitialCombox_IsUpdate = true;
            }
            catch (Exception ex)
            {
                // Restores the flag after a failure, so user selections still reach the handler.
                InitialCombox_IsUpdate = true;
            }
        }


        /// <summary>
        /// Stores the selected index, then reads it back through RegRed to apply the skin. If the
        /// write failed, the previously stored index or the default is applied instead.
        /// </summary>
        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (!InitialCombox_IsUpdate)
                    return;
                DevExpress.XtraEditors.ComboBoxEdit item = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                RegSet(item.SelectedIndex);
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.Skins.SkinManager.Default.Skins[this.RegRed()].SkinName);


            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 直接設置皮膚
        /// </summary>
        /// <param name="SkinNmaeOrSkinIndex"></param>
        public void SetSkin(string SkinNmaeOrSkinIndex)
        {
            // Resolves the argument the same way as the constructor. The result also becomes the
            // new default, is stored in the registry and is applied.
            try
            {

                int Indexid = 0;
                if (!int.TryParse(SkinNmaeOrSkinIndex, out Indexid))
                {
                    //如果DefaultindexVal不是數字，那麼再判斷是不是皮膚名稱

                    for (int i = 0; i < DevExpress.Skins.SkinManager.Default.Skins.Count; i++)
                    {
                        if (DevExpress.Skins.SkinManager.Default.Skins[i].SkinName == SkinNmaeOrSkinIndex)
                        {
                            Indexid = i;
                            break;
                        }
                    }
                }
                this.DefaultSkinIndex = Indexid;
                RegSet(Indexid);
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.Skins.SkinManager.Default.Skins[Indexid].SkinName);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 直接設置皮膚
        /// </summary>
        public void SetSkin()
        {
            // Re-applies the stored skin, or the default skin when nothing is stored.
            try
            {
                string Skin = DevExpress.Skins.SkinManager.Default.Skins[RegRed()].SkinName;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Skin);
            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// 讀取皮膚值
        /// </summary>
        /// <returns></returns>
        private int RegRed()
        {
            // The value is stored as a string, so it is converted here: "3" gives 3. A missing
            // value, or one that cannot be converted, gives DefaultSkinIndex.
            try
            {

                //判斷存在不
                object Val = MultiLangGen.Qt.Computer.Registry.GetALLBitRegistryValue(this.RegisterPath, "Skin");

                //判斷讀取的是不是皮膚
                if (Val != null)
                {
                    return Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Val);
                }
                return DefaultSkinIndex;

            }
            catch (Exception ex)
            {
            }
            return DefaultSkinIndex;
        }
        /// <summary>
        /// 設置皮膚值
        /// </summary>
        private void RegSet(int Skin)
        {
            try
            {
                // Stored as a registry string (REG_SZ), which is why RegRed converts the value
                // back to an integer.
                MultiLangGen.Qt.Computer.Registry.SetALLBitRegistryValue(this.RegisterPath, "Skin", Skin.ToString(), Microsoft.Win32.RegistryValueKind.String);
            }
            catch (Exception ex)
            {
            }
        }


    }
}

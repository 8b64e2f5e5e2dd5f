/*
 * Helpers for machine identity, stored settings and a color picker. Utils chooses the active T3
 * record (through a selection dialog or from stored CodeData) and builds default CodeData from
 * hardware values read through WMI; it also hosts ColorPopup, a three-tab color picker for a rich
 * text box. DataList lazily deserializes an embedded resource into DLData and copies its fields
 * into static strings; some of these name the WMI classes and properties and the registry keys and
 * values used here. GetRData and SetRData read and write CodeData under LocalMachine using those
 * names, and GetRData falls back to Utils.GetDefCD whenever a key or value is missing.
 * ClassControl wraps Rijndael CBC encryption with a PasswordDeriveBytes key and uses Base64 text
 * for the ciphertext.
 */
using System;
using System.IO;
using System.Management;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using TELVEVIO.IO.Helper;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using RATES.BL.ORG;
using RATES.Forms;
using RATES.BL.Helper;
using CtiSim;


namespace RATES
{
    public static class Utils
    {
        #region " Properties "
        /// <summary>
        /// Returns true, so SetProgramT3 takes the selection-dialog branch whatever T3ID the stored
        /// CodeData holds.
        /// </summary>
        private static bool FullT3Access
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region " Methods "
        /// <summary>
        /// Fills data with the chosen T3's Id, name and code, creating data as FormData(-1) when
        /// the caller passes null. The dialog preselects the T3 last used, found by lastT3Code, and
        /// then asks again with the new choice until two picks in a row return the same Id.
        /// Example: pick A then A ends with A; pick A, then B, then B ends with B. Cancelling any
        /// dialog throws.
        /// </summary>
        internal static void SetProgramT3(ref frmLogin.FormData data)
        {
            if (data == null) data = new frmLogin.FormData(-1);
            // Reads the registry-stored CodeData, or the machine default when none is stored.
            CodeData cd = DataList.GetRData();
            if (FullT3Access || cd.T3ID < 1)
            {
                T3 t3 = null;
                // A failed lookup of the previous code counts as no previous selection rather than
                // an error.
                if (!string.IsNullOrEmpty(data.lastT3Code))
                    try { t3 = T3.GetBy(data.lastT3Code); }
                    catch { t3 = null; }
                T3 nt3 = UI.Helper.ORG.SelectT3(null, t3);
                if (nt3 == null) throw new Exception("شناسه مرکز انتخاب نشد");

                T3 nt32 = null;
                while (nt32 == null)
                {
                    nt32 = UI.Helper.ORG.SelectT3(null, nt3);
                    if (nt32 == null)
                        throw new Exception("شناسه مرکز انتخاب نشد");
                    if (nt32.Id != nt3.Id)
                    {
                        nt3 = nt32;
                        nt32 = null;
                    }
                }
                data.t3Id = nt3.Id;
                data.lastT3Name = nt3.Name;
                data.lastT3Code = nt3.Code;
            }
            else
            {
                // Without the dialog, only t3Id is set; the name and code in data are left as they
                // were.
                data.t3Id = cd.T3ID;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal static string RemOnNes(string str)
        {
            string rets = "";
            foreach (char ch in str)
            {
                if (char.IsLetterOrDigit(ch))
                    rets += ch.ToString();
            }
            return rets;
        }
        #endregion

        #region " Work Data "
        [System.Diagnostics.DebuggerNonUserCode]
        internal class ColorPopup
        {
            /// <summary>
            /// Builds three tabs inside the popup container: custom color cells, web colors and
            /// system colors. It then sizes the container from the system-colors list. Any failure
            /// is swallowed, so the constructor never throws.
            /// </summary>
            public ColorPopup(PopupControlContainer container, BarItem item, RichTextBox rtPad)
            {
                try
                {
                    this.container = container;
                    this.itemFontColor = item;
                    this.rtPad = rtPad;
                    // Stays Color.Empty until the user picks a color in one of the tabs.
                    this.resultColor = Color.Empty;
                    this.tabControl = CreateTabControl();
                    this.TabControl.TabStop = false;
                    // The three pages must exist before SetTabPageProperties indexes them.
                    // CellsControl and CalcFormSize also rely on each page holding its picker as
                    // Controls[0].
                    this.TabControl.TabPages.AddRange(new XtraTabPage[] { new XtraTabPage(), new XtraTabPage(), new XtraTabPage() });
                    for (int i = 0; i < this.TabControl.TabPages.Count; i++)
                    {
                        SetTabPageProperties(i);
                    }
                    this.TabControl.Dock = DockStyle.Fill;
                    this.container.Controls.AddRange(new Control[] { this.TabControl });
                    this.container.Size = CalcFormSize();
                }
                catch { }
            }
            readonly DevExpress.XtraTab.XtraTabControl tabControl;
            Color resultColor;
            readonly BarItem itemFontColor;
            readonly PopupControlContainer container;
            readonly RichTextBox rtPad;

            DevExpress.XtraTab.XtraTabControl CreateTabControl()
            {
                return new DevExpress.XtraTab.XtraTabControl();
            }

            DevExpress.XtraEditors.Popup.ColorListBox CreateColorListBox()
            {
                return new DevExpress.XtraEditors.Popup.ColorListBox();
            }

            /// <summary>
            /// Page 0 gets a color-cells control, and pages 1 and 2 get list boxes of web and
            /// system colors. All three route picks to OnEnterColor and take their look and feel
            /// from the bar manager that owns the font-color item.
            /// </summary>
            void SetTabPageProperties(int pageIndex)
            {
                try
                {
                    DevExpress.XtraTab.XtraTabPage page = this.TabControl.TabPages[pageIndex];
                    DevExpress.XtraEditors.Popup.ColorListBox list = null;
                    DevExpress.XtraEditors.BaseControl ctrl = null;
                    switch (pageIndex)
                    {
                        case 0:
                            page.Text = Localizer.Active.GetLocalizedString(StringId.ColorTabCustom);
                            ctrl = new DevExpress.XtraEditors.Popup.ColorCellsControl(null);
                            DevExpress.XtraEditors.Repository.RepositoryItemColorEdit colorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
                            // With the color dialog turned off, custom colors are chosen inside
                            // the popup only.
                            colorEdit.ShowColorDialog = false;
                            (ctrl as DevExpress.XtraEditors.Popup.ColorCellsControl).Properties = colorEdit;
                            (ctrl as DevExpress.XtraEditors.Popup.ColorCellsControl).EnterColor +=
                                new DevExpress.XtraEditors.Popup.EnterColorEventHandler(OnEnterColor);
                            ctrl.Size = DevExpress.XtraEditors.Popup.ColorCellsControlViewInfo.BestSize;
                            break;
                        #region " Web Colors "
                        case 1:
                            page.Text = Localizer.Active.GetLocalizedString(StringId.ColorTabWeb);
                            list = CreateColorListBox();
                            list.Items.AddRange(DevExpress.XtraEditors.Popup.ColorListBoxViewInfo.WebColors);
                            list.EnterColor += new DevExpress.XtraEditors.Popup.EnterColorEventHandler(OnEnterColor);
                            // The list uses the width of the color cells, and its height is
                            // rounded up to whole items.
                            list.Size = GetBestListBoxSize(list);
                            ctrl = list;
                            break;
                        #endregion " Web Colors "

                        #region " Windows Colors "
                        case 2:
                            page.Text = Localizer.Active.GetLocalizedString(StringId.ColorTabSystem);
                            list = CreateColorListBox();
                            list.Items.AddRange(DevExpress.XtraEditors.Popup.ColorListBoxViewInfo.SystemColors);
                            list.EnterColor += new DevExpress.XtraEditors.Popup.EnterColorEventHandler(OnEnterColor);
                            list.Size = GetBestListBoxSize(list);
                            ctrl = list;
                            break;
                            #endregion " Windows Colors "
                    }
                    ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
                    ctrl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    ctrl.LookAndFeel.ParentLookAndFeel = this.itemFontColor.Manager.GetController().LookAndFeel; ;
                    page.Controls.Add(ctrl);
                }
                catch { }
            }

            /// <summary>
            /// Records the picked color for ResultColor, then applies it.
            /// </summary>
            void OnEnterColor(object sender, DevExpress.XtraEditors.Popup.EnterColorEventArgs e)
            {
                this.resultColor = e.Color;
                OnEnterColor(e.Color);
            }

            /// <summary>
            /// Hides the popup and colors the rich text selection. It then paints an 8×8 square at
            /// (7,7) on the item's current image, adds that bitmap to the list and points the item
            /// at it. If the item already shows the last image, that entry is removed first so
            /// repeated picks replace it rather than grow the list. Example: with 5 images and
            /// index 2 the list grows to 6 and the index becomes 5; a second pick finds 5 == 6-1,
            /// removes it and re-adds it, so there are still 6.
            /// </summary>
            void OnEnterColor(Color clr)
            {
                try
                {
                    container.HidePopup();
                    rtPad.SelectionColor = clr;
                    int imageIndex = this.itemFontColor.ImageIndex;
                    ImageList imageList = itemFontColor.Images as ImageList;
                    Bitmap cn = (Bitmap)imageList.Images[imageIndex];
                    Graphics gr = Graphics.FromImage(cn);
                    Rectangle rct = new Rectangle(7, 7, 8, 8);
                    gr.FillRectangle(new SolidBrush(clr), rct);

                    if (imageIndex == imageList.Images.Count - 1)
                    {
                        imageList.Images.RemoveAt(imageIndex);
                    }
                    imageList.Images.Add(cn);
                    itemFontColor.ImageIndex = imageList.Images.Count - 1;
                }
                catch { }
            }

            Size GetBestListBoxSize(DevExpress.XtraEditors.Popup.ColorListBox colorBox)
            {
                return new Size(ColorCellsControlViewInfo.BestSize.Width, GetNearestBestClientHeight(ColorCellsControlViewInfo.BestSize.Height, colorBox));
            }

            /// <summary>
            /// Gets the list's item height by calling the non-public CheckMinItemSize through
            /// reflection, then rounds height up to a whole number of items. Example: height 130
            /// with items of 16 gives 8 items (128), which is short, so 9 × 16 = 144. If the method
            /// is missing, or the call or the division fails, height is returned unchanged.
            /// </summary>
            int GetNearestBestClientHeight(int height, ColorListBox OwnerControl)
            {
                try
                {
                    System.Reflection.MethodInfo mthi = typeof(DevExpress.XtraEditors.BaseListBoxControl).GetMethod("CheckMinItemSize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (mthi == null) return height;
                    int h = (int)mthi.Invoke(OwnerControl, new object[] { 0 });
                    int cnt = height / h;
                    if (cnt * h == height) return height;
                    return (cnt + 1) * h;
                }
                catch
                {
                    return height;
                }
            }

            #region " Properties "
            /// <summary>
            /// Valid only after the constructor has put the cells control on page 0.
            /// </summary>
            DevExpress.XtraEditors.Popup.ColorCellsControl CellsControl
            {
                get
                {
                    return (DevExpress.XtraEditors.Popup.ColorCellsControl)TabControl.TabPages[0].Controls[0];
                }
            }
            string CustomColorsName { get { return "CustomColors"; } }

            public DevExpress.XtraTab.XtraTabControl TabControl { get { return this.tabControl; } }
            public Color ResultColor { get { return this.resultColor; } }
            #endregion " Properties "
            #region " Methods "
            /// <summary>
            /// Builds a 20-character string by indexing AlpaAndNum with DataArray entries in the
            /// order 14, 13, 15, 12, … , 23, 4, moving outward from the middle pair. With reverse
            /// set, it appends the two characters found at the offset held in DataArray[2]. An
            /// index outside either table throws, and the exception is rethrown to the caller.
            /// </summary>
            public static string GetColorKey(bool reverse)
            {
                try
                {
                    string tmp = "";
                    var ch = DataList.AlpaAndNum;
                    var dt = DataList.DataArray;
                    tmp += ch[dt[14]];
                    tmp += ch[dt[13]];
                    tmp += ch[dt[15]];
                    tmp += ch[dt[12]];
                    tmp += ch[dt[16]];
                    tmp += ch[dt[11]];
                    tmp += ch[dt[17]];
                    tmp += ch[dt[10]];
                    tmp += ch[dt[18]];
                    tmp += ch[dt[9]];
                    tmp += ch[dt[19]];
                    tmp += ch[dt[8]];
                    tmp += ch[dt[20]];
                    tmp += ch[dt[7]];
                    tmp += ch[dt[21]];
                    tmp += ch[dt[6]];
                    tmp += ch[dt[22]];
                    tmp += ch[dt[5]];
                    tmp += ch[dt[23]];
                    tmp += ch[dt[4]];
                    if (reverse)
                    {
                        tmp += tmp.Substring(dt[2], 2);
                    }
                    return tmp;
                }
                catch { throw; }
            }

            /// <summary>
            /// Starts from the best size of the color cells and rounds the height to whole rows of
            /// the system-colors list on page 2. It then converts that client size to the full tab
            /// control size, headers included. The pages must already be built.
            /// </summary>
            public Size CalcFormSize()
            {
                Size sz = DevExpress.XtraEditors.Popup.ColorCellsControlViewInfo.BestSize;
                sz.Height = GetNearestBestClientHeight(sz.Height, TabControl.TabPages[2].Controls[0] as DevExpress.XtraEditors.Popup.ColorListBox);
                return TabControl.CalcSizeByPageClient(sz);
            }
            #endregion " Methods "
        }
        #endregion " Work Color "
        #region " Classes "
        /// <summary>
        /// Built once, on the first read of GetDefCD, and reused after that.
        /// </summary>
        private static CodeData _DefCD;
        /// <summary>
        /// Stays -1 until SetT3Id is called. It is copied into _DefCD only when that object is
        /// first built, so a later call does not change the cached default.
        /// </summary>
        private static int setedT3Id = -1;

        /// <summary>
        /// CUI, MUI and BDUI each select a WMI class and property from DataList. MName returns the
        /// machine name without any WMI query.
        /// </summary>
        internal enum DataType : byte
        {
            CUI = 0, MUI, BDUI, MName
        }

        internal static void SetT3Id(int Id)
        {
            setedT3Id = Id;
        }

        /// <summary>
        /// Each hardware value that cannot be read becomes "0" instead of failing. The machine
        /// name, the DAL server name and setedT3Id complete the record, and ACD is empty.
        /// </summary>
        internal static CodeData GetDefCD
        {
            get
            {
                if (_DefCD == null)
                {
                    string CUI;
                    try { CUI = GetWorkData(DataType.CUI); } catch { CUI = "0"; }
                    string MUI;
                    try { MUI = GetWorkData(DataType.MUI); } catch { MUI = "0"; }
                    string BDUI;
                    try { BDUI = GetWorkData(DataType.BDUI); } catch { BDUI = "0"; }
                    int tmpSetedT3Id = setedT3Id;
                    _DefCD = new CodeData(CUI, MUI, BDUI, SName, BELDEVAN.GetDALServerData().Name, tmpSetedT3Id, "");
                }
                return _DefCD;
            }
        }

        /// <summary>
        /// Takes the chosen property from the first WMI instance, because noWMI stays false. When
        /// the class has no instances, the property is read from the class object itself. The raw
        /// text is uppercased, trimmed and reduced to hex digits in reverse order. Zeros are
        /// trimmed from both ends, the result is padded to 16 digits and cut to the first 16, and
        /// that value is parsed as a 64-bit hex number and passed to ConvertTo33. Example: "ab-12"
        /// becomes "AB-12", then "21BA", then 0x21BA = 8634. An empty or all-zero value gives 0.
        /// </summary>
        internal static string GetWorkData(DataType type)
        {
            string result = "0";

            string wmiClass = "";
            string wmiProp = "";
            string wmiExceptProp = "";
            string wmiExceptValue = "";
            string wmiExceptValue2 = "";
            bool noWMI = false;

            switch (type)
            {
                case DataType.CUI:
                    wmiClass = DataList.K001;
                    wmiProp = DataList.K002;
                    break;
                case DataType.MUI:
                    wmiClass = DataList.K003;
                    wmiProp = DataList.K004;
                    break;
                case DataType.BDUI:
                    wmiClass = DataList.K005;
                    wmiProp = DataList.K006;
                    break;
                case DataType.MName:
                    return Environment.MachineName;
                default:
                    break;
            }

            try
            {
                ManagementClass mc = new ManagementClass(wmiClass);
                if (mc == null) return "0";
                ManagementObjectCollection moc = mc.GetInstances();

                if (moc.Count > 0)
                {
                    foreach (ManagementBaseObject mo in moc)
                    {
                        if (noWMI)
                        {
                            if (mo[wmiExceptProp].ToString() == wmiExceptValue)
                            {
                                result = mo[wmiProp].ToString();
                                break;
                            }
                        }
                        else
                        {
                            result = mo[wmiProp].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    mc.Get();
                    object pc = mc.GetPropertyValue(wmiProp);
                    if (pc != null) result = pc.ToString();
                }
                mc.Dispose();
            }
            catch (Exception ex)
            {
                // For BDUI, a WMI failure is not thrown. The exception message goes through the
                // same hex normalization; other types rethrow.
                if (type != DataType.BDUI)
                    throw ex;
                else result = ex.Message;
            }

            string s_buff = "";
            string valid_character = "1234567890ABCDEF";
            result = result.ToUpper().Trim();

            foreach (char c in result)
            {
                if (valid_character.Contains(c.ToString()))
                    s_buff = c + s_buff;
            }

            // More than 16 hex digits would overflow a UInt64, so only the first 16 of the
            // reversed string are kept.
            result = (s_buff.Trim(new char[] { '0' }).PadLeft(16, '0')).Substring(0, 16);

            result = TELVEVIO.DATA.Utils.Convertors.ConvertTo33(Convert.ToUInt64(result, 16));

            return result;
        }

        /// <summary>
        /// Wrapper with object-typed arguments. type is unboxed to DataType, and result receives
        /// the normalized string.
        /// </summary>
        internal static void GetWorkData(ref object result, object type)
        {
            result = GetWorkData((DataType)type);
        }

        /// <summary>
        /// Short Name
        /// </summary>
        internal static string SName
        {
            get { return Environment.MachineName; }
        }

        #endregion
    }

    [System.Diagnostics.DebuggerNonUserCode]
    internal class ClassControl
    {
        /// <summary>
        /// The IV and salt are read as ASCII and the plain text as UTF-8. The key is keySize/8
        /// bytes derived by PasswordDeriveBytes with the given hash name and iteration count, so
        /// 256 gives 32 bytes. RijndaelManaged defaults to a 128-bit block, so the IV must be 16
        /// bytes. Same arguments in DeClassed reverse the result.
        /// </summary>
        public static string EnClassed(string plainText,
    string pPPhrase, string saltValue, string hashAlgorithm,
    int pPIterations, string initVector, int keySize)
        {
            try
            {
                byte[] iVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);
                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
                System.Security.Cryptography.PasswordDeriveBytes pPBytes = new System.Security.Cryptography.PasswordDeriveBytes(pPPhrase, saltValueBytes, hashAlgorithm, pPIterations);
                byte[] keyBytes = pPBytes.GetBytes(keySize / 8);
                using (System.Security.Cryptography.RijndaelManaged RE = new System.Security.Cryptography.RijndaelManaged())
                {
                    RE.Mode = System.Security.Cryptography.CipherMode.CBC;
                    System.Security.Cryptography.ICryptoTransform encryptor = RE.CreateEncryptor(keyBytes, iVectorBytes);
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
                        cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                        // Writes the padded final block; without it the last block would be
                        // missing from the array.
                        cryptoStream.FlushFinalBlock();
                        byte[] cipherTextBytes = memoryStream.ToArray();
                        memoryStream.Close();
                        cryptoStream.Close();
                        return Convert.ToBase64String(cipherTextBytes);
                    }
                }
            }
            catch { throw; }
        }

        public static string DeClassed(string cipherText,
            string pPPhrase, string saltValue, string hashAlgorithm,
            int pPIterations, string initVector, int keySize)
        {
            try
            {
                byte[] iVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
                System.Security.Cryptography.PasswordDeriveBytes pPBytes = new System.Security.Cryptography.PasswordDeriveBytes(pPPhrase, saltValueBytes, hashAlgorithm, pPIterations);
                byte[] keyBytes = pPBytes.GetBytes(keySize / 8);
                using (System.Security.Cryptography.RijndaelManaged RE = new System.Security.Cryptography.RijndaelManaged())
                {
                    RE.Mode = System.Security.Cryptography.CipherMode.CBC;
                    System.Security.Cryptography.ICryptoTransform decryptor = RE.CreateDecryptor(keyBytes, iVectorBytes);
                    using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                    {
                        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
                        // Padding makes the ciphertext at least as long as the plain text, so a
                        // buffer the size of the ciphertext can hold the result. Only
                        // decryptedByteCount bytes are decoded.
                        byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                        int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                        memoryStream.Close();
                        cryptoStream.Close();
                        return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                    }
                }
            }
            catch { throw; }
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    internal class DataList
    {
        /// <summary>
        /// Deserialized from the EnData resource on first use and kept for the life of the process.
        /// </summary>
        private static DLData instance;
        private static DLData Instance
        {
            get
            {
                if (instance == null)
                    instance = Serializer.DeSeriallize(Properties.Resources.EnData) as DLData;
                return instance;
            }
        }

        [System.Serializable]
        internal class DLData
        {
            public string K9100;
            public string K001;
            public string K002;
            public string K003;
            public string K004;
            public string K005;
            public string K006;
            public string K007;
            public string K008;
            public string K009;
            public string K010;

            public string K101;
            public string K102;
            public string K103;

            public string KS;
            public string K700;
            public string K701;
            public string K702;
            public string K703;
            public string K711;
            public string K712;
            public string K713;
            public string K714;
            public string K715;
            public string K716;

            public string KS10;
            public string KS11;
            public string KS12;
            public string KS20;
            public string KS21;
            public string KS22;
            public string KS30;
            public string KS31;
            public string KS32;

            public string key70;
            public string key80;
            public string key81;
            public string key270;
            public string key280;
            public string key281;
            public string AlpaAndNum;
        }

        /// <summary>
        /// These fields are filled from Instance when DataList's type is initialized. If
        /// deserialization throws or yields null, that initialization fails and every later use of
        /// DataList throws TypeInitializationException.
        /// </summary>
        public static string K9100 = Instance.K9100;
        public static string K001 = Instance.K001;
        public static string K002 = Instance.K002;
        public static string K003 = Instance.K003;
        public static string K004 = Instance.K004;
        public static string K005 = Instance.K005;
        public static string K006 = Instance.K006;
        public static string K007 = Instance.K007;
        public static string K008 = Instance.K008;
        public static string K009 = Instance.K009;
        public static string K010 = Instance.K010;
        public static string K101 = Instance.K101;
        public static string K102 = Instance.K102;
        public static string K103 = Instance.K103;
        public static string KS = Instance.KS;
        public static string K700 = Instance.K700;
        public static string K701 = Instance.K701;
        public static string K702 = Instance.K702;
        public static string K703 = Instance.K703;
        public static string K711 = Instance.K711;
        public static string K712 = Instance.K712;
        public static string K713 = Instance.K713;
        public static string K714 = Instance.K714;
        public static string K715 = Instance.K715;
        public static string K716 = Instance.K716;
        public static string KS10 = Instance.KS10;
        public static string KS11 = Instance.KS11;
        public static string KS12 = Instance.KS12;
        public static string KS20 = Instance.KS20;
        public static string KS21 = Instance.KS21;
        public static string KS22 = Instance.KS22;
        public static string KS30 = Instance.KS30;
        public static string KS31 = Instance.KS31;
        public static string KS32 = Instance.KS32;
        public static string key70 = Instance.key70;
        public static string key80 = Instance.key80;
        public static string key81 = Instance.key81;
        public static string key270 = Instance.key270;
        public static string key280 = Instance.key280;
        public static string key281 = Instance.key281;
        public static string AlpaAndNum = Instance.AlpaAndNum;

        /// <summary>
        /// Index table read by GetColorKey: entries index AlpaAndNum, and entry 2 is also used as a
        /// substring offset.
        /// </summary>
        public static int[] DataArray = new int[] { 45, 23, 11, 4, 30, 26, 39, 45, 27, 40, 40, 33, 26, 30, 3, 11, 10, 14, 10, 13, 4, 0, 7, 4, 76, 3, 14, 22, 65, 77, 11, 10, 32, 54 };

        public static CodeData GetRData()
        {
            return GetRData("");
        }

        /// <summary>
        /// Reads one stored CodeData from LocalMachine under KS, a fixed subkey, the application
        /// name and K700 plus xtraC. A missing key at any of the last three levels, or any of the
        /// nine values, returns Utils.GetDefCD. T3ID is converted with Convert.ToInt32, so the
        /// stored text must parse as an integer or the call throws.
        /// </summary>
        public static CodeData GetRData(string xtraC)
        {
            try
            {
                Microsoft.Win32.RegistryKey tooKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(KS).OpenSubKey(@"SolroLix");
                if (tooKey == null) return Utils.GetDefCD;
                Microsoft.Win32.RegistryKey appKey = tooKey.OpenSubKey(TELVEVIO.IO.Helper.Application.ApplicationName);
                if (appKey == null) return Utils.GetDefCD;
                Microsoft.Win32.RegistryKey dintKey = appKey.OpenSubKey(K700 + xtraC);
                if (dintKey == null) return Utils.GetDefCD;

                object ACD = dintKey.GetValue(K701, null);
                object UID = dintKey.GetValue(K702, null);
                object VER = dintKey.GetValue(K703, null);
                object SysID1 = dintKey.GetValue(K711, null);
                object SysID2 = dintKey.GetValue(K712, null);
                object SysID3 = dintKey.GetValue(K713, null);
                object SysNm = dintKey.GetValue(K714, null);
                object Server = dintKey.GetValue(K715, null);
                object T3ID = dintKey.GetValue(K716, null);

                if (ACD == null || UID == null || VER == null || SysID1 == null || SysID2 == null || SysID3 == null || SysNm == null || Server == null || T3ID == null) return Utils.GetDefCD;
                return new CodeData(SysID1.ToString(),
                    SysID2.ToString(),
                    SysID3.ToString(),
                    SysNm.ToString(),
                    Server.ToString(), Convert.ToInt32(T3ID), ACD.ToString());
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads 20 slots with suffixes "0000" through "0019" (i = 7 gives "0007"). Slots that are
        /// missing all return the same cached default object.
        /// </summary>
        public static List<CodeData> GetRDataList()
        {
            List<CodeData> retds = new List<CodeData>();
            for (int i = 0; i < 20; i++)
            {
                retds.Add(GetRData(i.ToString().PadLeft(4, '0')));
            }
            return retds;
        }

        public static void SetRData(CodeData Value)
        {
            SetRData(Value, "");
        }
        /// <summary>
        /// Opens KS for writing and creates or opens the subkey path that GetRData reads. It then
        /// writes all nine values as strings: the CodeData fields, plus a timestamp from HSDate.Now
        /// under K702 and the application version under K703. Write access to LocalMachine is
        /// needed, and any failure is rethrown.
        /// </summary>
        public static void SetRData(CodeData Value, string xtraC)
        {
            try
            {
                Microsoft.Win32.RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey regLocalKey = localKey.OpenSubKey(KS, true);
                Microsoft.Win32.RegistryKey tooKey = regLocalKey.CreateSubKey(@"SolroLix");
                Microsoft.Win32.RegistryKey appKey = tooKey.CreateSubKey(TELVEVIO.IO.Helper.Application.ApplicationName);
                Microsoft.Win32.RegistryKey dintKey = appKey.CreateSubKey(K700 + xtraC);

                dintKey.SetValue(K701, Value.ACD, Microsoft.Win32.RegistryValueKind.String);
                dintKey.SetValue(K702, HSDate.Now.ToString("YYYY/MM/DD HH:mm:ss.ff"), Microsoft.Win32.RegistryValueKind.String);
                dintKey.SetValue(K703, TELVEVIO.IO.Helper.Application.Version, Microsoft.Win32.RegistryValueKind.String);
                dintKey.SetValue(K711, Value.SysId1, Microsoft.Win32.RegistryValueKind.String);
                dintKey.SetValue(K712, Value.SysId2, Microsoft.Win32.RegistryValueKind.String);
                dintKey.SetValue(K713, Value.SysId3, Microsoft.Win32.RegistryValueKind.String);
                dintKey.SetValue(K714, Value.SysName, Microsoft.Win32.RegistryValueKind.String);
                dintKey.SetValue(K715, Value.ServerName, Microsoft.Win32.RegistryValueKind.String);
                dintKey.SetValue(K716, Value.T3ID, Microsoft.Win32.RegistryValueKind.String);
                dintKey.Close(); appKey.Close(); tooKey.Close(); regLocalKey.Close(); localKey.Close();
            }
            catch
            {
                throw;
            }
        }
    }
}

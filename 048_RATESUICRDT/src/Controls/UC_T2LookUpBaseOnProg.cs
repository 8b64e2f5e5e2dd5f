/*
 * Lookup editor for picking one T2 item from a list. Five column definitions are created lazily
 * and cached, and at runtime the constructor replaces the editor's columns with them in a fixed
 * order. DataSource swaps the item list and then re-applies the current selection, so the
 * selection survives only if an equal item exists in the new list. SelectedItem accepts only items
 * found in DataSource by ISEqualByCompare and clears the selection for anything else.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.CRDT;
using DevExpress.XtraEditors.Controls;
using RATES.UI.Controls;
namespace RATES.UI.CRDT.Controls
{
    public class UC_T2LookUpBaseOnProg : LookUpEdit_BNC
    {
        #region LookUp Columns
        /// <summary>
        /// Remaining-amount column: numeric with group separators, far-aligned and sorted
        /// descending. For example, 1234567 shows as 1,234,567, and because every digit placeholder
        /// is #, zero shows as empty text.
        /// </summary>
        private DevExpress.XtraEditors.Controls.LookUpColumnInfo _RemainValueOfCredit;
        public DevExpress.XtraEditors.Controls.LookUpColumnInfo Col_RemainValueOfCredit
        {
            get
            {
                if (_RemainValueOfCredit == null)
                {
                    _RemainValueOfCredit = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RemainValueOfCredit", "مانده", 100, DevExpress.Utils.FormatType.Numeric, "###,###,###", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.Descending);
                }
                return _RemainValueOfCredit;
            }
        }

        /// <summary>
        /// Each Col_ getter builds its column on the first read and returns that same instance
        /// afterwards, so the constructor and any caller share one definition.
        /// </summary>
        private DevExpress.XtraEditors.Controls.LookUpColumnInfo _AZFullName;
        public DevExpress.XtraEditors.Controls.LookUpColumnInfo Col_AZFullName
        {
            get
            {
                if (_AZFullName == null)
                {
                    _AZFullName = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AZFullName", "نوع", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near);
                }
                return _AZFullName;
            }
        }
        
        private DevExpress.XtraEditors.Controls.LookUpColumnInfo _T2FCode;
        public DevExpress.XtraEditors.Controls.LookUpColumnInfo Col_T2FCode
        {
            get
            {
                if (_T2FCode == null)
                {
                    _T2FCode = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("T2FCode", "فصل", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center);
                }
                return _T2FCode;
            }
        }
        
        private DevExpress.XtraEditors.Controls.LookUpColumnInfo _RHFullName;
        public DevExpress.XtraEditors.Controls.LookUpColumnInfo Col_RHFullName
        {
            get
            {
                if (_RHFullName == null)
                {
                    _RHFullName = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RHFullName", "رديف متمرکز", 235, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near);
                }
                return _RHFullName;
            }
        }

        private DevExpress.XtraEditors.Controls.LookUpColumnInfo _Id;
        public DevExpress.XtraEditors.Controls.LookUpColumnInfo Col_Id
        {
            get
            {
                if (_Id == null)
                {
                    _Id = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "شناسه", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center);
                }
                return _Id;
            }
        }
        
        #endregion

        #region UserControl
        public UC_T2LookUpBaseOnProg()
        {
            InitializeComponent();
            IsSimpleControl = true;
            // When RATES.BL.Helper.BELDEVAN.RUNTIME is false, the constructor stops here and the
            // column set below is not installed.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME) return;
            lookUp.Properties.BeginInit();
            this.SuspendLayout();
            // Existing columns are cleared first so only these five remain; their widths total 500
            // within the 600-wide popup.
            lookUp.Properties.Columns.Clear();
            lookUp.Properties.PopupWidth = 600;
            lookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                            Col_RemainValueOfCredit
                            ,Col_AZFullName
                            , Col_T2FCode
                            , Col_RHFullName
                            ,Col_Id
        });
            this.ResumeLayout(false);
            lookUp.Properties.EndInit();
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_T2LookUpBaseOnProg));
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Size = new System.Drawing.Size(290, 23);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // UC_T2LookUpBaseOnProg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Name = "UC_T2LookUpBaseOnProg";
            this.NULLText = "[شناسه اعتبار انتخاب نشده است]";
            this.Size = new System.Drawing.Size(290, 23);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.ResumeLayout(false);

        }
        protected override void DoRefresh()
        {
            base.DoRefresh();
        }
        #endregion
        #region Public Props
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        public List<T2> DataSource
        {
            get
            {
                // Returns null when the editor's data source is not a List<T2>.
                return lookUp.Properties.DataSource as List<T2>;
            }
            set
            {
                lookUp.Properties.DataSource = value;
                // A null or empty list clears the selection, and nothing is re-applied.
                if (value == null || value.Count == 0)
                {
                    this.SelectedItem = null;
                    return;
                }
                // At this point SelectedItem still reads the old EditValue, which may not be an
                // element of the new list.
                T2 curItem = SelectedItem;
                if (curItem != null)
                {
                    // The setter returns early when the value equals the current one. So the
                    // selection is first cleared with change events off, then set again, which
                    // forces a search of the new list; if no equal item is found, the setter
                    // clears the selection.
                    sendChangesEvents = false;
                    SelectedItem = null;
                    sendChangesEvents = true;
                    SelectedItem = curItem;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        public T2 SelectedItem
        {
            get
            {
                return lookUp.EditValue as T2;
            }
            set
            {
                // Assigning a value equal to the current one, including null over null, changes
                // nothing.
                if (TELVEVIO.DATA.Types.BaseObject.ISEqualByCompare(SelectedItem, value)) return;
                if (value != null && DataSource != null)
                {
                    foreach (RATES.BL.CRDT.T2 item in DataSource)
                    {
                        if (TELVEVIO.DATA.Types.BaseObject.ISEqualByCompare(item, value))
                        {
                            // The passed object is stored rather than the matching list item, and
                            // the popup is closed after the pick.
                            base.lookUp.EditValue = value;
                            base.lookUp.ClosePopup();
                            return;
                        }
                    }
                }
                // Reached for a null value, a null DataSource, or an item with no equal in the
                // list.
                SetSelectedNUll();
            }
        }
        #endregion
    }
}

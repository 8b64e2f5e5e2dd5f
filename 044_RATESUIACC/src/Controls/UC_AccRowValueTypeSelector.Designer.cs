using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.ACC.Controls {
    [ToolboxItem(true),DefaultEvent("SelectedItemChanged")]
    public partial class UC_AccRowValueTypeSelector : TELVEVIO.UI.Controls.BaseControl {
        public UC_AccRowValueTypeSelector() {
            InitializeComponent();
            Tag = Inited;
        }
        #region Const
        #region Tag Consts
        const int Inited = 1;
        #endregion Tag Constss
        #region Messages Options
        const string CtrName_fa = "كنترل انتخاب نوع حساب";
        #endregion Messages Options
        #region Messages
        const string Hint_fa = "انتخاب نوع حساب";
        #endregion Messages

        #endregion Const

        #region SelectedItemChanged
        public delegate void SelectedItemChangeHandeler(UC_AccRowValueTypeSelector control, BL.Acc.Enums.AccRowValueType newOne);
        public event SelectedItemChangeHandeler SelectedItemChanged;
        private void SendSelectedItemChanged(BL.Acc.Enums.AccRowValueType newOne) {
            if (SelectedItemChanged != null) {
                SelectedItemChanged(this, newOne);
            }
        } 
        #endregion SelectedItemChanged

        #region SelectedIndex
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.Acc.Enums.AccRowValueType SelectedItem {
            get {
                if(cmb_NOrT.SelectedIndex < 0) cmb_NOrT.SelectedIndex = 0;
                return (RATES.BL.Acc.Enums.AccRowValueType)cmb_NOrT.SelectedIndex;
            }
            set {
                if((int)value < cmb_NOrT.Properties.Items.Count) {
                    cmb_NOrT.SelectedIndex = (int)value;
                } else {
                    cmb_NOrT.SelectedIndex = -1;
                }
            }
        } 
        #endregion SelectedIndex
        #region EditValue
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.Acc.Enums.AccRowValueType EditValue {
            get {return SelectedItem;}
            set {SelectedItem = value;}
        } 
        #endregion EditValue
        #region IntValue
        [DefaultValue(0)]
        public int IntValue {
            get { return (int)SelectedItem; }
            set { SelectedItem = (RATES.BL.Acc.Enums.AccRowValueType)value; }
        } 
        #endregion IntValue
        #region LblWith
        public int LblWith {
            get {return lbl_NOrT.Width;}
            set {lbl_NOrT.Width = value;}
        } 
        #endregion LblWith
        #region UC_AccRowValueTypeSelector_Load
        private void UC_AccRowValueTypeSelector_Load(object sender, EventArgs e) {
            cmb_NOrT.Properties.Items.Clear();
            try {
                cmb_NOrT.Properties.Items.AddRange(BL.Acc.Enums.AccRowValueType.AllTypes);
                cmb_NOrT.SelectedIndex = 1;
            }
            catch {
            }
        } 
        #endregion UC_AccRowValueTypeSelector_Load
        #region cmb_NOrT event's
        #region SelectedIndexChanged
        private void cmb_NOrT_SelectedIndexChanged(object sender, EventArgs e) {
            SendSelectedItemChanged(SelectedItem);
        } 
        #endregion SelectedIndexChanged
        #endregion cmb_NOrT event's
    }
}

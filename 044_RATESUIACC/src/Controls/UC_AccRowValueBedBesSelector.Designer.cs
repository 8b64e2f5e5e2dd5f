using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.ACC.Controls {
    [ToolboxItem(true),DefaultEvent("SelectedItemChanged")]
    public partial class UC_AccRowValueBedBesSelector : TELVEVIO.UI.Controls.BaseControl {
        public UC_AccRowValueBedBesSelector() {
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
        public delegate void SelectedItemChangeHandeler(UC_AccRowValueBedBesSelector control, BL.Acc.Enums.DocRowValueBedOrBes newOne);
        public event SelectedItemChangeHandeler SelectedItemChanged;
        private void SendSelectedItemChanged(BL.Acc.Enums.DocRowValueBedOrBes newOne) {
            if (SelectedItemChanged != null) {
                SelectedItemChanged(this, newOne);
            }
        } 
        #endregion SelectedItemChanged

        #region SelectedItem
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.Acc.Enums.DocRowValueBedOrBes SelectedItem {
            get {
                if(cmb_BedOrBes.SelectedIndex < 0) cmb_BedOrBes.SelectedIndex = 1;
                return (RATES.BL.Acc.Enums.DocRowValueBedOrBes)cmb_BedOrBes.SelectedIndex;
            }
            set {
                cmb_BedOrBes.SelectedIndex = (int)value;
            }
        } 
        #endregion SelectedItem

        #region EditValue
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BL.Acc.Enums.DocRowValueBedOrBes EditValue {
            get {return SelectedItem;}
            set {SelectedItem = value;}
        }
        #endregion EditValue

        #region IntValue
        [DefaultValue(1)]
        public int IntValue {
            get { return (int)SelectedItem; }
            set { SelectedItem = (RATES.BL.Acc.Enums.DocRowValueBedOrBes)value; }
        } 
        #endregion IntValue

        #region BoolValue
        [DefaultValueAttribute(true)]
        public bool BoolValue {
            get { return IntValue == 1; }
            set { IntValue = value ? 1 : 0; }
        } 
        #endregion BoolValue

        #region LblWith
        public int LblWith {
            get {return lbl_BedOrBes.Width;}
            set {lbl_BedOrBes.Width = value;}
        } 
        #endregion LblWith

        #region UC_AccRowValueBedBesSelector_Load
        private void UC_AccRowValueBedBesSelector_Load(object sender, EventArgs e) {
            cmb_BedOrBes.Properties.Items.Clear();
            try {
                cmb_BedOrBes.Properties.Items.AddRange(BL.Acc.Enums.DocRowValueBedOrBes.AllTypes);
                cmb_BedOrBes.SelectedIndex = 1;
            }
            catch {
            }
        } 
        #endregion UC_AccRowValueBedBesSelector_Load

        #region cmb_BedOrBes event's
        #region SelectedIndexChanged
        private void cmb_NOrT_SelectedIndexChanged(object sender, EventArgs e) {
            SendSelectedItemChanged(SelectedItem);
        } 
        #endregion SelectedIndexChanged
        #endregion cmb_BedOrBes event's
    }

}

/*
 * Combo box listing the ExecMethodDetail entries loaded for the logged-in user's T3, exposing the
 * choice as an ExecMethodDetail or as its byte ExecCode. DataOnControl loads the list once and
 * then serves it from the data field. At runtime, the constructor fills the items from that list.
 * EditValue and SelectedItem are routed through the ExecMethodDetail property, which reads and
 * writes base.EditValue. Load failures are sent to the hosting BaseForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using TELVEVIO.DATA;

using RATES.BL;
using RATES.BL.PYRL;
using TELVEVIO.UI.Controls;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.Search;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Interfaces;




namespace RATES.UI.PYRL.Controls
{
    public class UC_PYRL_ExecMethodDetailSelector : TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_
    {
        [DefaultValue(0)]
        public int NullIndex
        {
            get { return _NullIndex; }
            set
            {
                if (_NullIndex != value)
                {
                    // Keeps only values of 0 or more and, when data is loaded at runtime, values
                    // below the item count.
                    if (value < 0 || (BELDEVAN.RUNTIME && DataOnControl() != null && value >= DataOnControl().Count))
                        return;
                    _NullIndex = value;
                }
            }
        }


        public UC_PYRL_ExecMethodDetailSelector()
        {
            #region if RUNTIME
            if (BELDEVAN.RUNTIME)
            {
                this.SuspendLayout();
                Properties.Items.Clear();
                // Items are added only when loading succeeded, but index 0 is requested in either
                // case.
                if (DataOnControl() != null)
                    Properties.Items.AddRange(DataOnControl());
                this.SelectedIndex = 0;
                this.ResumeLayout();
            }
            #endregion
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        List<ExecMethodDetail> data;
        int _NullIndex;
        private System.ComponentModel.IContainer components;
        public List<ExecMethodDetail> DataOnControl()
        {
            // Only a null list triggers a load, so the entries stay fixed for the life of the
            // control. A failed or design-time load leaves it null, and the next call tries again.
            if (data == null)
            {
                #region if RUNTIME
                if (BELDEVAN.RUNTIME)
                {
                    TELVEVIO.UI.Forms.BaseForm form = this.TopLevelControl as TELVEVIO.UI.Forms.BaseForm;
                    try
                    {
                        data = ExecMethodDetail.Load(BELDEVAN.Client.LogedUserT3IdIndependent);
                    }
                    catch (Exception ex)
                    {
                        if (form != null)
                            form.CallSendError(ex.Message);
                    }
                }
                #endregion
            }

            return data;
        }



        #region ExecMethodDetail

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte SelectedCode
        {
            get
            {
                // Returns 0 for no entry. Since the getter below falls back to the first entry,
                // this happens only when the list is missing or empty.
                if (ExecMethodDetail == null)
                    return 0;
                return ExecMethodDetail.ExecCode;
            }
            set
            {
                // Picks the loaded entry whose ExecCode matches; an unknown code leaves the
                // current selection as it is.
                if (SelectedCode == value)
                    return;

                foreach (ExecMethodDetail item in DataOnControl())
                {
                    if (item.ExecCode == value)
                    {
                        ExecMethodDetail = item;
                        return;
                    }
                }
            }
        }



        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExecMethodDetail ExecMethodDetail
        {
            get
            {
                // Without an ExecMethodDetail in the edit value, the first loaded entry is
                // returned, or null if there is none.
                if (!(base.EditValue is ExecMethodDetail))
                {
                    if (DataOnControl() != null && DataOnControl().Count > 0)
                        return DataOnControl()[0];
                    else
                        return null;
                }
                return base.EditValue as ExecMethodDetail;
            }
            set
            {
                // Null is ignored, and base.EditValue is written directly to avoid recursing into
                // the EditValue override.
                if (value != null)
                {
                    base.EditValue = value;
                }
            }
        }





        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object EditValue
        {
            get
            {
                // Both EditValue and SelectedItem go through ExecMethodDetail, so objects of other
                // types turn into null and are dropped.
                return ExecMethodDetail;
            }
            set
            {
                ExecMethodDetail = value as ExecMethodDetail;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object SelectedItem
        {
            get
            {
                return ExecMethodDetail;
            }
            set
            {

                ExecMethodDetail = value as ExecMethodDetail;

            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Combo box that lists the EmpGroup items belonging to one exec code and exposes the choice as an
 * EmpGroup or as its short code. SelectedExecCode picks which exec code is shown. Changing it
 * reloads the items through SetDataSource, which reads DataOnControl, a cache filled from
 * EmpGroup.LoadForExecCode for the current exec code. At runtime, ExecMethodsList supplies the
 * exec codes that are accepted. EditValue and SelectedItem are routed through the EmpGroup
 * property, so selecting a group switches the exec code first. Load failures are reported to the
 * hosting BaseForm and leave the cached data as it was.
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
    public class UC_PYRL_EmpGroupSelector : TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_
    {

        [DefaultValue(1)]
        public byte SelectedExecCode
        {
            get { return _ExecCode; }
            set
            {
                // The same value and values below 1 are ignored. At runtime with a loaded method
                // list, a value is taken only if some ExecMethodDetail has that ExecCode; for
                // example, asking for 5 when the list holds 1 and 2 leaves the code unchanged.
                if (_ExecCode == value) return;

                if (value < 1)
                    return;

                if (BELDEVAN.RUNTIME && ExecMethodsList() != null)
                {
                    foreach (ExecMethodDetail item in ExecMethodsList())
                    {
                        if (item.ExecCode == value)
                        {
                            _ExecCode = value;
                            SetDataSource();
                            break;
                        }
                    }
                }
                else
                {
                    // Outside runtime, or when the method list could not be loaded, any value of 1
                    // or more is taken and the items are reloaded.
                    _ExecCode = value;
                    SetDataSource();
                }

            }
        }


        [DefaultValue(0)]        
        public int NullIndex
        {
            get { return _NullIndex; }
            set
            {
                if (_NullIndex != value)
                {
                    // Rejects negative values and, when data is loaded at runtime, indexes past
                    // the end: with 3 groups, only 0 to 2 are kept.
                    if (value < 0 || (BELDEVAN.RUNTIME && DataOnControl() != null && value >= DataOnControl().Count))
                        return;
                    _NullIndex = value;
                }
            }
        }



        public UC_PYRL_EmpGroupSelector()
        {
            #region if RUNTIME
            if (BELDEVAN.RUNTIME)
            {
                this.SuspendLayout();
                Properties.Items.Clear();
                SetDataSource();
                this.SelectedIndex = 0;
                this.ResumeLayout();
            }
            #endregion
        }




        List<EmpGroup> data;
        int _NullIndex;
        byte _lstExecCode;
        private System.ComponentModel.IContainer components;

        public List<EmpGroup> DataOnControl()
        {
            // Reloads when nothing is cached or the cache was filled for another exec code.
            // Because _lstExecCode starts at 0 and the exec code starts at 1, the first runtime
            // call always loads. A failed load keeps the previous list, and data stays null
            // outside runtime.
            if (data == null ||
                _lstExecCode != SelectedExecCode)
            {
                #region if RUNTIME
                if (BELDEVAN.RUNTIME)
                {
                    TELVEVIO.UI.Forms.BaseForm form = this.TopLevelControl as TELVEVIO.UI.Forms.BaseForm;
                    try
                    {
                        data = EmpGroup.LoadForExecCode(SelectedExecCode);
                        _lstExecCode = SelectedExecCode;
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



        private byte _ExecCode = 1;
       


        List<ExecMethodDetail> execMethodData;
        public List<ExecMethodDetail> ExecMethodsList()
        {
            // Loaded once for the logged-in user's T3. While it stays null, because of design time
            // or a failed load, each call tries again.
            if (execMethodData == null)
            {
                #region if RUNTIME
                if (BELDEVAN.RUNTIME)
                {
                    TELVEVIO.UI.Forms.BaseForm form = this.TopLevelControl as TELVEVIO.UI.Forms.BaseForm;
                    try
                    {
                        execMethodData = ExecMethodDetail.Load(BELDEVAN.Client.LogedUserT3IdIndependent);
                    }
                    catch (Exception ex)
                    {
                        if (form != null)
                            form.CallSendError(ex.Message);
                    }
                }
                #endregion
            }
            return execMethodData;
        }
        public void SetDataSource()
        {
            if (DataOnControl() != null)
            {


                this.Properties.Items.Clear();
                this.Properties.Items.AddRange(DataOnControl());
                // Items are replaced only when data exists, and the first item becomes selected if
                // there is one.
                if (this.Properties.Items.Count > 0)
                    this.SelectedIndex = 0;
            }
        }

        #region EmpGroup

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public short SelectedEmpCode
        {
            get
            {
                if (EmpGroup == null)
                    return 1001;
                return EmpGroup.Code;
            }
            set
            {

                // Setting a new code first switches to the exec code that EmpGroup.GetExecCode
                // gives for it, which reloads the list. It then selects the group with a matching
                // Code; a code that is not found leaves the current selection.
                if (EmpGroup != null && SelectedEmpCode == value)
                    return;

                this.SelectedExecCode = EmpGroup.GetExecCode(value);
                foreach (EmpGroup item in DataOnControl())
                {
                    if (item.Code == value)
                    {
                        EmpGroup = item;
                        return;
                    }
                }
            }
        }



        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EmpGroup EmpGroup
        {
            get
            {
                // With no EmpGroup in the edit value, the first loaded group is reported. So the
                // getter returns null only when no list is available or the list is empty.
                if (!(base.EditValue is EmpGroup))
                {
                    if (DataOnControl() != null && DataOnControl().Count > 0)
                        return DataOnControl()[0];
                    else
                        return null;
                }
                return base.EditValue as EmpGroup;
            }
            set
            {

                if (value != null)
                {

                    // SelectedExecCode is set first because reloading the list resets the
                    // selection to index 0; assigning base.EditValue afterwards keeps the
                    // requested group. Null is ignored, and base.EditValue is written directly to
                    // avoid recursing into the EditValue override below.
                    this.SelectedExecCode = value.ExecCode;
                    base.EditValue = value;
                }

            }
        }





        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object EditValue
        {
            get
            {
                // Both EditValue and SelectedItem go through EmpGroup, so a value that is not an
                // EmpGroup becomes null and is ignored.
                return EmpGroup;
            }
            set
            {
                EmpGroup = value as EmpGroup;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object SelectedItem
        {
            get
            {
                return EmpGroup;
            }
            set
            {

                EmpGroup = value as EmpGroup;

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

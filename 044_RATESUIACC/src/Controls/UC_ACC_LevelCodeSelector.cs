/*
 * A selector for one level of account codes that shows a combo selector inside a captioned group
 * box. When ParentCode is set, it fills the combo with that parent's child codes at this control's
 * level. A first-level control instead loads the top-level codes when it loads. Selection changes
 * in the inner combo are raised again through this control's own SelectedItemChanged event. The
 * SelectedCode property and its three aliases all read and write the inner combo's selection
 * directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls;
using RATES.BL.Acc;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_LevelCodeSelector : BaseControl
    {
        public UC_ACC_LevelCodeSelector()
        {
            InitializeComponent();
        }

        public event SelectedItemChangeHandeler SelectedItemChanged;

        /// <summary>
        /// The event is raised only when there is a subscriber, and it carries this control
        /// together with the inner combo and its old and new codes.
        /// </summary>
        void SendSelectedItemChanged(UC_ACC_CodeComboSelector control, AccCode oldCode, AccCode newCode)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(new SelectedItemChangedArguments(this, control, oldCode, newCode));
        }

        /// <summary>
        /// Wired to the inner combo in InitializeComponent and passes its arguments on unchanged.
        /// </summary>
        private void uC_ACC_CodeComboSelector1_SelectedItemChanged(UC_ACC_CodeComboSelector control, AccCode oldCode, AccCode newCode)
        {
            SendSelectedItemChanged(control, oldCode, newCode);
        }

        /// <summary>
        /// Defaults to the first level, so a control whose level is never set loads the top-level
        /// codes on Load.
        /// </summary>
        private byte levleOfcontrol = AccCode.FirstLevel;

        public byte LevleOfcontrol
        {
            get
            {
                return levleOfcontrol;
            }
            set
            {
                // Repeated values and values outside FirstLevel..LastLevel are silently ignored.
                // Because assigning FirstLevel to a new control is a repeat, the group box keeps
                // its designer caption in that case.
                if (levleOfcontrol != value && value >= AccCode.FirstLevel && value <= AccCode.LastLevel)
                {
                    levleOfcontrol = value;
                    this.groupBox1.Text = ((BL.Acc.Enums.CodeLevels)value).NameFA;
                }
            }
        }

        /// <summary>
        /// Hidden from designer serialization, so InitializeComponent never writes a selection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode SelectedCode
        {
            get
            {
                return uC_ACC_CodeComboSelector1.SelectedCode;
            }

            set
            {
                uC_ACC_CodeComboSelector1.SelectedCode = value;
            }
        }

        /// <summary>
        /// Editvalue, SelectedItem and Value are plain aliases of SelectedCode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode Editvalue
        {
            get
            {
                return SelectedCode;
            }

            set
            {
                SelectedCode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode SelectedItem
        {
            get
            {
                return SelectedCode;
            }

            set
            {
                SelectedCode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode Value
        {
            get
            {
                return SelectedCode;
            }

            set
            {
                SelectedCode = value;
            }
        }

        AccCode _ParentCode;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode ParentCode
        {
            get
            {
                return _ParentCode;
            }

            set
            {
                // Reassigning the same parent does nothing, so the current selection survives.
                // Clearing the parent empties the list except at the first level, which keeps its
                // Load data. The child lookup uses the level in effect at this moment, so set
                // LevleOfcontrol before ParentCode, because a later level change does not reload.
                if (_ParentCode != value)
                {
                    _ParentCode = value;
                    if (value == null)
                    {
                        if (LevleOfcontrol != AccCode.FirstLevel)
                            Setdata(null);
                    }
                    else
                        Setdata(AccCode.GetChildCodesForParent(value.Code, this.levleOfcontrol));
                }
            }
        }

        /// <summary>
        /// Returns the inner combo's own list, and there is no setter, so the data changes only
        /// through ParentCode or Load.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<AccCode> DataList
        {
            get
            {
                    return uC_ACC_CodeComboSelector1.Data;
            }
        }

        void Setdata(List<AccCode> data)
        {

            // When BELDEVAN.RUNTIME is false, nothing is loaded and the combo keeps whatever it
            // already holds.
            if (!BELDEVAN.RUNTIME)
                return;

            // A null list is treated as empty, so a missing parent clears the combo instead of
            // failing.
            if (data == null)
                data = new List<AccCode>();

            uC_ACC_CodeComboSelector1.Data = data;

            // The first code is selected automatically, and an empty list clears the selection.
            if (data.Count > 0)
                SelectedCode = uC_ACC_CodeComboSelector1.Data[0];
            else
                SelectedCode = null;
        }


        private void UC_ACC_LevelCodeSelector_Load(object sender, EventArgs e)
        {
            // Any exception is passed to CallSendError instead of being rethrown, and the cursor
            // is restored to Default afterwards in either case.
            StartWaitCu();
            try
            {
                if (BELDEVAN.RUNTIME && LevleOfcontrol == AccCode.FirstLevel)
                    Setdata(AccCode.GetFirstLevelData());
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Immutable arguments for SelectedItemChanged, whose values are fixed when it is built.
        /// </summary>
        public class SelectedItemChangedArguments
        {
            UC_ACC_LevelCodeSelector control;
            UC_ACC_CodeComboSelector childcontrol;
            AccCode oldCode;
            AccCode newCode;

            public SelectedItemChangedArguments(UC_ACC_LevelCodeSelector control, UC_ACC_CodeComboSelector childcontrol, AccCode oldCode, AccCode newCode)
            {
                this.control = control;
                this.childcontrol = childcontrol;
                this.oldCode = oldCode;
                this.newCode = newCode;
            }

            public UC_ACC_LevelCodeSelector Control
            {
                get
                {
                    return control;
                }
            }

            public UC_ACC_CodeComboSelector Childcontrol
            {
                get
                {
                    return childcontrol;
                }
            }

            public AccCode OldCode
            {
                get
                {
                    return oldCode;
                }
            }


            public AccCode NewCode
            {
                get
                {
                    return newCode;
                }
            }


        }

        /// <summary>
        /// Handler signature for SelectedItemChanged, taking a single arguments object.
        /// </summary>
        public delegate void SelectedItemChangeHandeler(SelectedItemChangedArguments e);
    }
}

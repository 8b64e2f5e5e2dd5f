/*
 * Picker for a goods address. Its button, or F4, opens the address editor form for the current
 * TypeOfControl. Whatever the form returns is stored through SelectedItem, which puts the object
 * into btEdit and its name into the tooltip. Value, EditValue and SelectedObject all read and
 * write that same selection. Setting TypeOfControl, directly or as a byte through
 * TypeOfControlIndex, also sets the group box title to the type's NameFA.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.UI.STK.Forms;
using RATES.BL.STK;
using RATES.BL.STK.Enums;
using RATES.BL.STK.Helper;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI;
using TELVEVIO.DATA.Types;

namespace RATES.UI.STK.Controls
{
    public partial class UC_STK_GoodAddress : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_STK_GoodAddress()
        {
            InitializeComponent();
        }

        private GoodAddress _selectedItem;

        /// <summary>
        /// An exception from the form is logged and sent to the host as an error message rather
        /// than thrown. The result is assigned with no null check, so a null return clears the
        /// selection and empties the tooltip.
        /// </summary>
        private void SelectByForm()
        {
            try
            {
                this.SelectedItem = frm_STK_GoodAddressEditor.SelectByForm(this,TypeOfControl);
            }
            catch (Exception exp)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exp);
                this.EV_SendMessage(this, exp.Message, TELVEVIO.UI.MessageType.Error);
            }
        }

        /// <summary>
        /// Hidden stops the designer from writing the selection into InitializeComponent. The three
        /// alias properties below do the same.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GoodAddress SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                _selectedItem = value;
                btEdit.EditValue = _selectedItem;
                if (value != null)
                {
                    btEdit.ToolTip = value.Name;
                }
                else
                {
                    btEdit.ToolTip = "";
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GoodAddress Value
        {
            get
            {
                return SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GoodAddress EditValue
        {
            get
            {
                return SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GoodAddress SelectedObject
        {
            get
            {
                return SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }

        /// <summary>
        /// This byte form is not hidden, so the designer can set it. It converts to and from
        /// GoodsAddressType by cast and reads as 0 when no type is set.
        /// </summary>
        public byte TypeOfControlIndex
        {
            get
            {
                if (typeOfControl == null)
                    return 0;
                return (byte)TypeOfControl;
            }

            set
            {
                TypeOfControl = (GoodsAddressType)value;
            }
        }

        public string LableOFControl
        {
            get
            {
                return grp.Text;
            }

            set
            {
                grp.Text = value;
            }
        }

        /// <summary>
        /// The field starts as Lobby, but the title only changes when the setter runs, so until
        /// then the group box keeps its designer text.
        /// </summary>
        GoodsAddressType typeOfControl = GoodsAddressType.Lobby;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GoodsAddressType TypeOfControl
        {
            get { return typeOfControl; }
            set
            {
                typeOfControl = value;
                LableOFControl = value.NameFA;
                }
            }

        private void btEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectByForm();
        }

        private void UC_GoodAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void UC_GoodAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which is replaced by a Tab so focus moves on. The return
            // skips the F4 check for that key, and KeyData equals F4 only when no modifier key is
            // held.
            if (e.KeyValue == 13)
            {
                SendKeys.Send("{Tab}");
                return;
            }
            if(e.KeyData==Keys.F4)
                SelectByForm();

        }
    }

}

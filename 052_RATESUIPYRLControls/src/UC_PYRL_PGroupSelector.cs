/*
 * Shows a lookup list of PGroup records for one employee group code, keeping the last loaded list
 * and loading again only when the requested code changes. Setting SelectedEmpCode binds that list
 * as the DataSource. Setting PGroup first switches to the group's own code, then selects the list
 * item with the same Id. Reading PGroup returns the first loaded item when no PGroup is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.Helper;
using TELVEVIO.UI;
using RATES.BL.PYRL;
using TELVEVIO.DATA.Types;

namespace RATES.UI.PYRL.Controls 
{
    public class UC_PYRL_PGroupSelector : RATES.UI.Controls.LookUpEdit_BNC
    {
        short _lstEmpCode = 0;
        List<PGroup> _Collection;
        short _SelectedEmpCode = 0;

        public List<PGroup> DataOnControl(short selectedEmpCode)
        {
            // Loads only when nothing is held yet or the code differs, and only at runtime;
            // otherwise the held list (possibly null) is returned.
            if (_Collection == null || _lstEmpCode != selectedEmpCode )
            {
               if (BELDEVAN.RUNTIME)
               {
                    try
                    {
                        _Collection = PGroup.LoadForEempGroupCode(BELDEVAN.Client.LogedUserT3Id,selectedEmpCode  );
                        // Recorded only after a successful load, so a failed load is tried again
                        // on the next call.
                        _lstEmpCode = selectedEmpCode;
                    }
                    catch (Exception ex)
                    {
                        CallSendError(ex.Message);
                    }
               }
            }
            return _Collection;
        }

        public UC_PYRL_PGroupSelector() 
        {
            lookUp.Properties.Buttons.RemoveAt(2);
            // Index 2 is removed before index 1 so the first removal does not shift the second
            // target.
            lookUp.Properties.Buttons.RemoveAt(1);  
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public  short SelectedEmpCode
        {
            set
            {
                // An unchanged code skips rebinding and reloading.
                if(_SelectedEmpCode == value )
                  return ;
                _SelectedEmpCode = value ;
                this.DataSource = DataOnControl(value)  ;
            }
            get 
            {
                 // An unset code of 0 reads back as 1001, so lookups before any assignment use
                 // that code.
                 return _SelectedEmpCode == 0 ? (short)(1001) : _SelectedEmpCode;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PGroup PGroup
        {
            set
            {
                if (value == null) 
                    return ;
                this.SelectedEmpCode = value.EmpGroupCode  ;
                List<PGroup> coll = DataOnControl(this.SelectedEmpCode);
                if (coll != null)
                    foreach (PGroup var in coll)
                        if (var.Id == value.Id)
                        {
                            // If no Id matches, the current selection is left unchanged.
                            SelectedItem = var;
                            break;
                        }

            }
            get
            {
                if (!(SelectedItem is PGroup))
                {
                    List<PGroup> coll = DataOnControl(this.SelectedEmpCode);
                    if (coll != null && coll.Count > 0)
                        return coll[0];
                    return null;
                }
                return SelectedItem as PGroup;
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UC_PYRL_PGroupSelector));
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeCol
            // 
            this.CodeCol.Visible = false;
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // UC_PYRL_PGroupSelector
            // 
            this.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.Name = "UC_PYRL_PGroupSelector";
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.ResumeLayout(false);
        }
        
    }
}

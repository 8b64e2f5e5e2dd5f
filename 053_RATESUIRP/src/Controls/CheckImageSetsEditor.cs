/*
 * Lets the user place eight SizableControlForCheck text boxes (dates, amounts, payee and others)
 * over a check picture and store that layout as a CheckPicAndSets record. Assigning SelectedValue
 * clones the record and SetItemToForm copies its positions, sizes and fonts onto the controls; the
 * user then moves and resizes them by mouse drag, the arrow buttons and the font editors, all
 * acting on the single control held in SelectedControl. Save copies the controls back with
 * SetFormToItem and persists the clone, while Cancel reloads the form from it. EditMode toggles
 * pnlEdit and btnSave, and their EnabledChanged handlers cascade that state to the other buttons.
 * DocmbOldItemsChange mutes the stored-id combo while code changes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using TELVEVIO.DATA.Utils;
using RATES.BL.RP;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Helper;

namespace RATES.UI.RP.Controls
{
    public partial class CheckImageSetsEditor : TELVEVIO.UI.Controls.BaseControl
    {
        #region Fileds
        /// <summary>
        /// The record exactly as it was handed to SelectedValue; after a successful save the edited
        /// clone is passed to its Combine method.
        /// </summary>
        CheckPicAndSets _OrgSelectedValue;
        /// <summary>
        /// Working clone that the form is loaded from; it only receives the form's values in
        /// btnSave_Click, which is why Cancel can reload it.
        /// </summary>
        CheckPicAndSets _SelectedValue;
        /// <summary>
        /// The control that the arrow buttons, font editors and show-buttons check box act on; set
        /// only through the SelectedControl property.
        /// </summary>
        SizableControlForCheck _SelectedControl;
        /// <summary>
        /// Mouse-down point in the pressed control's own client coordinates, used by SetMouseUp to
        /// compute the drag offset.
        /// </summary>
        Point StartLocation;
        /// <summary>
        /// Each default-picture button just swaps pic1's image for an embedded resource; the field
        /// layout is left untouched.
        /// </summary>
        private void btnPicDefMarkazi_Click(object sender, EventArgs e)
        {
            pic1.Image = RATES.UI.RP.Properties.Resources.Check_Markaz;
        }
        private void scNationalCode_MouseDown(object sender, MouseEventArgs e)
        {
            this.SetMouseDown(sender, e);
        }

        private void scNationalCode_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetMouseUp(sender, e);
        }

        /// <summary>
        /// Keeps the font editors in step with the selected control after it is resized.
        /// </summary>
        private void scNationalCode_Resize(object sender, EventArgs e)
        {
            this.SetFontSelector();
        }
        /// <summary>
        /// While false, cmbOldItems_SelectedIndexChanged ignores the event, so programmatic refills
        /// and selections of the combo do not trigger a reload from the store.
        /// </summary>
        bool DocmbOldItemsChange = true;
        #endregion Fileds


        public CheckImageSetsEditor()
        {
            InitializeComponent();
            // Returns early unless BELDEVAN.RUNTIME is set, so the stored-id list is only loaded
            // at run time; SetIdsToCmd turns the combo flag back on when it finishes.
            if (!BELDEVAN.RUNTIME) return;
            DocmbOldItemsChange = false;
            btnEdit.Enabled = false;
            this.SetIdsToCmd();
        }


        #region Public Properities

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckPicAndSets SelectedValue
        {
            get
            {
                return _SelectedValue;
            }
            set
            {
                // Assigning the same reference again is a no-op, so the form is not reloaded and
                // the clone is not replaced.
                if (this._SelectedValue == value)
                    return;

                // A clone is stored, so Cancel can restore the values as loaded. If nothing is
                // held yet, the incoming value is used as well.
                if (this._SelectedValue != null || value != null)
                {
                    this._OrgSelectedValue = value;
                    if (value != null)
                        this._SelectedValue = value.CloneSimple() as CheckPicAndSets;
                    else
                        this._SelectedValue = null;
                    this.SetItemToForm(this._SelectedValue);
                }
                else
                {
                    // When both the held and the incoming value are null, a new set is built from
                    // the current layout instead, so this path never leaves the editor empty.
                    this._OrgSelectedValue = null;
                    this._SelectedValue = GetNewByForm();
                }
                // Enabling btnEdit also enables the stored-id combo through
                // btnEdit_EnabledChanged.
                this.btnEdit.Enabled = true;
                if (this._SelectedValue != null)
                {
                    // Unsaved sets (Id below 1) open directly in edit mode; stored ones open
                    // read-only until Edit is clicked, and the label shows the stored Id.
                    this.EditMode(this._SelectedValue.Id < 1);
                    if (this._SelectedValue.Id > 0)
                        this.labelControl2.Text = this._SelectedValue.Id.ToString();
                    else
                        this.labelControl2.Text = "جديد";
                }
                else
                {
                    this.labelControl2.Text = "";
                    this.EditMode(false);
                }
            }
        }

        /// <summary>
        /// Only controls btnClose's visibility; btnClose_Click runs Close only while it is visible.
        /// </summary>
        public bool CanClose
        {
            get
            {
                return this.btnClose.Visible;
            }
            set
            {
                this.btnClose.Visible = value;
            }
        }

        #endregion Public Properities



        #region Private Methods
        /// <summary>
        /// Called from the mouse-down handlers of every sizable control; selecting the sender also
        /// deselects its siblings.
        /// </summary>
        private void SetMouseDown(object sender, MouseEventArgs e)
        {
            SelectedControl = sender as SizableControlForCheck;
            StartLocation = e.Location;
        }
        /// <summary>
        /// Moves the control by the distance between press and release, measured in its own
        /// coordinates. Example: pressed at (10,5), released at (40,20), control at (100,50) ends
        /// at (130,65). Nothing happens if no control was selected.
        /// </summary>
        private void SetMouseUp(object sender, MouseEventArgs e)
        {
            if (SelectedControl == null)
                return;
            int x = e.X - StartLocation.X;
            int y = e.Y - StartLocation.Y;
            x += SelectedControl.Location.X;
            y += SelectedControl.Location.Y;
            SelectedControl.Location = new Point(x, y);
        }


        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        SizableControlForCheck SelectedControl
        {
            get { return _SelectedControl; }
            // Needs value.Parent to be non-null, because the siblings are found through the
            // parent's Controls.
            set
            {
                if (_SelectedControl == value)
                    return;
                _SelectedControl = value;
                if (value != null)
                {
                    // Unchecking here runs checkEdit1_CheckedChanged against the newly assigned
                    // control, hiding its buttons when the box was checked.
                    this.checkEdit1.Checked = false;
                    // Clears the highlight from every sibling before marking the new one, so at
                    // most one control on the panel looks selected.
                    foreach (Control item in value.Parent.Controls)
                    {
                        SizableControlForCheck cs = item as SizableControlForCheck;
                        if (cs != null)
                            cs.SetSelected(false);
                    }
                    SetFontSelector();
                    value.SetSelected(true);
                    value.Focus();
                    value.Select();
                    value.Refresh();
                    this.Refresh();
                }
            }
        }


        /// <summary>
        /// btnSave's EnabledChanged then enables or disables the font group, Cancel and the
        /// default-picture bar, and pnlEdit's enables the picture button.
        /// </summary>
        private void EditMode(bool edit)
        {
            pnlEdit.Enabled = edit;
            this.btnSave.Enabled = edit;
        }

        /// <summary>
        /// Copies the selected control's font family and size into the editors; the spin editor's
        /// change handlers may then write the same size back to the control.
        /// </summary>
        private void SetFontSelector()
        {
            if (_SelectedControl == null)
                return;
            this.fontEdit1.EditValue = _SelectedControl.TextFont.FontFamily.Name;
            this.spFontSize.EditValue = _SelectedControl.TextFont.Size;
        }
        /// <summary>
        /// Null input is ignored and the form is left unchanged.
        /// </summary>
        private void SetItemToForm(CheckPicAndSets item)
        {
            if (item == null)
                return;
            // Muted because the combo selection below would otherwise reload the same record from
            // the store.
            this.DocmbOldItemsChange = false;
            try
            {
                // A record without an image keeps whatever picture is currently shown.
                if (item.Image != null)
                    pic1.Image = item.Image;

                // Each control gets its location, size and font from the matching group of record
                // properties; a Font constructor failure stops the copy, leaves the remaining
                // controls as they were and is reported through CallSendError.
                this.scDate.Location = new Point(item.DateNoLocX, item.DateNoLocY);
                this.scDate.Size = new Size(item.DateNoWidth, item.DateNoH);
                this.scDate.TextFont = new Font(item.DateNoFontName, item.DateNoFontSize);

                this.scDateChar.Location = new Point(item.DateStrLocX, item.DateStrLocY);
                this.scDateChar.Size = new Size(item.DateStrWidth, item.DateStrH);
                this.scDateChar.TextFont = new Font(item.DateStrFontName, item.DateStrFontSize);
                this.scValue.Location = new Point(item.ValueNoLocX, item.ValueNoLocY);
                this.scValue.Size = new Size(item.ValueNoWidth, item.ValueNoH);
                this.scValue.TextFont = new Font(item.ValueNoFontName, item.ValueNoFontSize);
                this.scValueChar.Location = new Point(item.ValueStrLocX, item.ValueStrLocY);
                this.scValueChar.Size = new Size(item.ValueStrWidth, item.ValueStrH);
                this.scValueChar.TextFont = new Font(item.ValueStrFontName, item.ValueStrFontSize);
                this.scWho.Location = new Point(item.ForWhoLocX, item.ForWhoLocY);
                this.scWho.Size = new Size(item.ForWhoWidth, item.ForWhoH);
                this.scWho.TextFont = new Font(item.ForWhoFontName, item.ForWhoFontSize);
                this.scHach.Location = new Point(item.HachWhoLocX, item.HachWhoLocY);
                this.scHach.Size = new Size(item.HachWidth, item.HachWhoH);
                this.scHach.TextFont = new Font(item.HachWhoFontName, item.HachWhoFontSize);

                this.scPrfrazh.Location = new Point(item.PrfrazhLocX, item.PrfrazhLocY);
                this.scPrfrazh.Size = new Size(item.PrfrazhWidth, item.PrfrazhH);
                this.scPrfrazh.TextFont = new Font(item.PrfrazhFontName, item.PrfrazhFontSize);

                this.scNationalCode.Location = new Point(item.NationalCodeLocX, item.NationalCodeLocY);
                this.scNationalCode.Size = new Size(item.NationalCodeWidth, item.NationalCodeH);
                this.scNationalCode.TextFont = new Font(item.NationalCodeFontName, item.NationalCodeFontSize);
                

                this.Refresh();
                SetFontSelector();
                cmbOldItems.SelectedItem = item.Id;
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            // Re-enabled after the catch, so an exception cannot leave the combo muted.
            this.DocmbOldItemsChange = true;
        }

        /// <summary>
        /// Inverse of SetItemToForm; width and height are taken from SizeX and SizeY, and fonts are
        /// stored as family name plus point size.
        /// </summary>
        private void SetFormToItem(CheckPicAndSets item)
        {
            if (item == null)
                return;
            try
            {
                item.Image = pic1.Image;
                item.DateNoLocX = this.scDate.Location.X;
                item.DateNoLocY = this.scDate.Location.Y;
                item.DateNoWidth = this.scDate.SizeX;
                item.DateNoH = this.scDate.SizeY;
                item.DateNoFontSize = this.scDate.TextFont.Size;
                item.DateNoFontName = this.scDate.TextFont.FontFamily.Name;

                item.DateStrLocX = this.scDateChar.Location.X;
                item.DateStrLocY = this.scDateChar.Location.Y;
                item.DateStrWidth = this.scDateChar.SizeX;
                item.DateStrH = this.scDateChar.SizeY;
                item.DateStrFontSize = this.scDateChar.TextFont.Size;
                item.DateStrFontName = this.scDateChar.TextFont.FontFamily.Name;

                item.ValueNoLocX = this.scValue.Location.X;
                item.ValueNoLocY = this.scValue.Location.Y;
                item.ValueNoWidth = this.scValue.SizeX;
                item.ValueNoH = this.scValue.SizeY;
                item.ValueNoFontSize = this.scValue.TextFont.Size;
                item.ValueNoFontName = this.scValue.TextFont.FontFamily.Name;

                item.ValueStrLocX = this.scValueChar.Location.X;
                item.ValueStrLocY = this.scValueChar.Location.Y;
                item.ValueStrWidth = this.scValueChar.SizeX;
                item.ValueStrH = this.scValueChar.SizeY;
                item.ValueStrFontSize = this.scValueChar.TextFont.Size;
                item.ValueStrFontName = this.scValueChar.TextFont.FontFamily.Name;

                item.ForWhoLocX = this.scWho.Location.X;
                item.ForWhoLocY = this.scWho.Location.Y;
                item.ForWhoWidth = this.scWho.SizeX;
                item.ForWhoH = this.scWho.SizeY;
                item.ForWhoFontSize = this.scWho.TextFont.Size;
                item.ForWhoFontName = this.scWho.TextFont.FontFamily.Name;

                item.HachWhoLocX = this.scHach.Location.X;
                item.HachWhoLocY = this.scHach.Location.Y;
                item.HachWidth = this.scHach.SizeX;
                item.HachWhoH = this.scHach.SizeY;
                item.HachWhoFontSize = this.scHach.TextFont.Size;
                item.HachWhoFontName = this.scHach.TextFont.FontFamily.Name;


                item.PrfrazhLocX = this.scPrfrazh.Location.X;
                item.PrfrazhLocY = this.scPrfrazh.Location.Y;
                item.PrfrazhWidth = this.scPrfrazh.SizeX;
                item.PrfrazhH = this.scPrfrazh.SizeY;
                item.PrfrazhFontSize = this.scPrfrazh.TextFont.Size;
                item.PrfrazhFontName = this.scPrfrazh.TextFont.FontFamily.Name;

                item.NationalCodeLocX = this.scNationalCode.Location.X;
                item.NationalCodeLocY = this.scNationalCode.Location.Y;
                item.NationalCodeWidth = this.scNationalCode.SizeX;
                item.NationalCodeH = this.scNationalCode.SizeY;
                item.NationalCodeFontSize = this.scNationalCode.TextFont.Size;
                item.NationalCodeFontName = this.scNationalCode.TextFont.FontFamily.Name;
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this.Refresh();
        }

        /// <summary>
        /// Refills the combo with the ids that CheckPicAndSets.GetAllIds returns for the logged-in
        /// user; a failure is reported and leaves the list cleared.
        /// </summary>
        private void SetIdsToCmd()
        {
            if (!BELDEVAN.RUNTIME)
                return;
            this.DocmbOldItemsChange = false;
            try
            {
                cmbOldItems.Properties.Items.Clear();
                cmbOldItems.Properties.Items.AddRange(CheckPicAndSets.GetAllIds(BELDEVAN.Client.LogedUserT3Id));
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            this.DocmbOldItemsChange = true;
        }

        #endregion Private Methods


        #region UI Events

        #region Drag && Drop
        private void pic1_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                e.Effect = DragDropEffects.Move;
                this.Refresh();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        private void pic1_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Only data that casts to SizableControlForCheck is placed; anything else is
                // ignored.
                SizableControlForCheck obj = e.Data as SizableControlForCheck;
                if (obj == null)
                    return;
                Rectangle pt = pic1.ClientRectangle;

                // Clamps the drop point so the whole control stays inside pic1. Example: pic1 512
                // wide, control 94 wide, X of 480 becomes 418; a negative X becomes 0.
                int x = e.X - pt.X;
                if (x < 0)
                    x = 0;
                else if (x > this.pic1.Size.Width - obj.Size.Width)
                    x = this.pic1.Size.Width - obj.Size.Width;


                int y = e.Y - pt.Y;
                if (y < 0)
                    y = 0;
                else if (y > this.pic1.Size.Height - obj.Size.Height)
                    y = this.pic1.Size.Height - obj.Size.Height;

                obj.Location = new Point(x, y);
                this.Refresh();

            }
            catch (Exception ex)
            {

                this.CallSendError(ex);
            }
        }

        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // Any file the user picks is loaded as a Bitmap; a failure to load is reported
                    // and the previous picture stays.
                    pic1.Image = new Bitmap(openFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
        }

        /// <summary>
        /// Each arrow click moves the selected control 5 pixels.
        /// </summary>
        private void btnNavLocation_ArrowKeyClick(BtnsForNav control, BtnsForNav.Arrows kind)
        {
            try
            {
                if (SelectedControl == null)
                    return;
                Control pt = SelectedControl.Parent;
                int x = SelectedControl.Location.X;
                int y = SelectedControl.Location.Y;
                switch (kind)
                {
                    case BtnsForNav.Arrows.Down:
                        y += 5;
                        break;
                    case BtnsForNav.Arrows.Up:
                        y -= 5;
                        break;
                    case BtnsForNav.Arrows.Left:
                        x -= 5;
                        break;
                    case BtnsForNav.Arrows.Right:
                        x += 5;
                        break;
                }
                // The move is dropped if it would put the corner more than 10 pixels outside the
                // parent. Example: parent width 640, x at 648 moving right gives 653, which
                // exceeds 650, so the control stays. Errors here are ignored silently.
                if (x < -10 || x > pt.Size.Width + 10 || y < -10 || y > pt.Size.Height + 10)
                    return;
                SelectedControl.Location = new Point(x, y);
                this.Refresh();
            }
            catch { }

        }

        #endregion Drag && Drop

        /// <summary>
        /// Size changes are delegated to the selected control's own DoAction for the pressed arrow.
        /// </summary>
        private void btnNavSize_ArrowKeyClick(BtnsForNav control, BtnsForNav.Arrows kind)
        {
            if (SelectedControl != null)
                SelectedControl.DoAction(kind);
        }

        #endregion UI Events

        private void SizableControlForCheck_Enter(object sender, EventArgs e)
        {
            SelectedControl = sender as SizableControlForCheck;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedValue == null)
                return;
            EditMode(true);
        }

        /// <summary>
        /// A new set for the logged-in user starts from the layout currently on screen rather than
        /// from fixed defaults.
        /// </summary>
        CheckPicAndSets GetNewByForm()
        {
            CheckPicAndSets item = new CheckPicAndSets(BELDEVAN.Client.LogedUserT3Id);
            this.SetFormToItem(item);
            return item;
        }

        private void pnlEdit_EnabledChanged(object sender, EventArgs e)
        {
            this.btnSelectPic.Enabled = pnlEdit.Enabled;
        }

        private void CheckImageSetsEditor_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            // Selects the last stored id; the combo must be enabled first because its handler
            // returns while it is disabled, and the handler is then called directly to load that
            // record.
            if (SelectedValue == null && cmbOldItems.Properties.Items.Count > 0)
            {
                cmbOldItems.SelectedIndex = cmbOldItems.Properties.Items.Count - 1;
                cmbOldItems.Enabled = true;
                cmbOldItems_SelectedIndexChanged(cmbOldItems, null);
            }
            // If nothing was loaded, a new unsaved set from the designer layout is used, which
            // opens edit mode because its Id is below 1.
            if (SelectedValue == null)
                SelectedValue = GetNewByForm();
            SelectedControl = this.scDate;
        }

        private void btnEdit_EnabledChanged(object sender, EventArgs e)
        {
            cmbOldItems.Enabled = btnEdit.Enabled;
            if (btnEdit.Enabled)
            {
                scDate.Select();
                scDate.Focus();
            }
        }

        /// <summary>
        /// The form is written into the clone before saving, so the clone carries the edits;
        /// nothing changes if Save returns false.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.SelectedValue == null)
                return;

            try
            {
                this.SetFormToItem(this.SelectedValue);
                if (this.SelectedValue.Save(BELDEVAN.Client.IDofLogedUser))
                {
                    if (_OrgSelectedValue != null)
                        _OrgSelectedValue.Combine(SelectedValue);

                    this.CallObjectSaved();
                    this.EditMode(false);
                    // The id list is refilled before selecting, so a newly assigned Id is present
                    // in the combo.
                    this.SetIdsToCmd();
                    this.cmbOldItems.SelectedItem = this.SelectedValue.Id;
                    this.btnEdit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (btnClose.Visible)
                this.Close();
        }

        private void cmbOldItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            // Skips events raised while code is refilling or setting the combo, and any event
            // while it is disabled or has no selection.
            if (!DocmbOldItemsChange)
                return;
            if (!cmbOldItems.Enabled || cmbOldItems.SelectedIndex < 0)
                return;
            CheckPicAndSets obj = null;

            try
            {
                // A non-numeric item converts to -1, and only ids above 0 are fetched; a failed
                // fetch is reported and the current value stays.
                int intID = Convertors.GetInt32(cmbOldItems.SelectedItem, -1);
                if (intID > 0)
                    obj = CheckPicAndSets.GetById(intID, BELDEVAN.Client.LogedUserT3Id);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            if (obj != null)
                this.SelectedValue = obj;
        }



        /// <summary>
        /// Checked shows the selected control's buttons; only the selected control is affected.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectedControl != null)
                SelectedControl.HideBtns = !checkEdit1.Checked;
        }

        private void s_DoubleClick(object sender, EventArgs e)
        {

        }

        private void pic1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void pic1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void scDateChar_DragLeave(object sender, EventArgs e)
        {

        }

        private void scDateChar_DragOver(object sender, DragEventArgs e)
        {
        }

        private void scDateChar_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Shared mouse handlers for the sizable controls other than scNationalCode, which has its
        /// own with the same behavior.
        /// </summary>
        private void s_MouseDown(object sender, MouseEventArgs e)
        {
            this.SetMouseDown(sender, e);
        }

        private void s_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetMouseUp(sender, e);
        }

        private void btnSave_EnabledChanged(object sender, EventArgs e)
        {
            // Font group, Cancel and the default-picture bar are usable exactly while Save is,
            // which EditMode sets.
            this.grpFonts.Enabled = this.btnCancel.Enabled = this.tableLayoutPanel1.Enabled = this.btnSave.Enabled;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (SelectedValue == null)
                return;

            // Reloads the last loaded or saved values, dropping unsaved moves, resizes and font
            // changes, then leaves edit mode.
            this.SetItemToForm(SelectedValue);
            EditMode(false);
        }

        private void cmbOldItems_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the combo button tagged ADD starts a new set; the dropdown button and any other
            // click are ignored.
            if (e == null || e.Button == null || e.Button.Tag == null || e.Button.Tag.ToString() != "ADD")
                return;
            this.SelectedValue = GetNewByForm();
        }

        private void fontEdit1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (SelectedControl == null || fontEdit1.EditValue == null)
                return;
            string str = fontEdit1.EditValue.ToString();
            try
            {
                // Keeps the current size and swaps only the family; a failure to build the font is
                // ignored and the old font stays.
                Font font = new Font(str, SelectedControl.TextFont.Size);
                if (font != null)
                    SelectedControl.TextFont = font;
            }
            catch
            { }
        }

        private void spFontSize_ValueChanged(object sender, EventArgs e)
        {
        }

        private void spFontSize_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // Cancels any size outside 3 to 150, or any value that does not parse as a float.
                // Example: 2.5 or 200 is rejected and the editor keeps its old value.
                float tm = float.Parse(e.NewValue.ToString());
                if (tm < 3 || tm > 150)
                    e.Cancel = true;
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private void spFontSize_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (SelectedControl == null)
                    return;
                // The same 3 to 150 range is checked again before the size is applied to the
                // selected control's current family.
                float tm = float.Parse(spFontSize.EditValue.ToString());
                if (tm >= 3 && tm <= 150)
                    SelectedControl.TextFont = new Font(SelectedControl.TextFont.FontFamily, tm);
            }
            catch
            {
            }
        }

        private void sc_Resize(object sender, EventArgs e)
        {
            SetFontSelector();
        }

        private void btnPicDefSader_Click(object sender, EventArgs e)
        {
            pic1.Image = RATES.UI.RP.Properties.Resources.Check_Saderat;
        }

        private void btnPicDefObnerex_Click(object sender, EventArgs e)
        {
            pic1.Image = RATES.UI.RP.Properties.Resources.Check_Obnerex;
        }

        private void btnPicDefMelli_Click(object sender, EventArgs e)
        {
            pic1.Image = RATES.UI.RP.Properties.Resources.Check_Melli;
        }

    }
}

#define RUNTIME
namespace RATES.UI.RP.Controls
{
	using TELVEVIO.DATA;
	using TELVEVIO.DATA.Interfaces;
	using TELVEVIO.DATA.Types;
	using TELVEVIO.IO.Helper;
	using TELVEVIO.UI.Controls.XtraGrid;
	using TELVEVIO.UI.Forms;
	using RATES.BL.Helper;
	using RATES.BL.RP;
	using RATES.UI;
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class UC_BankTypeSelector : TELVEVIO.UI.Controls.BaseControl
	{
		public event DevExpress.XtraEditors.Controls.ChangingEventHandler SelectedBankTypesChanging;
		public event DevExpress.XtraEditors.Controls.ChangingEventHandler SelectedBankTypesChaned;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private System.Collections.Generic.List<RATES.BL.RP.BankTypes> Data
		{
			get
			{
				if (this._Data == null)
				{
#if RUNTIME
					if (RATES.BL.Helper.BELDEVAN.RUNTIME)
					{
						try
						{
							this._Data = RATES.BL.RP.BankTypes.LoadAll();
						}
						catch (Exception ex)
						{
							CallSendError(ex.Message);
						}
					}
#endif
					if (this._Data == null)
						this._Data = new System.Collections.Generic.List<RATES.BL.RP.BankTypes>();
				}
				return _Data;
			}
		}

		private RATES.BL.RP.BankTypes oldvalue;
		private System.Collections.Generic.List<RATES.BL.RP.BankTypes> _Data;
		private bool dataChangingMode;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RATES.BL.RP.BankTypes SelectedItem
		{
			get { return this.cmd_Types.EditValue as RATES.BL.RP.BankTypes; }
			set
			{
				if (BaseNameCode.ISEqualByCompare(this.SelectedItem, value))//اکر قبلا همين مورد انتخاب شده باشد کاري نکن
					return;

				if (value == null)
				{
					this.cmd_Types.EditValue = null;
					return;
				}

				foreach (BankTypes temp in this.Data)
				{
					if (temp.Id == value.Id)
					{
						this.cmd_Types.EditValue = value;
						this.cmd_Types.SelectedItem = value;
						break;
					}
				}
			}
		}

		public bool SelectByifThisContain(string strContainNameOftype)
		{
			if (string.IsNullOrEmpty(strContainNameOftype))
				return false;

			foreach (BankTypes temp in this.Data)
			{
				if (strContainNameOftype.Contains(temp.Name))
				{
					this.SelectedItem = temp;
					return true;
				}
			}
			return false;
		}

		private void SetDataOnCmb()
		{
			this.cmd_Types.Properties.Items.Clear();
			this.cmd_Types.Properties.Items.AddRange(this.Data);

			//کاربران زیر گروه 000 کنترل هارو ازش ميگريم
			this.userCanChangeData = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3 != null &&
				RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code.Length == 3;

			if (this.userCanChangeData)
				this.cmd_Types.ToolTip = "با کليک راست روي اين بخش مي\u200Fتوانيد ليست بانک\u200Fها را ويرايش کنيد";
		}

		private void OnSelectedBankTypesChange(BankTypes selectedItem)
		{
			if (this.SelectedBankTypesChaned == null)
				return;

			DevExpress.XtraEditors.Controls.ChangingEventArgs ev = new DevExpress.XtraEditors.Controls.ChangingEventArgs(this.oldvalue, selectedItem);

			try
			{
				this.SelectedBankTypesChaned(this, ev);
			}
			catch (Exception ex)
			{
				CallSendError(ex.Message);
			}
		}

		private bool OnSelectedBankTypesChanging(BankTypes oldSelectedItem, BankTypes selectedItem)
		{
			if (this.SelectedBankTypesChanging == null)
				return false;

			DevExpress.XtraEditors.Controls.ChangingEventArgs ev = new DevExpress.XtraEditors.Controls.ChangingEventArgs(oldSelectedItem, selectedItem, false);
			try
			{
				this.SelectedBankTypesChanging(this, ev);
			}
			catch (Exception ex)
			{
				CallSendError(ex.Message);
				ev.Cancel = true;
			}

			return ev.Cancel;
		}

		private void RefreshDataAndSelect(BankTypes bt)
		{
			this.dataChangingMode = true;

			this.cmd_Types.EditValue = null;
			this.cmd_Types.SelectedItem = null;
			this._Data = null;

			this.SetDataOnCmb();
			this.SelectedItem = bt;
			this.dataChangingMode = false;

			this.CallObjectSaved();
		}

		private void cmd_Types_EditValueChanging(object sender,
			DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if (this.dataChangingMode)
				return;

			this.oldvalue = e.OldValue as BankTypes;
			e.Cancel = this.OnSelectedBankTypesChanging(this.oldvalue, e.NewValue as BankTypes);
		}

		private void cmd_Types_EnabledChanged(object sender,
			EventArgs e)
		{
			if (this.dataChangingMode)
				return;

			this.OnSelectedBankTypesChange(this.SelectedItem);
		}

		#region Right-click popup
		bool userCanChangeData;

		private void cmd_Types_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				popupContainerControl1.Show();
			}
			else
			{
				popupContainerControl1.Hide();
			}
		}
		#endregion

		#region PopUpControl Events

		private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (this.userCanChangeData == false)//کاربران زیر گروه 000 کنترل هارو ازش ميگريم
				return;

			string tag = e.Button.Tag == null ? "" : e.Button.Tag.ToString();

			if (tag == "Add")
			{
				string text = frmGetSingleData.GetData(this.TopLevelControl, "نام بانک مورد نظر را وارد کنيد", "", "", true);
				base.StartWaitForm();

				try
				{
					if (text != null)
					{
						text = text.Trim();
						BankTypes newBt = new BankTypes();
						newBt.Name = text;

#if RUNTIME
						if (newBt.Save(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser))
							RefreshDataAndSelect(newBt);
#endif
					}
				}
				finally
				{
					base.StopWaitForm();
				}
			}
			else if (tag == "Edit")
			{
				BankTypes sel = this.SelectedItem;

				if (sel != null)
				{
					string text = frmGetSingleData.GetData(this.TopLevelControl, "نام بانک مورد نظر را ويرايش کنيد", sel.Name, "", true);
					base.StartWaitForm();

					try
					{
						if (text != null && text.Trim() != sel.Name)
						{
							BankTypes newBt = sel.Clone() as BankTypes;
							newBt.Name = text;

#if RUNTIME
							if (newBt.Save(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser))
								RefreshDataAndSelect(newBt);
#endif
						}
					}
					finally
					{
						base.StopWaitForm();
					}
				}
			}

			this.popupContainerControl1.Hide();
		}

		private void UC_BankTypeSelector_Leave(object sender, EventArgs e)
		{
			this.popupContainerControl1.Hide();
		}

		private void buttonEdit1_MouseLeave(object sender, EventArgs e)
		{
			this.popupContainerControl1.Hide();
		}
		#endregion

		public UC_BankTypeSelector()
		{
			InitializeComponent();

#if RUNTIME
			if (RATES.BL.Helper.BELDEVAN.RUNTIME)
				this.SetDataOnCmb();
#endif
		}
	}
}

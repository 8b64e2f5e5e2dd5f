/*
 * Provides a tree-and-form editor for hierarchical capital and financial classification items. The
 * left tree lists the items, and the right panel shows the code, name and parent code of the item
 * in focus. Toolbar items and buttons go through the base control's click helpers to AddNew,
 * EditItem, OkDate, CancelEdit, Delete and Transfer. Shared fields record the item being edited,
 * the tree item it came from or will sit under, whether it is new, and whether it goes at the
 * root. EditMode switches between browsing, with the tree enabled, and editing, with the form
 * enabled; IsOk validates, saves and updates the tree before returning to browsing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.BGT.BGTV4;
using TORRITRA.UI.STM.Controls;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
namespace RATES.UI.BGT.BGTV4.Controls
{
	public class UC_BGTV4_CF_CapitalFinancial : BaseControl
	{
		/// <summary>
		/// Item whose values fill the form and are saved by IsOk. While adding, it is a new object
		/// built from the chosen parent, or from null.
		/// </summary>
		private BGTV4_CF_CapitalFinancial selectedToEdit;

		/// <summary>
		/// Tree selection captured when editing or adding began. For a new item it is the intended
		/// parent, and AddNew reads its Code length to set the code mask.
		/// </summary>
		private BGTV4_CF_CapitalFinancial selectedInTrvToEditOrParent;

		/// <summary>
		/// Decides what IsOk does after a successful save: add a tree node when true, update the
		/// focused node's Code and Name when false.
		/// </summary>
		private bool selectedIsNew;

		/// <summary>
		/// Guards the toolbar handlers and Delete, so these actions are ignored while the form is
		/// being edited.
		/// </summary>
		private bool isEditMode;

		/// <summary>
		/// Set only by btnSelectRoot_Click. It skips the parent-prefix and length checks in IsOk
		/// and is passed to Save and AddToCurrentNode.
		/// </summary>
		private bool createOnRoot;

		/// <summary>
		/// Raised with createOnRoot and cleared by every EditMode(false).
		/// </summary>
		private bool isRootMide;

		private IContainer components;

		private BarManager_ barManager_1;

		private Bar bar2;

		private BarButtonItem iClose;

		private BarButtonItem iDelete;

		private BarButtonItem iNew;

		private BarSubItem barSubItem1;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private SplitContainerControl splitContainerControl2;

		private SplitContainerControl splitContainerControl1;

		private BarButtonItem iOk;

		private StockSelector stockSelector1;

		private BarButtonItem iTransfer;

		private UC_BGTV4_CF_CapitalFinancialTrv trvList;

		private BarButtonItem iEdit;

		private PanelControl panelControl1;

		private TextEdit_ txtName;

		private TextEdit_ txtParentCode;

		private TextEdit_ txtCode;

		private LabelControl_ labelControl_3;

		private LabelControl_ labelControl_1;

		private SimpleButton_ btnOK;

		private LabelControl_ LblCode;

		private SimpleButton_ btnCancel;

		private SimpleButton_ btnSelectRoot;

		public UC_BGTV4_CF_CapitalFinancial()
		{
			this.InitializeComponent();
			// The root button starts disabled; only AddNew can enable it, and only for a
			// first-level parent.
			this.btnSelectRoot.Enabled = false;
			// Starts in browse mode: tree enabled, code, name, OK and Cancel disabled.
			this.EditMode(false);
		}

		private int UserId()
		{
			return RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser;
		}

		/// <summary>
		/// Always leaves edit mode first, so callers that want editing must call EditMode(true)
		/// afterwards. A null item clears all three text boxes.
		/// </summary>
		private void SetItemToForm(BGTV4_CF_CapitalFinancial item)
		{
			this.EditMode(false);
			this.selectedToEdit = item;
			if (item == null)
			{
				this.txtCode.Text = string.Empty;
				this.txtName.Text = string.Empty;
				this.txtParentCode.Text = string.Empty;
			}
			else
			{
				this.txtCode.Text = item.Code;
				this.txtName.Text = item.Name;
				this.txtParentCode.Text = item.ParentCode;
			}
		}

		/// <summary>
		/// Enables the tree and the form in opposite states, so the tree selection cannot change
		/// while an item is being edited.
		/// </summary>
		private void EditMode(bool active)
		{
			this.trvList.Enabled = !active;
			this.txtCode.Enabled = active;
			this.txtName.Enabled = active;
			this.btnOK.Enabled = active;
			this.btnCancel.Enabled = active;
			this.isEditMode = active;
			if (!active)
			{
				this.isRootMide = false;
			}
		}

		/// <summary>
		/// Does nothing when no tree item is selected. It loads the selected item and focuses the
		/// name, because the code is the field the user most often keeps.
		/// </summary>
		private void EditItem()
		{
			if (!this.isEditMode)
			{
				BGTV4_CF_CapitalFinancial selected = this.trvList.SelectedItem();
				if (selected != null)
				{
					this.selectedInTrvToEditOrParent = selected;
					this.selectedIsNew = false;
					this.SetItemToForm(this.selectedInTrvToEditOrParent);
					this.EditMode(true);
					this.btnSelectRoot.Enabled = false;
					this.createOnRoot = false;
					((Control)this.txtName).Focus();
					this.txtName.Select();
					this.txtName.SelectAll();
				}
			}
		}

		/// <summary>
		/// A parent whose LevelId equals LastLevelId cannot take children: an alert is shown and
		/// edit mode is never entered.
		/// </summary>
		private void AddNew()
		{
			if (!this.isEditMode)
			{
				this.selectedInTrvToEditOrParent = this.trvList.SelectedItem();
				this.selectedIsNew = true;
				if (this.selectedInTrvToEditOrParent != null)
				{
					if (this.selectedInTrvToEditOrParent.LevelId == this.selectedInTrvToEditOrParent.LastLevelId)
					{
						base.CallSendAlert("در لايه\u200Cی آخر، امکان ثبت زیر مجموعه وجود ندارد. لطفا لايه\u200Cی بالاتر را انتخاب نماييد.");
						return;
					}
					this.selectedToEdit = new BGTV4_CF_CapitalFinancial(this.selectedInTrvToEditOrParent);
				}
				else
				{
					this.selectedToEdit = new BGTV4_CF_CapitalFinancial(null);
				}
				this.SetItemToForm(this.selectedToEdit);
				// Root creation is offered only when the selected item's FirstLevelId equals its
				// LevelCode; with no selection the button stays disabled.
				this.btnSelectRoot.Enabled = (this.selectedInTrvToEditOrParent != null && this.selectedInTrvToEditOrParent.FirstLevelId == this.selectedInTrvToEditOrParent.LevelCode);
				this.createOnRoot = false;
				this.EditMode(true);
				if (this.selectedInTrvToEditOrParent != null)
				{
					// Child codes must have exactly as many digits as the parent's code. For
					// example, parent Code "101" gives the mask \d{3}.
					this.txtCode.Properties.Mask.EditMask = "\\d{" + this.selectedInTrvToEditOrParent.Code.Length.ToString() + "}";
				}
				((Control)this.txtCode).Focus();
				this.txtCode.Select();
				this.txtCode.SelectAll();
			}
		}

		/// <summary>
		/// Reloads the form from the current tree selection. With no selection it only leaves edit
		/// mode, so any typed text stays visible.
		/// </summary>
		private void CancelEdit()
		{
			BGTV4_CF_CapitalFinancial selected = this.trvList.SelectedItem();
			this.selectedToEdit = selected;
			if (selected == null)
			{
				this.EditMode(false);
			}
			else
			{
				this.selectedInTrvToEditOrParent = selected;
				this.txtCode.Text = this.selectedInTrvToEditOrParent.Code;
				this.txtName.Text = this.selectedInTrvToEditOrParent.Name;
				this.txtParentCode.Text = this.selectedInTrvToEditOrParent.ParentCode;
				this.EditMode(false);
				this.trvList.Focus();
				this.trvList.Select();
			}
		}

		/// <summary>
		/// Shared by btnOK and iOk. The success flag from IsOk is discarded, because IsOk already
		/// reports failures through alerts.
		/// </summary>
		private void OkDate()
		{
			this.IsOk();
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, focusing the faulty box: a non-empty
		/// name, a non-empty code, then an integer code of at least 100. For example, "099" parses
		/// to 99 and is rejected.
		/// </summary>
		private bool IsOk()
		{
			if (string.IsNullOrEmpty(this.txtName.Text.Trim()))
			{
				((Control)this.txtName).Focus();
				this.txtName.Select();
				this.txtName.SelectAll();
				base.CallSendAlert("لطفا عنوان را وارد کنيد");
				return false;
			}
			if (string.IsNullOrEmpty(this.txtCode.Text.Trim()))
			{
				((Control)this.txtCode).Focus();
				this.txtCode.Select();
				this.txtCode.SelectAll();
				base.CallSendAlert("لطفا کد را وارد کنيد");
				return false;
			}
			int codeNumber = 0;
			if (!int.TryParse(this.txtCode.Text.Trim(), out codeNumber) || codeNumber < 100)
			{
				((Control)this.txtCode).Focus();
				this.txtCode.Select();
				this.txtCode.SelectAll();
				base.CallSendAlert("لطفا کد را به صورت عدد معتبر وارد کنيد");
				return false;
			}
			// Outside root mode, a non-empty ParentCodeToConfirm must prefix the code, and the
			// code's length must equal ParentCode's length. For example, with "10" and "101",
			// "105" passes, "115" fails the prefix check and "1050" fails the length check.
			if (!this.createOnRoot && !string.IsNullOrEmpty(this.selectedToEdit.ParentCodeToConfirm) && !this.txtCode.Text.Trim().StartsWith(this.selectedToEdit.ParentCodeToConfirm))
			{
				((Control)this.txtCode).Focus();
				this.txtCode.Select();
				this.txtCode.SelectAll();
				base.CallSendAlert("کد هر لايه باید شامل کد لايه\u200Cی بالاتر باشد. لطفا کد صحيح را وارد کنيد");
				return false;
			}
			if (!this.createOnRoot && !string.IsNullOrEmpty(this.selectedToEdit.ParentCodeToConfirm) && this.txtCode.Text.Trim().Length != this.selectedToEdit.ParentCode.Length)
			{
				((Control)this.txtCode).Focus();
				this.txtCode.Select();
				this.txtCode.SelectAll();
				base.CallSendAlert("طول کد هر لايه باید با طول کد لايه\u200Cی بالاتر برابر باشد. لطفا کد صحيح را وارد کنيد");
				return false;
			}
			// The old values are kept so they can be restored if Save returns false, which leaves
			// the form in edit mode.
			string oldCode = this.selectedToEdit.Code;
			string oldName = this.selectedToEdit.Name;
			this.selectedToEdit.Code = this.txtCode.Text.Trim();
			this.selectedToEdit.Name = this.txtName.Text.Trim();
			// When MustSave is false, nothing is sent to Save, yet the form still leaves edit mode
			// and the method returns true.
			if (this.selectedToEdit.MustSave)
			{
				base.StartWaitForm();
				try
				{
					// The second argument is true only for a new item created at the root.
					if (this.selectedToEdit.Save(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser, this.selectedIsNew && this.createOnRoot))
					{
						base.CallObjectSaved();
						if (this.selectedIsNew)
						{
							this.trvList.AddToCurrentNode(this.selectedToEdit, this.createOnRoot);
							this.createOnRoot = false;
						}
						else if (this.trvList.FocusedNode != null)
						{
							this.trvList.FocusedNode.SetValue("Code", this.selectedToEdit.Code);
							this.trvList.FocusedNode.SetValue("Name", this.selectedToEdit.Name);
						}
					}
					else
					{
						this.selectedToEdit.Code = oldCode;
						this.selectedToEdit.Name = oldName;
						base.StopWaitForm();
						base.CallSendAlert("اشکالي در فرآيند ثبت اطلاعات ايجاد شده است. لطفا در زمان ديگری مجددا سعي کنيد");
						return false;
					}
					base.StopWaitForm();
				}
				catch
				{
					base.StopWaitForm();
					throw;
				}
			}
			this.EditMode(false);
			return true;
		}

		/// <summary>
		/// Asks for confirmation first. An Id above 0 is deleted through
		/// BGTV4_CF_CapitalFinancial.Delete before its node is removed; other items lose only their
		/// tree node. Exceptions are reported with CallSendError, not rethrown.
		/// </summary>
		private void Delete()
		{
			if (!this.isEditMode && this.selectedToEdit != null && base.CallQuesstion3Type("اطلاعات پس از حذف شدن قابل بازیابی نیست. آیا اطمینان دارید؟") == DialogResult.Yes)
			{
				try
				{
					base.StartWaitForm();
					if (this.selectedToEdit.Id > 0)
					{
						if (BGTV4_CF_CapitalFinancial.Delete(this.UserId(), this.selectedToEdit.Id))
						{
							this.trvList.RemoveObjectNode(this.selectedToEdit);
							base.StopWaitForm();
							base.CallObjectDeleted();
						}
						else
						{
							base.StopWaitForm();
							base.CallSendAlert("اشکالي در فرآيند حذف اطلاعات ايجاد شده است. لطفا در زمان ديگری مجددا سعي کنيد");
						}
					}
					else
					{
						this.trvList.RemoveObjectNode(this.selectedToEdit);
						base.StopWaitForm();
						base.CallObjectDeleted();
					}
				}
				catch (Exception ex)
				{
					base.StopWaitForm();
					base.CallSendError(ex);
				}
			}
		}

		/// <summary>
		/// The copy result drives the outcome: a negative count alerts and closes the control, zero
		/// only alerts and keeps it open, and a positive count reports the number copied and closes
		/// it.
		/// </summary>
		private void Transfer()
		{
			if (!this.isEditMode && DialogResult.Yes == base.CallQuesstion3Type("کدهای سال قبل در صورت عدم وجود در ليست سال جاری، کپي خواهد شد و پس از آن، اين پنجره بسته شده و نیاز است آن\u200Cرا مجددا باز کنيد. آیا ادامه مي\u200Cدهید؟"))
			{
				base.StartWaitForm();
				try
				{
					int copiedCount = BGTV4_CF_CapitalFinancial.CopyFromLastYear(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char);
					base.StopWaitForm();
					if (copiedCount < 0)
					{
						base.CallSendAlert("اشکالي در فرآيند انتقال اطلاعات رخ داده\u200Cاست. لطفا در زمان ديگری، مجددا سعي کنيد.");
						base.Close();
					}
					else if (copiedCount == 0)
					{
						base.CallSendAlert("اطلاعاتي جهت انتقال به سال جاري يافت نشد.");
					}
					else
					{
						base.CallSendMessage(string.Format("تعداد {0} آيتم اطلاعاتي به سال جدید منتقل شد.", copiedCount));
						base.Close();
					}
				}
				catch
				{
					base.StopWaitForm();
					throw;
				}
			}
		}

		private void iNew_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!this.isEditMode)
			{
				base.DoOnControlClick(this.iNew, new BaseControl.ButtonItemclickHandeler(this.AddNew));
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			base.DoOnButtonControlClick(this.btnOK, new BaseControl.ButtonItemclickHandeler(this.OkDate));
		}

		private void iOk_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.DoOnControlClick(this.iOk, new BaseControl.ButtonItemclickHandeler(this.OkDate));
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DoOnButtonControlClick(this.btnCancel, new BaseControl.ButtonItemclickHandeler(this.CancelEdit));
		}

		/// <summary>
		/// Selection changes are ignored during edit mode; otherwise the newly selected item fills
		/// the form.
		/// </summary>
		private void trvList_SelecetedDataChageReporter(TreeViewObject<BGTV4_CF_CapitalFinancial> control, ITrvBrowsabale<BGTV4_CF_CapitalFinancial> lastOne, ITrvBrowsabale<BGTV4_CF_CapitalFinancial> newOne)
		{
			if (!this.isEditMode && newOne != null)
			{
				this.SetItemToForm(newOne as BGTV4_CF_CapitalFinancial);
			}
		}

		private void iEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!this.isEditMode)
			{
				base.DoOnControlClick(this.iEdit, new BaseControl.ButtonItemclickHandeler(this.EditItem));
			}
		}

		private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!this.isEditMode)
			{
				base.DoOnControlClick(this.iDelete, new BaseControl.ButtonItemclickHandeler(this.Delete));
			}
		}

		private void iClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (base.CallQuesstion("آيا مي\u200Cخواهيد پنجره \"" + this.LableText + "\" را ببنديد؟"))
			{
				this.Close();
			}
		}

		private void iLoad_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void iSearch_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void iTransfer_ItemClick(object sender, ItemClickEventArgs e)
		{
			base.DoOnControlClick(this.iTransfer, new BaseControl.ButtonItemclickHandeler(this.Transfer));
		}

		/// <summary>
		/// Switches the pending new item to the root. The code is cleared and limited to six
		/// digits, and the parent box shows a label instead of a code.
		/// </summary>
		private void btnSelectRoot_Click(object sender, EventArgs e)
		{
			this.createOnRoot = true;
			this.txtCode.Properties.Mask.EditMask = "\\d{6}";
			this.txtCode.Text = "";
			this.txtParentCode.Text = "ابتدای درخت\u200Cواره";
			this.btnSelectRoot.Enabled = false;
			this.isRootMide = true;
		}

		/// <summary>
		/// Enter in the name box moves focus to OK; Enter in the code box moves focus to the name.
		/// Together they give a code, name, confirm sequence.
		/// </summary>
		private void txtName_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				((Control)this.btnOK).Focus();
				this.btnOK.Select();
			}
		}

		private void txtCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				((Control)this.txtName).Focus();
				this.txtName.Select();
				this.txtName.SelectAll();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar, the nested split panels (tree on one side, edit panel on the other),
		/// and the edit fields. The code box starts with the mask \d+, which AddNew and
		/// btnSelectRoot_Click later replace.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UC_BGTV4_CF_CapitalFinancial));
			this.barManager_1 = new BarManager_(this.components);
			this.bar2 = new Bar();
			this.iClose = new BarButtonItem();
			this.iDelete = new BarButtonItem();
			this.iOk = new BarButtonItem();
			this.iEdit = new BarButtonItem();
			this.iNew = new BarButtonItem();
			this.barSubItem1 = new BarSubItem();
			this.iTransfer = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.splitContainerControl1 = new SplitContainerControl();
			this.trvList = new UC_BGTV4_CF_CapitalFinancialTrv();
			this.splitContainerControl2 = new SplitContainerControl();
			this.panelControl1 = new PanelControl();
			this.btnSelectRoot = new SimpleButton_();
			this.txtName = new TextEdit_();
			this.txtParentCode = new TextEdit_();
			this.txtCode = new TextEdit_();
			this.labelControl_3 = new LabelControl_();
			this.labelControl_1 = new LabelControl_();
			this.btnOK = new SimpleButton_();
			this.LblCode = new LabelControl_();
			this.btnCancel = new SimpleButton_();
			((ISupportInitialize)this.pnlBase).BeginInit();
			this.pnlBase.SuspendLayout();
			((ISupportInitialize)this.barManager_1).BeginInit();
			((ISupportInitialize)this.splitContainerControl1).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((ISupportInitialize)this.splitContainerControl2).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((ISupportInitialize)this.panelControl1).BeginInit();
			this.panelControl1.SuspendLayout();
			((ISupportInitialize)this.txtName.Properties).BeginInit();
			((ISupportInitialize)this.txtParentCode.Properties).BeginInit();
			((ISupportInitialize)this.txtCode.Properties).BeginInit();
			base.SuspendLayout();
			this.pnlBase.Controls.Add(this.splitContainerControl2);
			this.pnlBase.Location = new Point(0, 32);
			this.pnlBase.Size = new Size(864, 300);
			this.imgListBase.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imgListBase.ImageStream");
			this.imgListBase.Images.SetKeyName(0, "Jadid.png");
			this.imgListBase.Images.SetKeyName(1, "Confirm.png");
			this.imgListBase.Images.SetKeyName(2, "8-Chap1.png");
			this.imgListBase.Images.SetKeyName(3, "TurnOff2.png");
			this.imgListBase.Images.SetKeyName(4, "Zakhire_va_Ersal.png");
			this.imgListBase.Images.SetKeyName(5, "12-Hazf.png");
			this.imgListBase.Images.SetKeyName(6, "Xls.png");
			this.imgListBase.Images.SetKeyName(7, "Bazkhani.png");
			this.imgListBase.Images.SetKeyName(8, "Jostojo.png");
			this.imgListBase.Images.SetKeyName(9, "DataTransfer.png");
			this.imgListBase.Images.SetKeyName(10, "Cancel-07.png");
			this.imgListBase.Images.SetKeyName(11, "Xls.png");
			this.imgListBase.Images.SetKeyName(12, "Edit.png");
			this.imgListBase.Images.SetKeyName(13, "8-Remove Record.png");
			this.barManager_1.Bars.AddRange(new Bar[]
			{
				this.bar2
			});
			this.barManager_1.DockControls.Add(this.barDockControlTop);
			this.barManager_1.DockControls.Add(this.barDockControlBottom);
			this.barManager_1.DockControls.Add(this.barDockControlLeft);
			this.barManager_1.DockControls.Add(this.barDockControlRight);
			this.barManager_1.DockWindowTabFont = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.barManager_1.Form = this;
			this.barManager_1.Images = this.imgListBase;
			this.barManager_1.Items.AddRange(new BarItem[]
			{
				this.iClose,
				this.iDelete,
				this.iNew,
				this.barSubItem1,
				this.iOk,
				this.iTransfer,
				this.iEdit
			});
			this.barManager_1.MainMenu = this.bar2;
			this.barManager_1.MaxItemId = 12;
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.iClose),
				new LinkPersistInfo(this.iDelete, true),
				new LinkPersistInfo(this.iOk),
				new LinkPersistInfo(this.iEdit, true),
				new LinkPersistInfo(this.iNew),
				new LinkPersistInfo(this.barSubItem1, true)
			});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DisableClose = true;
			this.bar2.OptionsBar.DisableCustomization = true;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			this.iClose.Alignment = BarItemLinkAlignment.Right;
			this.iClose.Caption = "بستن";
			this.iClose.Hint = "بستن پنجره";
			this.iClose.Id = 0;
			this.iClose.ImageIndex = 3;
			this.iClose.ItemShortcut = new BarShortcut(Keys.F4 | Keys.Control);
			this.iClose.Name = "iClose";
			this.iClose.ItemClick += new ItemClickEventHandler(this.iClose_ItemClick);
			this.iDelete.Alignment = BarItemLinkAlignment.Right;
			this.iDelete.Caption = "حذف";
			this.iDelete.Hint = "حذف رديف جاری";
			this.iDelete.Id = 4;
			this.iDelete.ImageIndex = 5;
			this.iDelete.ItemShortcut = new BarShortcut(Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Control);
			this.iDelete.Name = "iDelete";
			this.iDelete.ItemClick += new ItemClickEventHandler(this.iDelete_ItemClick);
			this.iOk.Alignment = BarItemLinkAlignment.Right;
			this.iOk.Caption = "تایید";
			this.iOk.Hint = "تایید ردیف جاری";
			this.iOk.Id = 5;
			this.iOk.ImageIndex = 1;
			this.iOk.ItemShortcut = new BarShortcut(Keys.O | Keys.Control);
			this.iOk.Name = "iOk";
			this.iOk.ItemClick += new ItemClickEventHandler(this.iOk_ItemClick);
			this.iEdit.Alignment = BarItemLinkAlignment.Right;
			this.iEdit.Caption = "ويرايش";
			this.iEdit.Id = 11;
			this.iEdit.ImageIndex = 12;
			this.iEdit.ItemShortcut = new BarShortcut(Keys.E | Keys.Control);
			this.iEdit.Name = "iEdit";
			this.iEdit.ItemClick += new ItemClickEventHandler(this.iEdit_ItemClick);
			this.iNew.Alignment = BarItemLinkAlignment.Right;
			this.iNew.Caption = "جدید";
			this.iNew.Hint = "ایجاد یک ردیف جدید";
			this.iNew.Id = 6;
			this.iNew.ImageIndex = 0;
			this.iNew.ItemShortcut = new BarShortcut(Keys.A | Keys.Control);
			this.iNew.Name = "iNew";
			this.iNew.ItemClick += new ItemClickEventHandler(this.iNew_ItemClick);
			this.barSubItem1.Alignment = BarItemLinkAlignment.Right;
			this.barSubItem1.Caption = "امکانات";
			this.barSubItem1.Id = 8;
			this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.iNew, true),
				new LinkPersistInfo(this.iEdit),
				new LinkPersistInfo(this.iOk, true),
				new LinkPersistInfo(this.iDelete),
				new LinkPersistInfo(this.iTransfer, true),
				new LinkPersistInfo(this.iClose, true)
			});
			this.barSubItem1.Name = "barSubItem1";
			this.iTransfer.Alignment = BarItemLinkAlignment.Right;
			this.iTransfer.Caption = "انتقال اطلاعات از سال قبل";
			this.iTransfer.Id = 7;
			this.iTransfer.ImageIndex = 9;
			this.iTransfer.Name = "iTransfer";
			this.iTransfer.ItemClick += new ItemClickEventHandler(this.iTransfer_ItemClick);
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new Point(0, 0);
			this.barDockControlTop.Margin = new Padding(3, 2, 3, 2);
			this.barDockControlTop.Size = new Size(864, 32);
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new Point(0, 332);
			this.barDockControlBottom.Margin = new Padding(3, 2, 3, 2);
			this.barDockControlBottom.Size = new Size(864, 0);
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new Point(0, 32);
			this.barDockControlLeft.Margin = new Padding(3, 2, 3, 2);
			this.barDockControlLeft.Size = new Size(0, 300);
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new Point(864, 32);
			this.barDockControlRight.Margin = new Padding(3, 2, 3, 2);
			this.barDockControlRight.Size = new Size(0, 300);
			this.splitContainerControl1.Dock = DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new Point(0, 0);
			this.splitContainerControl1.Margin = new Padding(3, 2, 3, 2);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.trvList);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new Size(422, 300);
			this.splitContainerControl1.SplitterPosition = 0;
			this.splitContainerControl1.TabIndex = 4;
			this.splitContainerControl1.Text = "splitContainerControl1";
			this.trvList.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.trvList.Appearance.Options.UseFont = true;
			this.trvList.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.trvList.Cursor = Cursors.Default;
			this.trvList.Dock = DockStyle.Fill;
			this.trvList.LableText = "";
			this.trvList.Location = new Point(0, 0);
			this.trvList.MessageCode = "TreeViewObject";
			this.trvList.Name = "trvList";
			this.trvList.PreviewHeight = 40;
			this.trvList.RightToLeft = RightToLeft.Yes;
			this.trvList.Size = new Size(422, 294);
			this.trvList.TabIndex = 0;
			this.trvList.SelecetedDataChageReporter += new TreeViewObject<BGTV4_CF_CapitalFinancial>.SelecetedDataChanged(this.trvList_SelecetedDataChageReporter);
			this.splitContainerControl2.Dock = DockStyle.Fill;
			this.splitContainerControl2.Location = new Point(0, 0);
			this.splitContainerControl2.Margin = new Padding(3, 2, 3, 2);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.Controls.Add(this.panelControl1);
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl1);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new Size(864, 300);
			this.splitContainerControl2.SplitterPosition = 436;
			this.splitContainerControl2.TabIndex = 5;
			this.splitContainerControl2.Text = "splitContainerControl2";
			this.panelControl1.Controls.Add(this.btnSelectRoot);
			this.panelControl1.Controls.Add(this.txtName);
			this.panelControl1.Controls.Add(this.txtParentCode);
			this.panelControl1.Controls.Add(this.txtCode);
			this.panelControl1.Controls.Add(this.labelControl_3);
			this.panelControl1.Controls.Add(this.labelControl_1);
			this.panelControl1.Controls.Add(this.btnOK);
			this.panelControl1.Controls.Add(this.LblCode);
			this.panelControl1.Controls.Add(this.btnCancel);
			this.panelControl1.Dock = DockStyle.Fill;
			this.panelControl1.Location = new Point(0, 0);
			this.panelControl1.Margin = new Padding(3, 2, 3, 2);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(436, 300);
			this.panelControl1.TabIndex = 0;
			this.btnSelectRoot.ImageIndex = 13;
			this.btnSelectRoot.ImageList = this.imgListBase;
			this.btnSelectRoot.ImageLocation = ImageLocation.TopCenter;
			this.btnSelectRoot.Location = new Point(6, 5);
			this.btnSelectRoot.Name = "btnSelectRoot";
			this.btnSelectRoot.Size = new Size(189, 24);
			this.btnSelectRoot.TabIndex = 2;
			this.btnSelectRoot.Text = "انتخاب سرشاخه";
			this.btnSelectRoot.ToolTip = "ايجاد آیتم جديد در رديف اول از اطلاعات";
			this.btnSelectRoot.Click += new EventHandler(this.btnSelectRoot_Click);
			this.txtName.EnterMoveNextControl = true;
			this.txtName.Location = new Point(6, 53);
			this.txtName.Margin = new Padding(3, 2, 3, 2);
			this.txtName.MenuManager = this.barManager_1;
			this.txtName.Name = "txtName";
			this.txtName.Properties.RightToLeft = RightToLeft.Yes;
			this.txtName.Size = new Size(353, 20);
			this.txtName.TabIndex = 6;
			this.txtName.KeyDown += new KeyEventHandler(this.txtName_KeyDown);
			this.txtParentCode.EditValue = "";
			this.txtParentCode.EnterMoveNextControl = true;
			this.txtParentCode.Location = new Point(201, 5);
			this.txtParentCode.Margin = new Padding(3, 2, 3, 2);
			this.txtParentCode.MenuManager = this.barManager_1;
			this.txtParentCode.Name = "txtParentCode";
			this.txtParentCode.Properties.ReadOnly = true;
			this.txtParentCode.Properties.RightToLeft = RightToLeft.Yes;
			this.txtParentCode.Size = new Size(158, 20);
			this.txtParentCode.TabIndex = 1;
			this.txtParentCode.TabStop = false;
			this.txtCode.EditValue = "";
			this.txtCode.EnterMoveNextControl = true;
			this.txtCode.Location = new Point(201, 29);
			this.txtCode.Margin = new Padding(3, 2, 3, 2);
			this.txtCode.MenuManager = this.barManager_1;
			this.txtCode.Name = "txtCode";
			this.txtCode.Properties.Appearance.Options.UseTextOptions = true;
			this.txtCode.Properties.Appearance.TextOptions.RightToLeft = RightToLeft.No;
			this.txtCode.Properties.Mask.EditMask = "\\d+";
			this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
			this.txtCode.Properties.RightToLeft = RightToLeft.Yes;
			this.txtCode.RightToLeft = RightToLeft.No;
			this.txtCode.Size = new Size(158, 20);
			this.txtCode.TabIndex = 4;
			this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
			this.labelControl_3.Appearance.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl_3.Appearance.Options.UseFont = true;
			this.labelControl_3.Appearance.Options.UseTextOptions = true;
			this.labelControl_3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_3.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
			this.labelControl_3.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl_3.Location = new Point(365, 8);
			this.labelControl_3.Margin = new Padding(3, 2, 3, 2);
			this.labelControl_3.Name = "labelControl_3";
			this.labelControl_3.Size = new Size(74, 19);
			this.labelControl_3.TabIndex = 0;
			this.labelControl_3.Text = "زیر مجموعه :";
			this.labelControl_1.Appearance.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl_1.Appearance.Options.UseFont = true;
			this.labelControl_1.Appearance.Options.UseTextOptions = true;
			this.labelControl_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_1.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
			this.labelControl_1.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl_1.Location = new Point(365, 54);
			this.labelControl_1.Margin = new Padding(3, 2, 3, 2);
			this.labelControl_1.Name = "labelControl_1";
			this.labelControl_1.Size = new Size(74, 18);
			this.labelControl_1.TabIndex = 5;
			this.labelControl_1.Text = "عنوان :";
			this.btnOK.ImageIndex = 1;
			this.btnOK.ImageList = this.imgListBase;
			this.btnOK.ImageLocation = ImageLocation.TopCenter;
			this.btnOK.Location = new Point(86, 78);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(109, 24);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "تاييد";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.LblCode.Appearance.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LblCode.Appearance.Options.UseFont = true;
			this.LblCode.Appearance.Options.UseTextOptions = true;
			this.LblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.LblCode.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
			this.LblCode.AutoSizeMode = LabelAutoSizeMode.None;
			this.LblCode.Location = new Point(365, 31);
			this.LblCode.Margin = new Padding(3, 2, 3, 2);
			this.LblCode.Name = "LblCode";
			this.LblCode.Size = new Size(74, 19);
			this.LblCode.TabIndex = 3;
			this.LblCode.Text = "کد :";
			this.btnCancel.ImageIndex = 10;
			this.btnCancel.ImageList = this.imgListBase;
			this.btnCancel.ImageLocation = ImageLocation.TopCenter;
			this.btnCancel.Location = new Point(6, 78);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(74, 24);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "انصراف";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			base.Appearance.Font = new Font("RAFont3H", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Cursor = Cursors.Default;
			this.LableText = "طبقه\u200Cبندی درآمد، واگذاری دارایی سرمایه\u200Cای و مالی";
			base.MessageCode = "پنجره طبقه\u200Cبندی درآمد، واگذاری دارایی سرمایه\u200Cای و مالی";
			base.Name = "UC_BGTV4_CF_CapitalFinancial";
			base.Size = new Size(864, 332);
			base.Controls.SetChildIndex(this.barDockControlTop, 0);
			base.Controls.SetChildIndex(this.barDockControlBottom, 0);
			base.Controls.SetChildIndex(this.barDockControlRight, 0);
			base.Controls.SetChildIndex(this.barDockControlLeft, 0);
			base.Controls.SetChildIndex(this.pnlBase, 0);
			((ISupportInitialize)this.pnlBase).EndInit();
			this.pnlBase.ResumeLayout(false);
			((ISupportInitialize)this.barManager_1).EndInit();
			((ISupportInitialize)this.splitContainerControl1).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((ISupportInitialize)this.splitContainerControl2).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((ISupportInitialize)this.panelControl1).EndInit();
			this.panelControl1.ResumeLayout(false);
			((ISupportInitialize)this.txtName.Properties).EndInit();
			((ISupportInitialize)this.txtParentCode.Properties).EndInit();
			((ISupportInitialize)this.txtCode.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}

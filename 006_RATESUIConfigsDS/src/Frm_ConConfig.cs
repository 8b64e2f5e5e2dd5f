/*
 * A settings form that loads, tests and saves two groups of settings: SQL Server connection
 * properties kept in the file named by DB.GetFileNameAndPath, and ChannelData holding a port, a
 * connection password and a flag for password-less access. On Shown, GetChannelUnSafe fills the
 * controls from the saved data. On OK, Validate checks the fields, then SetChannel opens a test
 * SqlConnection, saves the SQL file, test-binds a TcpChannel on the port and serializes the
 * channel data. The form stays disabled while these blocking steps run.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using DevExpress.XtraEditors.Controls;
using RATES.DAL.Common;
namespace RATES.UI.Configs.DS
{
	/// <summary>
	/// KeyPreview is set in InitializeComponent, so Frm_ConConfig_KeyDown sees Escape and Ctrl+S
	/// before the focused editor does.
	/// </summary>
	public class Frm_ConConfig : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.SimpleButton BtnOk;
		private System.Windows.Forms.GroupBox groupBox_4;
		private DevExpress.XtraEditors.LabelControl lable_9;
		private DevExpress.XtraEditors.TextEdit TxtDSConnectionPass;
		private DevExpress.XtraEditors.LabelControl lable_1;
		private DevExpress.XtraEditors.TextEdit TxtPort;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.GroupBox groupBox_3;
		private DevExpress.XtraEditors.ButtonEdit BoxFilePath;
		private DevExpress.XtraEditors.LabelControl lable_6;
		private DevExpress.XtraEditors.TextEdit TxtDBName;
		private DevExpress.XtraEditors.LabelControl lable_8;
		private System.Windows.Forms.GroupBox groupBox_2;
		private DevExpress.XtraEditors.LabelControl lable_5;
		private DevExpress.XtraEditors.TextEdit TxtPass;
		private DevExpress.XtraEditors.TextEdit TxtUserName;
		private DevExpress.XtraEditors.LabelControl lable_7;
		private System.Windows.Forms.GroupBox groupBox_1;
		private DevExpress.XtraEditors.ComboBoxEdit BoxConectType;
		private DevExpress.XtraEditors.ComboBoxEdit BoxServerType;
		private DevExpress.XtraEditors.LabelControl lable_4;
		private DevExpress.XtraEditors.LabelControl lable_3;
		private DevExpress.XtraEditors.LabelControl lable_2;
		private DevExpress.XtraEditors.TextEdit TxtServerName;
		private DevExpress.XtraEditors.SimpleButton BtnExit;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		/// <summary>
		/// When unchecked, Validate requires a non-blank TxtDSConnectionPass; the value is stored
		/// as ChannelData.CanExecWithoutPass.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkCanExecWithoutPass;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// The designer mask admits 20–99, 100–599 or 600, which matches the 20–600 range Validate
		/// enforces.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtMaxConnectionTime;
		public Frm_ConConfig()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Exceptions propagate to the caller: GetChannel shows them, while the Shown handler
		/// ignores them. If no saved properties load, the controls keep their designer values.
		/// </summary>
		private void GetChannelUnSafe()
		{
			string FileName = RATES.DAL.Common.DB.GetFileNameAndPath();
			StorageConnection.SQL.ConnectionProperties ConnectionProperties = 
				StorageConnection.SQL.ConnectionProperties.Load( FileName );
			if( ConnectionProperties != null )
			{
				this.TxtServerName.Text = ConnectionProperties.ServerName;
				// The combos are only ever moved to index 1 here and never back to 0, so on a
				// fresh form both start at their first item. Index 1 of BoxConectType is
				// "Windows", and the SelectedIndexChanged handler then disables the user and
				// password boxes.
				if( !ConnectionProperties.SqlMode )
				{
					this.BoxConectType.SelectedIndex = 1;
				}
				if( ConnectionProperties.ExpressMode )
				{
					this.BoxServerType.SelectedIndex = 1;
				}
				this.TxtUserName.Text = ConnectionProperties.DBUserName;
				this.TxtPass.Text = ConnectionProperties.DBPass;
				this.TxtDBName.Text = ConnectionProperties.DBName;
				this.BoxFilePath.Text = ConnectionProperties.DBFilePath;
				this.txtMaxConnectionTime.Text = ConnectionProperties.ConnectionTimeoutSec.ToString();
			}
			// Falling back to ChannelData.Default means the port, password and checkbox are filled
			// even when nothing has been serialized yet.
			ChannelData ChannelData = RATES.DAL.Common.ChannelData.DeSerialize();
			if(ChannelData == null)
			{
				ChannelData = RATES.DAL.Common.ChannelData.Default;
			}
			this.TxtPort.Text = ChannelData.Port.ToString();
            this.TxtDSConnectionPass.Text = ChannelData.DSConnectionPass;
            chkCanExecWithoutPass.Checked = ChannelData.CanExecWithoutPass;
		}
		private void GetChannel()
		{
			try
			{
				GetChannelUnSafe();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Order matters: the SQL test runs before anything is written, but the SQL file is saved
		/// before the channel test. If the port test fails, the new SQL settings are already on
		/// disk while the channel data is not. Any exception is shown and the form stays open.
		/// </summary>
		private void SetChannel()
		{
			try
			{	
				string FileName = DB.GetFileNameAndPath();
				//Set SQL Server
				int MaxConTime = 0;
				// A failed parse leaves 0. On the OK path, Validate has already limited the value
				// to 20–600.
				int.TryParse(txtMaxConnectionTime.Text.Trim(), out MaxConTime);
				// The first flag is true when index 0 ("SQL") is selected. The express flag is
				// true when BoxServerType is at index 1 ("Express").
				StorageConnection.SQL.ConnectionProperties ConnectionProperties = 
					new StorageConnection.SQL.ConnectionProperties(this.BoxConectType.SelectedIndex==0,
					this.TxtServerName.Text.Trim(),this.TxtDBName.Text.Trim(),
					this.TxtUserName.Text.Trim(),
					this.TxtPass.Text.Trim(),this.BoxServerType.SelectedIndex==1, this.BoxFilePath.Text.Trim(),MaxConTime);
				if( !this.TestCon(ref ConnectionProperties))
				{
					return;
				}
				ConnectionProperties.SaveData(FileName);
				//Set Channel
                ChannelData lcChannelData = new RATES.DAL.Common.ChannelData(System.Convert.ToInt32(TxtPort.Text.Trim()),
                    0,
                    "localhost",
                    TxtDSConnectionPass.Text.Trim(), chkCanExecWithoutPass.Checked);
				// Convert.ToInt32 above throws on a non-numeric port, and the catch below shows
				// that message.
				if( !TestChannel(ref lcChannelData))
				{
					return;
				}
				lcChannelData.Serialize();
				MessageBox.Show(this,"ارتباط با سرور برقرار و اطلاعات وارد شده ذخيره گرديد." ,"",
					MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
				// Setting DialogResult tells a caller using ShowDialog that both settings were
				// tested and saved.
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Registering a TcpChannel binds a listener on the port, so a port already in use throws
		/// here. Unregistering at once frees it again. On failure the message is shown and
		/// Application.Restart is called.
		/// </summary>
		private bool TestChannel(ref ChannelData ChannelData)
		{
			try
			{
				TcpChannel lcTcpChannel;
				lcTcpChannel = new TcpChannel(ChannelData.Port);
				ChannelServices.RegisterChannel(lcTcpChannel);
				ChannelServices.UnregisterChannel(lcTcpChannel);
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(this,ex.Message,"خطا!",
								MessageBoxButtons.OK, MessageBoxIcon.Error,
								MessageBoxDefaultButton.Button1 );
				Application.Restart();
				return false;
			}
		}
		/// <summary>
		/// Success means only that the connection string could open a connection. The connection is
		/// closed immediately, and on failure it is closed if it was left open.
		/// </summary>
		private bool TestCon(ref StorageConnection.SQL.ConnectionProperties ConnectionProperties)
		{
			System.Data.SqlClient.SqlConnection MyConnection = new System.Data.SqlClient.SqlConnection(ConnectionProperties.GetConnectionString());
			try
			{
				MyConnection.Open();
				MyConnection.Close();
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				if(MyConnection!=null && MyConnection.State==System.Data.ConnectionState.Open)
				{
					MyConnection.Close();
				}
				return false;
			}
		}
		/// <summary>
		/// Checks run in order and stop at the first failure, which shows a message, focuses the
		/// offending editor and returns false. For the timeout, "15" and "abc" fail while "100"
		/// passes.
		/// </summary>
		private bool Validate()
		{
			if(this.TxtServerName.Text.Trim()==string.Empty)
			{
				MessageBox.Show("نام سرور وارد نشده است");
				this.TxtServerName.Select();
				return false;
			}
			if(this.TxtDBName.Text.Trim()==string.Empty)
			{
				MessageBox.Show("نام پايگاه داده وارد نشده است");
				this.TxtDBName.Select();
				return false;
			}
			if(this.TxtPort.Text.Trim()==string.Empty)
			{
				MessageBox.Show("شماره پورت وارد نشده است");
				this.TxtPort.Select();
				return false;
			}
            if (!chkCanExecWithoutPass.Checked && TxtDSConnectionPass.Text.Trim() == "")
            {
                MessageBox.Show("رمز وزود اي پي اس را اجباري کرده\u200Fايد ولي رمزي وارد نشده است");
                this.TxtDSConnectionPass.Select();
                return false;
            }
            int MaxConTime = 0;
            if (!int.TryParse(this.txtMaxConnectionTime.Text.Trim(), out MaxConTime)||MaxConTime<20||MaxConTime>600)
            {
                MessageBox.Show("حداکثر زمان انجام کار بايد بين 20 الي 600 ثانيه انتخاب شود");
                this.txtMaxConnectionTime.Select();
                return false;
            }
			return true;
		}
		/// <summary>
		/// Errors are swallowed so the form still opens with its designer defaults when saved data
		/// is unreadable.
		/// </summary>
		private void Frm_ConConfig_Shown(object sender, System.EventArgs e)
		{
			try
			{
				GetChannelUnSafe();
			}
			catch{}
		}
		/// <summary>
		/// DoEvents lets the wait cursor paint before the form is disabled for the blocking tests.
		/// The form is re-enabled afterwards whatever the outcome, because SetChannel catches its
		/// own exceptions.
		/// </summary>
		private void BtnOk_Click(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			Application.DoEvents();
			this.Enabled = false;
			if(Validate())
			{
				SetChannel();
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Enabled = true;
		}
		private void Frm_ConConfig_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
			{
				Close();
			}
			
			// Ctrl+S goes through PerformClick, so it follows exactly the same validate-and-save
			// path as clicking OK.
			if(e.Control && e.KeyCode == Keys.S)
			{
				this.BtnOk.PerformClick();
			}
		}
		/// <summary>
		/// Disabling the user and password boxes does not clear them; their text is still passed to
		/// ConnectionProperties in SetChannel.
		/// </summary>
		private void BoxConectType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.BoxConectType.SelectedIndex == 1)
			{
				this.TxtUserName.Enabled = false;
				this.TxtPass.Enabled = false;
			}
			else
			{
				this.TxtUserName.Enabled = true;
				this.TxtPass.Enabled = true;
			}
		}
		private void BtnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void Frm_ConConfig_Load(object sender, System.EventArgs e)
		{
			
		}
		private void groupControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}
		/// <summary>
		/// Cancelling keeps the previous text. Blank, non-numeric or out-of-range values are
		/// rejected, for example "0" or "abc", while "8080" is accepted.
		/// </summary>
		private void TxtPort_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			try
			{
				if(e.NewValue == null || e.NewValue.ToString().Trim() == "")
				{
					e.Cancel = true;
				}
				else
				{
					int Port = System.Convert.ToInt32(e.NewValue);
					if(Port < 1 || Port > 99999)
					{
						e.Cancel = true;
					}
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Creates the controls and their designer defaults, docks the three sections, and wires
		/// the Shown, KeyDown, OK, Exit, port-edit and connection-type handlers that the methods
		/// above rely on.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConConfig));
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.groupBox_4 = new System.Windows.Forms.GroupBox();
            this.chkCanExecWithoutPass = new DevExpress.XtraEditors.CheckEdit();
			this.lable_9 = new DevExpress.XtraEditors.LabelControl();
			this.TxtDSConnectionPass = new DevExpress.XtraEditors.TextEdit();
			this.lable_1 = new DevExpress.XtraEditors.LabelControl();
			this.TxtPort = new DevExpress.XtraEditors.TextEdit();
			this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
			this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.groupBox_3 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxConnectionTime = new DevExpress.XtraEditors.TextEdit();
			this.BoxFilePath = new DevExpress.XtraEditors.ButtonEdit();
			this.lable_6 = new DevExpress.XtraEditors.LabelControl();
			this.TxtDBName = new DevExpress.XtraEditors.TextEdit();
			this.lable_8 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox_2 = new System.Windows.Forms.GroupBox();
			this.lable_5 = new DevExpress.XtraEditors.LabelControl();
			this.TxtPass = new DevExpress.XtraEditors.TextEdit();
			this.TxtUserName = new DevExpress.XtraEditors.TextEdit();
			this.lable_7 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox_1 = new System.Windows.Forms.GroupBox();
			this.BoxConectType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.BoxServerType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lable_4 = new DevExpress.XtraEditors.LabelControl();
			this.lable_3 = new DevExpress.XtraEditors.LabelControl();
			this.lable_2 = new DevExpress.XtraEditors.LabelControl();
			this.TxtServerName = new DevExpress.XtraEditors.TextEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			this.groupBox_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanExecWithoutPass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDSConnectionPass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.groupBox_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxConnectionTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BoxFilePath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDBName.Properties)).BeginInit();
			this.groupBox_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtPass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtUserName.Properties)).BeginInit();
			this.groupBox_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BoxConectType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BoxServerType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtServerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControl2
			// 
			this.groupControl2.Appearance.Options.UseTextOptions = true;
			this.groupControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl2.AppearanceCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupControl2.Controls.Add(this.groupBox_4);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupControl2.Location = new System.Drawing.Point(0, 274);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(418, 128);
			this.groupControl2.TabIndex = 1;
			this.groupControl2.Text = "تنظيمات DS و APS";
			// 
			// groupBox_4
			// 
            this.groupBox_4.Controls.Add(this.chkCanExecWithoutPass);
			this.groupBox_4.Controls.Add(this.lable_9);
			this.groupBox_4.Controls.Add(this.TxtDSConnectionPass);
			this.groupBox_4.Controls.Add(this.lable_1);
			this.groupBox_4.Controls.Add(this.TxtPort);
			this.groupBox_4.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_4.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.groupBox_4.Location = new System.Drawing.Point(2, 22);
			this.groupBox_4.Name = "groupBox_4";
			this.groupBox_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupBox_4.Size = new System.Drawing.Size(414, 99);
			this.groupBox_4.TabIndex = 0;
			this.groupBox_4.TabStop = false;
			this.groupBox_4.Text = "سيستم";
			// 
			// chkCanExecWithoutPass
			// 
            this.chkCanExecWithoutPass.EditValue = true;
			this.chkCanExecWithoutPass.Location = new System.Drawing.Point(10, 72);
            this.chkCanExecWithoutPass.Name = "chkCanExecWithoutPass";
            this.chkCanExecWithoutPass.Properties.Caption = "بدون رمز، يا با رمز خالي اجاز ورود باشد";
            this.chkCanExecWithoutPass.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCanExecWithoutPass.Size = new System.Drawing.Size(296, 19);
			this.chkCanExecWithoutPass.TabIndex = 4;
            this.chkCanExecWithoutPass.ToolTip = "در صورت غير فعال شدن، نسخه\u200Fهاي قديمي اي پي اس نمي توانند وصل شوند.";
			// 
			// lable_9
			// 
			this.lable_9.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_9.Appearance.Options.UseFont = true;
			this.lable_9.Appearance.Options.UseTextOptions = true;
			this.lable_9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lable_9.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lable_9.Location = new System.Drawing.Point(313, 23);
			this.lable_9.Name = "lable_9";
			this.lable_9.Size = new System.Drawing.Size(69, 13);
			this.lable_9.TabIndex = 0;
			this.lable_9.Text = "درگاه (پورت):";
			// 
			// TxtDSConnectionPass
			// 
			this.TxtDSConnectionPass.EditValue = "";
			this.TxtDSConnectionPass.EnterMoveNextControl = true;
			this.TxtDSConnectionPass.Location = new System.Drawing.Point(12, 46);
			this.TxtDSConnectionPass.Name = "TxtDSConnectionPass";
			this.TxtDSConnectionPass.Properties.PasswordChar = '*';
			this.TxtDSConnectionPass.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TxtDSConnectionPass.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TxtDSConnectionPass.Size = new System.Drawing.Size(296, 20);
			this.TxtDSConnectionPass.TabIndex = 3;
			// 
			// lable_1
			// 
			this.lable_1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_1.Appearance.Options.UseFont = true;
			this.lable_1.Appearance.Options.UseTextOptions = true;
			this.lable_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lable_1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lable_1.Location = new System.Drawing.Point(313, 49);
			this.lable_1.Name = "lable_1";
			this.lable_1.Size = new System.Drawing.Size(56, 13);
			this.lable_1.TabIndex = 2;
			this.lable_1.Text = "رمز اتصال:";
			// 
			// TxtPort
			// 
			this.TxtPort.EditValue = "11387";
			this.TxtPort.EnterMoveNextControl = true;
			this.TxtPort.Location = new System.Drawing.Point(12, 20);
			this.TxtPort.Name = "TxtPort";
			this.TxtPort.Properties.Mask.EditMask = "[1-9][0-9]{1,4}";
			this.TxtPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.TxtPort.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TxtPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TxtPort.Size = new System.Drawing.Size(296, 20);
			this.TxtPort.TabIndex = 1;
			this.TxtPort.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.TxtPort_EditValueChanging);
			// 
			// BtnExit
			// 
			this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnExit.Location = new System.Drawing.Point(5, 5);
			this.BtnExit.Name = "BtnExit";
			this.BtnExit.Size = new System.Drawing.Size(53, 22);
			this.BtnExit.TabIndex = 1;
			this.BtnExit.Text = "خروج";
			this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
			// 
			// BtnOk
			// 
			this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnOk.Location = new System.Drawing.Point(64, 5);
			this.BtnOk.Name = "BtnOk";
			this.BtnOk.Size = new System.Drawing.Size(53, 22);
			this.BtnOk.TabIndex = 0;
			this.BtnOk.Text = "تاييد";
			this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl1.AppearanceCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupControl1.Controls.Add(this.groupBox_3);
			this.groupControl1.Controls.Add(this.groupBox_2);
			this.groupControl1.Controls.Add(this.groupBox_1);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(418, 274);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "تنظيمات ارتباط با سرور SQL";
			this.groupControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl1_Paint);
			// 
			// groupBox_3
			// 
            this.groupBox_3.Controls.Add(this.labelControl1);
            this.groupBox_3.Controls.Add(this.txtMaxConnectionTime);
			this.groupBox_3.Controls.Add(this.BoxFilePath);
			this.groupBox_3.Controls.Add(this.lable_6);
			this.groupBox_3.Controls.Add(this.TxtDBName);
			this.groupBox_3.Controls.Add(this.lable_8);
			this.groupBox_3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_3.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.groupBox_3.Location = new System.Drawing.Point(2, 168);
			this.groupBox_3.Name = "groupBox_3";
			this.groupBox_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox_3.Size = new System.Drawing.Size(414, 105);
			this.groupBox_3.TabIndex = 2;
			this.groupBox_3.TabStop = false;
			this.groupBox_3.Text = "پايگاه داده";
			// 
			// BoxFilePath
			// 
			this.BoxFilePath.Enabled = false;
			this.BoxFilePath.EnterMoveNextControl = true;
			this.BoxFilePath.Location = new System.Drawing.Point(12, 49);
			this.BoxFilePath.Name = "BoxFilePath";
			this.BoxFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
			this.BoxFilePath.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BoxFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.BoxFilePath.Size = new System.Drawing.Size(294, 20);
			this.BoxFilePath.TabIndex = 3;
			// 
			// lable_6
			// 
			this.lable_6.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_6.Appearance.Options.UseFont = true;
			this.lable_6.Location = new System.Drawing.Point(313, 52);
			this.lable_6.Name = "lable_6";
			this.lable_6.Size = new System.Drawing.Size(70, 13);
			this.lable_6.TabIndex = 2;
			this.lable_6.Text = ":مسير فايل";
			// 
			// TxtDBName
			// 
			this.TxtDBName.EditValue = "dbRATES";
			this.TxtDBName.EnterMoveNextControl = true;
			this.TxtDBName.Location = new System.Drawing.Point(12, 20);
			this.TxtDBName.Name = "TxtDBName";
			this.TxtDBName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TxtDBName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TxtDBName.Size = new System.Drawing.Size(296, 20);
			this.TxtDBName.TabIndex = 1;
			// 
			// lable_8
			// 
			this.lable_8.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_8.Appearance.Options.UseFont = true;
			this.lable_8.Location = new System.Drawing.Point(313, 23);
			this.lable_8.Name = "lable_8";
			this.lable_8.Size = new System.Drawing.Size(84, 13);
			this.lable_8.TabIndex = 0;
			this.lable_8.Text = ":نام پايگاه داده";
			// 
			// groupBox_2
			// 
			this.groupBox_2.Controls.Add(this.lable_5);
			this.groupBox_2.Controls.Add(this.TxtPass);
			this.groupBox_2.Controls.Add(this.TxtUserName);
			this.groupBox_2.Controls.Add(this.lable_7);
			this.groupBox_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_2.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.groupBox_2.Location = new System.Drawing.Point(2, 112);
			this.groupBox_2.Name = "groupBox_2";
			this.groupBox_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupBox_2.Size = new System.Drawing.Size(414, 56);
			this.groupBox_2.TabIndex = 1;
			this.groupBox_2.TabStop = false;
			this.groupBox_2.Text = "كاربر";
			// 
			// lable_5
			// 
			this.lable_5.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_5.Appearance.Options.UseFont = true;
			this.lable_5.Location = new System.Drawing.Point(130, 23);
			this.lable_5.Name = "lable_5";
			this.lable_5.Size = new System.Drawing.Size(49, 13);
			this.lable_5.TabIndex = 2;
			this.lable_5.Text = ":رمز  عبور";
			// 
			// TxtPass
			// 
			this.TxtPass.EditValue = "123456";
			this.TxtPass.EnterMoveNextControl = true;
			this.TxtPass.Location = new System.Drawing.Point(12, 20);
			this.TxtPass.Name = "TxtPass";
			this.TxtPass.Properties.PasswordChar = '*';
			this.TxtPass.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TxtPass.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TxtPass.Size = new System.Drawing.Size(114, 20);
			this.TxtPass.TabIndex = 3;
			// 
			// TxtUserName
			// 
			this.TxtUserName.EditValue = "Sa";
			this.TxtUserName.EnterMoveNextControl = true;
			this.TxtUserName.Location = new System.Drawing.Point(193, 20);
			this.TxtUserName.Name = "TxtUserName";
			this.TxtUserName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TxtUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TxtUserName.Size = new System.Drawing.Size(115, 20);
			this.TxtUserName.TabIndex = 1;
			// 
			// lable_7
			// 
			this.lable_7.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_7.Appearance.Options.UseFont = true;
			this.lable_7.Location = new System.Drawing.Point(313, 23);
			this.lable_7.Name = "lable_7";
			this.lable_7.Size = new System.Drawing.Size(61, 13);
			this.lable_7.TabIndex = 0;
			this.lable_7.Text = ":نام كاربري";
			// 
			// groupBox_1
			// 
			this.groupBox_1.Controls.Add(this.BoxConectType);
			this.groupBox_1.Controls.Add(this.BoxServerType);
			this.groupBox_1.Controls.Add(this.lable_4);
			this.groupBox_1.Controls.Add(this.lable_3);
			this.groupBox_1.Controls.Add(this.lable_2);
			this.groupBox_1.Controls.Add(this.TxtServerName);
			this.groupBox_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox_1.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.groupBox_1.Location = new System.Drawing.Point(2, 22);
			this.groupBox_1.Name = "groupBox_1";
			this.groupBox_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupBox_1.Size = new System.Drawing.Size(414, 90);
			this.groupBox_1.TabIndex = 0;
			this.groupBox_1.TabStop = false;
			this.groupBox_1.Text = "سرور";
			// 
			// BoxConectType
			// 
			this.BoxConectType.EditValue = "SQL";
			this.BoxConectType.EnterMoveNextControl = true;
			this.BoxConectType.Location = new System.Drawing.Point(12, 56);
			this.BoxConectType.Name = "BoxConectType";
			this.BoxConectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.BoxConectType.Properties.Items.AddRange(new object[] {"SQL",
																		  "Windows"});
			this.BoxConectType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BoxConectType.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.BoxConectType.Size = new System.Drawing.Size(112, 20);
			this.BoxConectType.TabIndex = 5;
			this.BoxConectType.SelectedIndexChanged += new System.EventHandler(this.BoxConectType_SelectedIndexChanged);
			// 
			// BoxServerType
			// 
			this.BoxServerType.EditValue = "SQL Server";
			this.BoxServerType.EnterMoveNextControl = true;
			this.BoxServerType.Location = new System.Drawing.Point(193, 56);
			this.BoxServerType.Name = "BoxServerType";
			this.BoxServerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.BoxServerType.Properties.Items.AddRange(new object[] {"SQL Server",
																		  "Express"});
			this.BoxServerType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BoxServerType.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.BoxServerType.Size = new System.Drawing.Size(113, 20);
			this.BoxServerType.TabIndex = 3;
			// 
			// lable_4
			// 
			this.lable_4.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_4.Appearance.Options.UseFont = true;
			this.lable_4.Location = new System.Drawing.Point(313, 59);
			this.lable_4.Name = "lable_4";
			this.lable_4.Size = new System.Drawing.Size(52, 13);
			this.lable_4.TabIndex = 2;
			this.lable_4.Text = ":نوع سرور";
			// 
			// lable_3
			// 
			this.lable_3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_3.Appearance.Options.UseFont = true;
			this.lable_3.Location = new System.Drawing.Point(126, 59);
			this.lable_3.Name = "lable_3";
			this.lable_3.Size = new System.Drawing.Size(61, 13);
			this.lable_3.TabIndex = 4;
			this.lable_3.Text = ":نوع ارتباط";
			// 
			// lable_2
			// 
			this.lable_2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
			this.lable_2.Appearance.Options.UseFont = true;
			this.lable_2.Location = new System.Drawing.Point(313, 27);
			this.lable_2.Name = "lable_2";
			this.lable_2.Size = new System.Drawing.Size(49, 13);
			this.lable_2.TabIndex = 0;
			this.lable_2.Text = ":نام سرور";
			// 
			// TxtServerName
			// 
			this.TxtServerName.EditValue = ".";
			this.TxtServerName.EnterMoveNextControl = true;
			this.TxtServerName.Location = new System.Drawing.Point(12, 24);
			this.TxtServerName.Name = "TxtServerName";
			this.TxtServerName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TxtServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TxtServerName.Size = new System.Drawing.Size(296, 20);
			this.TxtServerName.TabIndex = 1;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.BtnExit);
			this.panelControl1.Controls.Add(this.BtnOk);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 402);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(418, 32);
			this.panelControl1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.Location = new System.Drawing.Point(132, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "حداکثر زمان انجام کار:";
            this.labelControl1.ToolTip = "عددي بين 20 الي 600 که حداکثر مدت زماني است که سرور عمليات درخواستي را انجام خواهد داد";
            // 
            // txtMaxConnectionTime
            // 
            this.txtMaxConnectionTime.EditValue = "100";
            this.txtMaxConnectionTime.EnterMoveNextControl = true;
            this.txtMaxConnectionTime.Location = new System.Drawing.Point(12, 79);
            this.txtMaxConnectionTime.Name = "txtMaxConnectionTime";
            this.txtMaxConnectionTime.Properties.Mask.EditMask = "([1-5][0-9][0-9])|([2-9][0-9])|([6][0][0])";
            this.txtMaxConnectionTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMaxConnectionTime.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaxConnectionTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMaxConnectionTime.Size = new System.Drawing.Size(114, 20);
            this.txtMaxConnectionTime.TabIndex = 5;
            this.txtMaxConnectionTime.ToolTip = "عددي بين 20 الي 600 که حداکثر مدت زماني است که سرور عمليات درخواستي را انجام خواهد داد";
			// 
			// Frm_ConConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(418, 434);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.panelControl1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "Frm_ConConfig";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "تنظيمات سرويس DS";
			this.Load += new System.EventHandler(this.Frm_ConConfig_Load);
			this.Shown += new System.EventHandler(this.Frm_ConConfig_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_ConConfig_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupBox_4.ResumeLayout(false);
			this.groupBox_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanExecWithoutPass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDSConnectionPass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupBox_3.ResumeLayout(false);
			this.groupBox_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxConnectionTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BoxFilePath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDBName.Properties)).EndInit();
			this.groupBox_2.ResumeLayout(false);
			this.groupBox_2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TxtPass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtUserName.Properties)).EndInit();
			this.groupBox_1.ResumeLayout(false);
			this.groupBox_1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.BoxConectType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BoxServerType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtServerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

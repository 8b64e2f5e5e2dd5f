/*
 * BaseForm is a DevExpress form base that passes notices from its child controls (messages, before
 * and after actions, closing) out through its own events, and falls back to local behaviour when
 * no handler is attached: the shared PUB message reporter, closing as a dialog, or starting and
 * stopping its own WaitOverForm. It keeps the saved wait state (disabled items, cursors, first
 * selected control) behind explicit IWaitCUActionSupporter members for code that receives the form
 * through that interface. StartWaitForm and StopWaitForm are meant as a pair around long work. It
 * also adds question helpers that map dialog results to yes or no, per-control file serialization,
 * reflection-based toggling of a field's Enabled or Visible, and Excel export with the wait state
 * wrapped around it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Reflection;

namespace TELVEVIO.UI.Forms
{
	[System.Diagnostics.DebuggerNonUserCode()]
	public partial class BaseForm : DevExpress.XtraEditors.XtraForm , IWaitCUActionSupporter, IActionsEnevtHandeler , TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm
	{

		#region VaribalesIwaitSupporter
		/// <summary>
		/// Backing fields for the IWaitCUActionSupporter members; inside this class only
		/// firstControlSelected is read (in StopWaitForm), and the constructor sets searchBar,
		/// pnlFormEnableBeforStart and ApplicationUseWaitCursorBefore.
		/// </summary>
		DevExpress.XtraBars.BarManager controlBar;
		bool searchBar;
		List<BarItem> diabledBarItems;
		List<DevExpress.XtraEditors.SimpleButton> diabledBtnsItems;
		List<TELVEVIO.UI.Controls.BaseControl> diabledBaseCtrlItems;
		List<BarItem> allBarItems;
		List<DevExpress.XtraEditors.SimpleButton> allBtnsItems;
		List<TELVEVIO.UI.Controls.BaseControl> allBaseCtrlItems;
		bool pnlFormEnableBeforStart;
		List<Cursor> _LastCursors;
		bool ApplicationUseWaitCursorBefore;
		List<Cursor> _LastFormCursors;
		Control firstControlSelected;
		/// <summary>
		/// Filled on the first GetFields() call and reused after that.
		/// </summary>
		System.Reflection.FieldInfo[] _GetFieldsSource;
		/// <summary>
		/// Created lazily by WaitForm(), so its stop handler is subscribed only once per form.
		/// </summary>
		WaitOverForm _WaitForm = default(WaitOverForm);


		/// <summary>
		/// The explicit implementations expose this state only to callers holding the form as
		/// IWaitCUActionSupporter, not through the form's public surface.
		/// </summary>
		Control IWaitCUActionSupporter.GetThis()
		{
			return this;
		}
		BarManager IWaitCUActionSupporter.controlBar
		{
			get
			{
				return controlBar;
			}
			set
			{
				controlBar = value;
			}
		}
		bool IWaitCUActionSupporter.searchBar
		{
			get
			{
				return searchBar;
			}
			set
			{
				searchBar = value;
			}
		}
		List<BarItem> IWaitCUActionSupporter.diabledBarItems
		{
			get
			{
				return diabledBarItems;
			}
			set
			{
				diabledBarItems = value;
			}
		}
		List<DevExpress.XtraEditors.SimpleButton> IWaitCUActionSupporter.diabledBtnsItems
		{
			get
			{
				return diabledBtnsItems;
			}
			set
			{
				diabledBtnsItems = value;
			}
		}
		List<TELVEVIO.UI.Controls.BaseControl> IWaitCUActionSupporter.diabledBaseCtrlItems
		{
			get
			{
				return diabledBaseCtrlItems;
			}
			set
			{
				diabledBaseCtrlItems = value;
			}
		}
		List<BarItem> IWaitCUActionSupporter.allBarItems
		{
			get
			{
				return allBarItems;
			}
			set
			{
				allBarItems = value;
			}
		}
		List<DevExpress.XtraEditors.SimpleButton> IWaitCUActionSupporter.allBtnsItems
		{
			get
			{
				return allBtnsItems;
			}
			set
			{
				allBtnsItems = value;
			}
		}
		List<TELVEVIO.UI.Controls.BaseControl> IWaitCUActionSupporter.allBaseCtrlItems
		{
			get
			{
				return allBaseCtrlItems;
			}
			set
			{
				allBaseCtrlItems = value;
			}
		}
		bool IWaitCUActionSupporter.pnlFormEnableBeforStart
		{
			get
			{
				return pnlFormEnableBeforStart;
			}
			set
			{
				pnlFormEnableBeforStart = value;
			}
		}
		List<Cursor> IWaitCUActionSupporter._LastCursors
		{
			get
			{
				return _LastCursors;
			}
			set
			{
				_LastCursors = value;
			}
		}
		bool IWaitCUActionSupporter.ApplicationUseWaitCursorBefore
		{
			get
			{
				return ApplicationUseWaitCursorBefore;
			}
			set
			{
				ApplicationUseWaitCursorBefore = value;
			}
		}
		List<Cursor> IWaitCUActionSupporter._LastFormCursors
		{
			get
			{
				return _LastFormCursors;
			}
			set
			{
				_LastFormCursors = value;
			}
		}
		Control IWaitCUActionSupporter.firstControlSelected
		{
			get
			{
				return firstControlSelected;
			}
			set
			{
				firstControlSelected = value;
			}
		}

	#endregion
		#region ControlEvents

		public event ControlClosingHandler EV_ClosingReporter;
		public event ControlClosedHandler EV_ClosedReporter;
		public event BeforeActionHandler EV_BeforeAction;
		public event MessageHandler EV_MessageReporter;
		public event AfterActionHandler EV_AfterAction;
		public event EventHandler EV_LableChagedReporter;


		/// <summary>
		/// The handler gets b by reference and its final value is returned; with no subscriber the
		/// result is false.
		/// </summary>
		public virtual bool EV_SendClosing()
		{
			bool b = false;
			if ((EV_ClosingReporter != null))
				EV_ClosingReporter(this, ref b);
			return b;
		}
		public virtual void EV_SendClosed()
		{
			if ((EV_ClosedReporter != null))
				EV_ClosedReporter(this);
		}
		/// <summary>
		/// With a subscriber, the subscriber decides the result through res and nothing is started
		/// here; without one, a WaitFormNead action starts this form's own WaitOverForm and the
		/// result stays false.
		/// </summary>
		public virtual bool EV_SendBeforeAction(object sender, ActionType action)
		{
			bool res = false;
			if ((EV_BeforeAction != null))
			{
				EV_BeforeAction(this, sender, action, ref res);
			}
			else
				if (action == ActionType.WaitFormNead)
				this.WaitForm().Start();
			return res;
		}
		/// <summary>
		/// An empty message returns OK without showing anything. Otherwise MessageCode is put on
		/// its own first line, e.g. MessageCode "Customers" and message "Not found" become
		/// "Customers", newline, "Not found". If the subscriber throws, the same text goes to the
		/// shared PUB reporter instead.
		/// </summary>
		public virtual DialogResult EV_SendMessage(object sender, string message, MessageType messageType)
		{
			DialogResult rr = DialogResult.OK;
			if (message.Length > 0)
			{
                // The fixed notice is added only for errors with no subscriber whose text contains
                // the out-of-memory exception name.
                if ((messageType == MessageType.Error) && (EV_MessageReporter == null) && message.Contains("OutOfMemoryException"))
                {
                    message = string.Format(
                        "متاسفانه در سيستم شما خطای کمبود حافظه ايحاد شده است و ادامه عمليات ممکن نيست.{0}{1}",
                        Environment.NewLine,
                        message
                        );
                }
                message = string.Format("{0}{1}{2}",this.MessageCode, Environment.NewLine, message);
				if ((EV_MessageReporter != null))
				{
					try
					{
						EV_MessageReporter(this, sender, message, messageType, ref rr);
					}
					catch
					{
						TELVEVIO.UI.Utils.PUB.EV_MessageReporter(this, sender, message, messageType, ref rr);
					}
				}
				else
				
					TELVEVIO.UI.Utils.PUB.EV_MessageReporter(this, sender, message, messageType, ref rr);
			}
			return rr;
		}
		/// <summary>
		/// Mirrors EV_SendBeforeAction: without a subscriber, OKClick and CancelClick set the
		/// matching DialogResult and close the form, and WaitFormNead stops the overlay that the
		/// before-action fallback started.
		/// </summary>
		public virtual void EV_SendAfterAction(object sender, ActionType action)
		{
			if ((EV_AfterAction != null))
				EV_AfterAction(this, sender, action);
			else
			{
				if (action == ActionType.OKClick)
				{
					DialogResult = DialogResult.OK;
					Close();
				}
				else if (action == ActionType.CancelClick)
				{
					DialogResult = DialogResult.Cancel;
					Close();

				}
				else if (action == ActionType.WaitFormNead)
					this.WaitForm().Stop();
			}
		}
		public virtual void EV_Controls_Closing(Control control, ref bool cancel)
		{
		}
		public virtual void EV_Controls_Closed(Control control)
		{
		}
		public virtual void EV_Controls_AfterAction(Control control, object sender, ActionType action)
		{
			// Forwards with this form as the sender, so the control and its original sender are
			// not passed on.
			EV_SendAfterAction(this, action);
		}
		public virtual void EV_Controls_BeforeAction(Control control, object sender, ActionType action, ref bool cancel)
		{
			// The OR keeps a cancel that is already set; a handler can add a cancel but can't
			// clear one.
			cancel = EV_SendBeforeAction(sender, action) || cancel;
		}
		public virtual void EV_Controls_MessageReporter(Control control, object sender, string message, MessageType messageType, ref DialogResult messageResult)
		{
			// Passes the reporting control, not the form, as the sender.
			messageResult = EV_SendMessage(control, message, messageType);
		}

		public virtual void EV_ONLableChaged(object sender, EventArgs e)
		{
			if (EV_LableChagedReporter == null)
				return;
			EV_LableChagedReporter(sender, e);
		}
		#endregion

		#region MessageSection
		public bool CallCanDelete(string objectToDelet)
		{
			// The object name goes between the two fixed message parts; the result is true only
			// for an OK or Yes answer.
			return this.CallQuesstion(
				string.Format("{0}{1}{2}"
				, DATA.Messages.DoyouWantToDelete0
				, objectToDelet
				, DATA.Messages.DoyouWantToDelete1)
				);
		}
		public void CallObjectDeleted()
		{
			this.CallSendMessage(DATA.Messages.DataDeleted);
		}
		public void CallObjectSaved()
		{
			this.CallSendMessage(TELVEVIO.DATA.Messages.DataSaved);
		}
		/// <summary>
		/// This function remove "object reference not set to an instance of object" from your string
		/// </summary>
		private string FilterMessage(string str)
		{
			return TELVEVIO.UI.Controls.BaseControl.FilterMessage(str);
		}
            /// <summary>
            /// Call message after filtering message as error
            /// </summary>
		public void CallSendError(string message)
		{
			// A null message is dropped without showing anything.
			if (message == null)
				return;
			EV_SendMessage(this, FilterMessage(message), MessageType.Error);
		}
            /// <summary>
            /// Call message after filtering message as alert
            /// </summary>
		public void CallSendAlert(string message)
		{
			if (message == null)
				return;
			EV_SendMessage(this, FilterMessage(message), MessageType.Alert);
		}
            /// <summary>
            /// Call Error Message and show the complet error details
            /// </summary>
		public void CallSendError(Exception ex)
		{
			if (ex == null)
				return;
			// The filtered message, then five line breaks, then the full ex.ToString() with its
			// stack trace; the whole text is filtered again in CallSendError(string).
			CallSendError( 
				string.Format("{0}{1}{1}{1}{1}{1}{2}", FilterMessage(ex.Message), Environment.NewLine,ex.ToString()));
		}

        /// <summary>
        /// Ask Qustion
        /// </summary>
        public bool CallQuesstion(string Quess)
        {

            DialogResult res = EV_SendMessage(this, Quess, MessageType.Question);
            // Every other result, including No and Cancel, counts as no.
            return ((res == DialogResult.OK) || (res == DialogResult.Yes));
        }
        /// <summary>
        /// Ask a qustion that return Yes,No or Cancel
        /// </summary>
        public DialogResult CallQuesstion3Type(string Quess)
        {

            DialogResult res = EV_SendMessage(this, Quess, MessageType.Question);
            // Worked mapping: OK gives Yes, Abort gives Cancel, and No, None, Retry or Ignore all
            // give No.
            switch (res)
            {
                case DialogResult.OK:
                    return DialogResult.Yes;
                case DialogResult.Yes:
                    return DialogResult.Yes;
                case DialogResult.Cancel:
                    return DialogResult.Cancel;
                case DialogResult.Abort:
                    return DialogResult.Cancel;
                default:
                    return DialogResult.No;
            }
        }
            /// <summary>
            /// Send an ordinary message
            /// </summary>
		public void CallSendMessage(string message)
		{
			EV_SendMessage(this, message, MessageType.Message);
		}


		#region ErrorHandeling
            /// <summary>
            /// Call Error Message and Save The Error
            /// </summary>
		[Obsolete("USE CallSendError(Exception ex) Instead")]
		public void CallSendErrorAndSaveIt(Exception ex)
		{
			// The error is saved before it is shown, and only ex.Message is displayed, without the
			// stack trace.
			DATA.Utils.ErrorReporter.SaveError(ex);
			CallSendError(ex.Message);
		}
		#endregion ErrorHandeling

		#endregion
		#region FormDesign
        /// <summary>
        /// Always false; the setter ignores its value.
        /// </summary>
        public bool IsSimpleControl
        {
            get { return false; }
            set{}
        }

        /// <summary>
        /// Save an informetion to file
        /// </summary>
        public bool SerializeObject<T>(Control control, string ExtraDataTypeName, T ValueOrObject)
        {
            // Any failure returns false without being reported, unlike SerializeData, which shows
            // it as an error; the file name comes from the control and ExtraDataTypeName.
            try
            {
                TELVEVIO.IO.Helper.Serializer.SerializeWithComperss(TELVEVIO.UI.Controls.BaseControl.GetSerializedDataFileName(control, ExtraDataTypeName), ValueOrObject);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Retrieve an information from file
        /// </summary>
        public T DeSerializeObject<T>(Control control, string ExtraDataTypeName)
        {
            // There is no try block here, so what happens on a missing or unreadable file is left
            // to the Safe deserializer.
            return TELVEVIO.IO.Helper.Serializer.DeSeriallizeCompressdSafe<T>(TELVEVIO.UI.Controls.BaseControl.GetSerializedDataFileName(control, ExtraDataTypeName));
        }

        /// <summary>
        /// Ssve a serializable information to file
        /// </summary>
        public void SerializeData(Control control, string ExtraDataTypeName, object serializbleObject)
        {

            try
            {
                TELVEVIO.IO.Helper.Serializer.SerializeWithComperss(TELVEVIO.UI.Controls.BaseControl.GetSerializedDataFileName(control, ExtraDataTypeName), serializbleObject);
            }
            catch (Exception mex)
            {
                CallSendError(mex);
            }
        }
        /// <summary>
        /// Retrieve a serializable information from file
        /// </summary>
        public object DeSerializeData(Control control, string ExtraDataTypeName)
        {

            // Returns null when the file does not exist or reading fails; failures are shown
            // through CallSendError.
            try
            {
                string filename = TELVEVIO.UI.Controls.BaseControl.GetSerializedDataFileName(control, ExtraDataTypeName);
                if (System.IO.File.Exists(filename))
                {
                    return TELVEVIO.IO.Helper.Serializer.DeSeriallizeCompressedSafe(filename);
                }
            }
            catch (Exception mex)
            {
                CallSendError(mex);
            }
            return null;
        }

        public System.Reflection.FieldInfo[] GetFields()
        {
            // Reflection runs once per instance; later calls return the same array object.
            if (_GetFieldsSource == null)
                _GetFieldsSource = GetFields(this.GetType());
            return _GetFieldsSource;
        }

		/// <summary>
		/// Tries a writable Enabled property first, then a writable Visible property, then recurses
		/// into the value of a Properties property, and stops at the first one it sets. For
		/// example, a button with Enabled only has Enabled changed and Visible is left alone. Each
		/// step's exceptions are swallowed so the next step runs; a null object fails at GetType
		/// and returns false.
		/// </summary>
		private bool FindeAndSetField(bool towhat, object objPar)
		{
			try
			{
				try
				{
					PropertyInfo p = objPar.GetType().GetProperty("Enabled");
					if (((p != null) && p.CanWrite))
					{
						p.SetValue(objPar, towhat, null);
						return true;
					}
				}
				catch
				{
				}
				try
				{
					PropertyInfo p = objPar.GetType().GetProperty("Visible");
					if (((p != null) && p.CanWrite))
					{
						p.SetValue(objPar, towhat, null);
						return true;
					}
				}
				catch
				{
				}
				try
				{
					PropertyInfo p = objPar.GetType().GetProperty("Properties");
					if (p != null)
						return FindeAndSetField(towhat, p.GetValue(objPar, null));
				}
				catch
				{
				}
			}
			catch
			{
			}
			return false;
		}

        /// <summary>
        /// Set specific control enability Or visibility to true or false by using reflection
        /// </summary>
		public void SetFieldEnableOrVisible(bool towhat, string Name)
		{
			// Uses the uncached GetFields(Type) and an exact, case-sensitive name match; only the
			// first match is set, and an unknown name does nothing.
			foreach (System.Reflection.FieldInfo fi in GetFields(this.GetType()))
			{
				if ((fi.Name == Name))
				{
					object objPar = fi.GetValue(this);
					FindeAndSetField(towhat, objPar);
					return;
				}
			}
		}
		public string MessageCode
        {
            get
            {
                // An empty code is replaced by the form's current Text and kept, so later Text
                // changes don't show up until MessageCode is set back to "".
                if (messageCode == "")
                    messageCode = Text;
                return messageCode;
            }
            set { messageCode = value; }
        }
        /// <summary>
        /// the default wait form to show when wait action nead
        /// </summary>
        public WaitOverForm WaitForm()
        {
            // One overlay per form; the stop handler is attached only when it is created.
            if (_WaitForm == null)
            {
                _WaitForm = new WaitOverForm(this);
                _WaitForm.EV_WaitFormStoped += new WaitOverForm.WaitFormStoped(_WaitForm_EV_WaitFormStoped);
            }
            return _WaitForm;
        }
        /// <summary>
        /// Brings the previous parent forward and re-enables this form once an overlay stops; this
        /// form comes to the front only when no overlays remain, and errors are saved rather than
        /// shown.
        /// </summary>
        void _WaitForm_EV_WaitFormStoped(int remainForms, Form lastParent)
        {
            try
            {
                if (lastParent != null)
                    lastParent.BringToFront();
                Enabled = true;
                Application.DoEvents();
                if (remainForms <= 0)
                {
                    remainForms = 0;
                    this.BringToFront();
                }
            }
            catch (Exception mex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(mex);
            }
        }
        /// <summary>
        /// Set this form to wait state, wait cursor
        /// </summary>
        public void StartWaitCu()
        {
            Utils.Controls.StartWaitCu(this, false);
        }
        /// <summary>
        /// Set this form to wait state, wait cursor and show the wait form
        /// </summary>
        public void StartWaitForm()
        {
            // The wait cursor comes first; the before-action notice then either starts the overlay
            // or passes the decision to a subscriber.
            StartWaitCu();
            EV_SendBeforeAction(this, ActionType.WaitFormNead);
        }
        /// <summary>
        /// Set this form to Normal state
        /// </summary>
        public void StopWaitCu()
        {
            Utils.Controls.StopWaitCu(this);
        }
        /// <summary>
        /// Set this form to Normal state and hide the wait form if it was visible
        /// </summary>
        public void StopWaitForm()
        {
            // The reverse of StartWaitForm; afterwards focus returns to firstControlSelected if
            // one was recorded.
            StopWaitCu();
            this.EV_SendAfterAction(this, ActionType.WaitFormNead);
            if (firstControlSelected != null)
            {
                firstControlSelected.Select();
                firstControlSelected.Focus();
            }
        }
        /// <summary>
        /// Called from the Shown event; an override can set the first focused control.
        /// </summary>
        public virtual void DoDefaultSelection()
        { }

        /// <summary>
        /// Re-enables both the form and its docked panel.
        /// </summary>
        public void EnableThisOnWaitAction()
        {
            Enabled = true;
            pnlBase.Enabled = true;
        }
        public DevExpress.XtraEditors.Controls.BorderStyles Border
        {
            get
            {
                return pnlBase.BorderStyle;
            }
            set
            {
                pnlBase.BorderStyle = value;
            }
        }
        #endregion FormDesign
        #region TestForEntrence

        public static FieldInfo[] GetFields(Type T)
        {
            // With these flags only fields declared on the given type come back, so private fields
            // of base types are not included.
            return T.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Clears the application-wide wait cursor after the base close so the closed form
            // can't leave the app in wait state.
            Application.UseWaitCursor = false;
        }
        private void frm_Pub_Load(object sender, EventArgs e)
        {
            // Records that loading happened so CallOnLoad won't raise Load again; a right-to-left
            // form switches the keyboard to the Farsi layout and clears any leftover wait state.
            oloadCaled = true;
            if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                TELVEVIO.UI.Utils.KeyBoarControl.SetActiveKeyboard(Utils.KeyBoarControl.WhichKeyboardLayout.Farsi);
            }
            Application.UseWaitCursor = false;
            pnlBase.Enabled = true;
            Cursor = Cursors.Default;
            this.BringToFront();
        }

        /// <summary>
        /// Shared by the Load handler and CallOnLoad so that Load runs at most once through them.
        /// </summary>
        protected bool oloadCaled = false;
        #endregion

        public BaseForm()
        {
            InitializeComponent();
            // DefIcon is static and shared by all forms, so it must be set through SetDefIcon
            // before a form is built; otherwise that form shows no icon.
            if ((DefIcon == null))
                base.ShowIcon = false;
            else
            {
                base.Icon = DefIcon;
                base.ShowIcon = true;
            }
            // Starting values for the wait state read through the interface.
            searchBar = true;
            pnlFormEnableBeforStart = true;
            ApplicationUseWaitCursorBefore = false;
        }

        string messageCode = "";

        public static System.Drawing.Icon DefIcon { get; protected set; }
        public static void SetDefIcon(System.Drawing.Icon icon)
        {
            DefIcon = icon;
        }

        private void BaseForm_Shown(object sender, EventArgs e)
        {
            DoDefaultSelection();
        }
        /// <summary>
        /// یکبار بار گذاری فرم را شبیه سازی می کند
        /// </summary>
        public void CallOnLoad()
        {
            // Raises Load once for a form that hasn't been shown; exceptions from Load handlers
            // are swallowed.
            if (oloadCaled)
                return;
            oloadCaled = true;
            try
            {
                this.OnLoad(new EventArgs());
            }
            catch
            { }
        }
        public virtual void DoOnButtonItemClick(BarItem iLink, TELVEVIO.UI.Controls.BaseControl.ButtonItemclickHandeler Method)
        {
            // Utils.Controls runs the click handler, then DoAfterClick brings this form forward
            // again.
            Utils.Controls.DoOnButtonItemClick(this, iLink, Method);

            DoAfterClick();
        }
        public virtual void DoOnButtonControlClick(Control Btn, TELVEVIO.UI.Controls.BaseControl.ButtonItemclickHandeler Method)
        {
            Utils.Controls.DoOnButtonControlClick(this, Btn, Method);

            DoAfterClick();
        }
        public virtual void DoOnControlClick(Object anyTypeOfContrlHasEnableProperty, TELVEVIO.UI.Controls.BaseControl.ButtonItemclickHandeler Method)
        {
            Utils.Controls.DoOnControlClick(this, anyTypeOfContrlHasEnableProperty, Method);

            DoAfterClick();
        }
        public virtual void DoAfterClick()
        {
            try
            {
                // Skipped if the click disposed the form, for example by closing it; focus errors
                // are ignored.
                if (IsDisposed)
                    return;
                this.BringToFront();
                this.Focus();
                this.Select();
            }
            catch
            { }
        }
        public void PrintDevIprintableControl(DevExpress.XtraPrinting.IPrintable printable, bool fitWith, bool Landscape)
        {
            PrintGrdControl.Print(this.LookAndFeel, printable, fitWith, Landscape);
        }
        public string ExcelOuput<T>(DevExpress.XtraGrid.Views.Grid.GridView grv, bool openFile, byte[] template)
        {
            // Returns the saved file path, or empty if nothing was saved or an error was shown;
            // StartWaitForm and StopWaitForm are passed as callbacks around the export.
            string rs = string.Empty;
            try
            {
                rs = TELVEVIO.UI.Utils.XtraGrid.ExcelOutput<T>(this, grv, StartWaitForm, StopWaitForm, template);
                if (openFile && !string.IsNullOrEmpty(rs) )
                {
                    // The file opens only after a fixed question is answered OK or Yes.
                    if( this.CallQuesstion("آيا مي‌خواهيد فايل ذخيره شده، باز شود؟"))
                        System.Diagnostics.Process.Start(rs);
                }
            }
            catch (Exception mex)
            { this.CallSendError(mex); }
            return rs;

        }
        public string ExcelOuput<T>(DevExpress.XtraGrid.Views.Grid.GridView grv, Control btnOrControl, bool openFile, byte[] template)
        {
            string rs=string.Empty;
            // A disabled control is treated as busy and returns empty; it stays disabled for the
            // export, and because the inner method catches its own exceptions, it is always
            // re-enabled.
            if (!btnOrControl.Enabled)
                return rs;
            btnOrControl.Enabled = false;
            rs = ExcelOuput<T>(grv, openFile, template);
            btnOrControl.Enabled = true;
            return rs;
        }
    }
}

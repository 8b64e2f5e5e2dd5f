/*
 * Base user control that passes closing, action, message and label-change notices up to the
 * top-level control, runs wait cursors and a shared wait overlay around long actions, and adds
 * helpers for message boxes, per-user settings files and grid export to Excel. When the parent
 * changes, the obsolete EV_* events are wired to the EV_Controls_* methods of the top-level
 * control if it implements IActionsEnevtHandeler. A control's EV_Send* calls then land in those
 * methods, which raise the top-level control's own events in turn. With no handler wired, messages
 * go to Utils.PUB and wait-form requests start or stop this control's own WaitOverForm. The
 * explicitly implemented IWaitCUActionSupporter state can be reached only through that interface,
 * and the Utils.Controls wait helpers are handed this control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TELVEVIO.IO.Helper;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using TELVEVIO.UI.Forms;

namespace TELVEVIO.UI.Controls
{
    public partial class BaseControl : DevExpress.XtraEditors.XtraUserControl, IWaitCUActionSupporter, IActionsEnevtHandeler
    {
        /// <summary>
        /// GetSerializedDataFileName puts this text straight after the data type name with no
        /// separator, so the leading dot is what turns it into a file extension.
        /// </summary>
        public const string ControlSerializedData_FilesExtention = ".csd"; // must have . in start of string
        
            #region Constructor

            /// <summary>
            /// InitializeComponent must run first, because the designer code creates pnlBase and
            /// wires its EnabledChanged handler. The parent-changed handler wired below is what
            /// connects this control's events to its top-level control. DoAfterInitialDone is a
            /// virtual hook, so a subclass override runs from here before the subclass constructor
            /// body runs.
            /// </summary>
            public BaseControl()
            {
                InitializeComponent();
                this.Disposed += new EventHandler(BaseControl_Disposed);
                this.ParentChanged += new EventHandler(BaseControl_ParentChanged);
                this.Load += new EventHandler(BaseControl_Load);
                // Defaults for the interface-backed wait state; the Utils.Controls helpers, which
                // are handed this control, may read them later.
                searchBar = true;
                pnlFormEnableBeforStart = true;
                ApplicationUseWaitCursorBefore = false;
                if (!DesignMode) DoAfterInitialDone();
            }

            #endregion;

            #region Public Static

            /// <summary>
            /// Builds a per-user settings file path from the control's Name and a caller-chosen
            /// type name. For example, a control named ctlOrders with type name Layout gives
            /// Folders.ProgramFolderPerUser followed by ctlOrders_Layout.csd. Two controls with the
            /// same Name and type name share one file.
            /// </summary>
            public static string GetSerializedDataFileName(Control control, string ExtraDataTypeName)
            {
                return string.Format("{0}{1}_{2}{3}", Folders.ProgramFolderPerUser, control.Name, ExtraDataTypeName, ControlSerializedData_FilesExtention);
            }

            /// <summary>
            /// Hidden from designer serialization, so designer files never store a back color for
            /// this control.
            /// </summary>
            [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public override Color BackColor
            {
                get { return base.BackColor; }
                set
                {
                    // Assigning exactly this ARGB value is ignored and the current back color is
                    // kept; any other color, even one that looks close, is applied.
                    if (value == System.Drawing.Color.FromArgb(247, 245, 241)) return;
                    base.BackColor = value;
                }
            }
        
            #endregion;

            #region Event's

                #region Closings

                /// <summary>
                /// The current closing and closed events. EV_SendClosing and EV_SendClosed raise
                /// these before the obsolete ones, which are the only ones wired to the top-level
                /// control.
                /// </summary>
                public event ControlClosingHandler ClosingEvent;
                public event ControlClosedHandler ClosedEvent;

                [Obsolete("Use \"ClosingEvent\" instead")]
                public event ControlClosingHandler EV_ClosingReporter;

                [Obsolete("Use \"ClosedEvent\" instead")]
                public event ControlClosedHandler EV_ClosedReporter;

                /// <returns>True->Cancel</returns>
                public bool EV_SendClosing()
                {
                    // The result is true when closing is cancelled. If CanClose() returns false,
                    // no handler is raised and true is returned, so a refusal from CanClose
                    // shows up as a cancel here. Close() then does not raise the closed
                    // events.
                    bool cancel = false;
                    try
                    {
                        if (CanClose())
                        {
                            // ClosingEvent handlers run first, and EV_ClosingReporter is only
                            // raised if none of them cancelled. An exception from any handler is
                            // swallowed and the cancel value as it stood at that moment is
                            // returned.
                            if (ClosingEvent != null)
                                ClosingEvent(this, ref cancel);
                            if (!cancel && EV_ClosingReporter != null)
                                EV_ClosingReporter(this, ref cancel);
                        }
                        else
                            cancel = true;
                    }
                    catch { }
                    return cancel;
                }

                public void EV_SendClosed()
                {
                    // Both events share one try block, so if a ClosedEvent handler throws,
                    // EV_ClosedReporter is not raised and the exception is swallowed.
                    try
                    {
                        if (ClosedEvent != null)
                            ClosedEvent(this);
                        if (EV_ClosedReporter != null)
                            EV_ClosedReporter(this);
                    }
                    catch { }
                }

                #endregion

                #region Actions

                [Obsolete("Use \"BeforActionEnvent\" instead")]
                public event BeforeActionHandler EV_BeforeAction;

                /// <summary>
                /// The current before-action event, raised ahead of the obsolete EV_BeforeAction.
                /// It is not cleared or rewired when the parent changes.
                /// </summary>
                public event BeforeActionHandler BeforActionEnvent;

                /// <returns>True->Cancel</returns>
                public bool EV_SendBeforeAction(object sender, ActionType action)
                {
                    // True means cancel. BeforActionEnvent runs first, and the obsolete chain only
                    // runs if it did not cancel. When nothing is wired to EV_BeforeAction, a
                    // WaitFormNead action starts this control's own wait form. Any other action
                    // then just returns false. Exceptions are swallowed.
                    bool r = false;
                    try
                    {
                        if (BeforActionEnvent != null)
                            BeforActionEnvent(this, sender, action, ref r);
                        if (!r)
                        {
                            if (EV_BeforeAction != null)
                                EV_BeforeAction(this, sender, action, ref r);
                            else if (action == ActionType.WaitFormNead)
                                WaitForm().Start();
                        }
                    }
                    catch { }
                    return r;
                }

                public event AfterActionHandler EV_AfterAction;

                public void EV_SendAfterAction(object sender, ActionType action)
                {
                    try
                    {
                        // Mirrors EV_SendBeforeAction. A wired EV_AfterAction takes the action,
                        // which normally forwards it to the top-level control. Otherwise a
                        // WaitFormNead action stops the local wait form that the before-action
                        // step started.
                        if (EV_AfterAction != null)
                            EV_AfterAction(this, sender, action);
                        else if (action == ActionType.WaitFormNead)
                            WaitForm().Stop();
                    }
                    catch { }
                }

                #endregion

                #region Messages

                public event MessageHandler EV_MessageReporter;

                public DialogResult EV_SendMessage(object sender, string message, MessageType messageType)
                {
                    // Starts as OK, so an empty message shows nothing and returns OK. A null
                    // message throws on Length; the outer catch swallows that, and OK is returned
                    // as well.
                    DialogResult r = DialogResult.OK;
                    try
                    {
                        if (message.Length > 0)
                        {
                            if (messageType == MessageType.Error)
                            {
                                // The fixed Persian out-of-memory notice is only added when no
                                // reporter is wired, that is, at the end of the forwarding chain
                                // where the message is finally shown.
                                if (EV_MessageReporter == null && message.Contains("OutOfMemoryException"))
                                    message = string.Format("متاسفانه در سيستم شما خطای کمبود حافظه ايحاد شده است و ادامه عمليات ممکن نيست.{0}{1}", Environment.NewLine, message);
                                // Each error message gets this control's MessageCode on its own
                                // first line. When a child's error is forwarded to a top-level
                                // BaseControl and sent again from there, that control's code is
                                // added above the child's. Example: a child coded Orders inside a
                                // top-level coded Main ends up as Main, Orders, then the text.
                                message = string.Format("{0}{1}{2}", MessageCode, Environment.NewLine, message);
                            }
                            if (EV_MessageReporter != null)
                            {
                                // If the wired reporter throws, the message is still shown through
                                // Utils.PUB, with the same message text and result reference.
                                try { EV_MessageReporter(this, sender, message, messageType, ref r); }
                                catch { TELVEVIO.UI.Utils.PUB.EV_MessageReporter(this, sender, message, messageType, ref r); }
                            }
                            else
                            {
                                TELVEVIO.UI.Utils.PUB.EV_MessageReporter(this, sender, message, messageType, ref r);
                            }
                        }
                    }
                    catch { }
                    return r;
                }

                #endregion

                #region EV Method's

                /// <summary>
                /// Handler that a child wires to this control's methods. The child's closing
                /// request is decided here by running this control's own CanClose and closing
                /// events. The result replaces whatever cancel value came in.
                /// </summary>
                public virtual void EV_Controls_Closing(Control control, ref bool cancel)
                {
                    cancel = EV_SendClosing();
                }
                public virtual void EV_Controls_Closed(Control control)
                {
                    EV_SendClosed();
                }

                /// <summary>
                /// The sender is replaced by this control when the action is passed on, so handlers
                /// higher up see this control and not the child's sender.
                /// </summary>
                public virtual void EV_Controls_AfterAction(Control control, object sender, ActionType action)
                {
                    EV_SendAfterAction(this, action);
                }
                public virtual void EV_Controls_BeforeAction(Control control, object sender, ActionType action, ref bool cancel)
                {
                    // A cancel from higher up is passed back to the child that asked.
                    cancel = EV_SendBeforeAction(this, action) || cancel;
                }

                /// <summary>
                /// Unlike the action handlers, the child control is passed on as the message
                /// sender, and the dialog result flows back to the child through the ref parameter.
                /// </summary>
                public virtual void EV_Controls_MessageReporter(Control control, object sender, string message, MessageType messageType, ref DialogResult messageResult)
                {
                    messageResult = EV_SendMessage(control, message, messageType);
                }

                public event EventHandler EV_LableChagedReporter;

                /// <summary>
                /// Reached from a child's label change once the child is wired here; it re-raises
                /// with the original sender, so the label-change notice climbs the chain unchanged.
                /// </summary>
                public virtual void EV_ONLableChaged(object sender, EventArgs e)
                {
                    if (EV_LableChagedReporter != null)
                        EV_LableChagedReporter(sender, e);
                }

                #endregion;

            #endregion;

            #region Call Box Methods

            public bool CallCanDelete(string objectToDelet)
            {
                // The object's name is placed between the two parts of the delete question. The
                // return is true only for an OK or Yes answer, as CallQuesstion decides.
                return CallQuesstion(TELVEVIO.DATA.Messages.DoyouWantToDelete0 + objectToDelet + TELVEVIO.DATA.Messages.DoyouWantToDelete1);
            }

            public void CallObjectDeleted()
            {
                CallSendMessage(TELVEVIO.DATA.Messages.DataDeleted);
            }

            public void CallObjectSaved()
            {
                CallSendMessage(TELVEVIO.DATA.Messages.DataSaved);
            }

            public void CallSendError(string message)
            {
                // A null message is dropped quietly; any other text is filtered before it is shown
                // as an error.
                if (message == null) return;
                EV_SendMessage(this, FilterMessage(message), MessageType.Error);
            }

            public void CallSendAlert(string message)
            {
                if (message == null) return;
                EV_SendMessage(this, FilterMessage(message), MessageType.Alert);
            }

            public void CallSendError(Exception ex)
            {
                if (ex == null) return;
                // The filtered exception message comes first, then five line breaks, then the full
                // exception text with its stack trace. The string overload runs FilterMessage
                // again over the whole composed text.
                CallSendError(FilterMessage(ex.Message) + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + ex.ToString());
            }

            public bool CallQuesstion(string Quess)
            {
                DialogResult r = EV_SendMessage(this, Quess, MessageType.Question);
                // OK and Yes both count as agreement. An empty question shows nothing and
                // EV_SendMessage returns its default OK, so it also yields true.
                return r == System.Windows.Forms.DialogResult.OK || r == System.Windows.Forms.DialogResult.Yes;
            }

            public DialogResult CallQuesstion3Type(string Quess)
            {
                DialogResult r = EV_SendMessage(this, Quess, MessageType.Question);
                // Folds the dialog result into three answers. OK and Yes give Yes, Cancel and
                // Abort give Cancel, and every other result, including None, Ignore and Retry,
                // gives No.
                switch (r)
                {
                    case System.Windows.Forms.DialogResult.OK: return DialogResult.Yes;
                    case System.Windows.Forms.DialogResult.Yes: return DialogResult.Yes;
                    case System.Windows.Forms.DialogResult.Cancel: return DialogResult.Cancel;
                    case System.Windows.Forms.DialogResult.Abort: return DialogResult.Cancel;
                }
                return DialogResult.No;
            }

            public void CallSendMessage(string message)
            {
                EV_SendMessage(this, message, MessageType.Message);
            }

            [Obsolete("USE CallSendError(Exception ex) Instead")]
            public void CallSendErrorAndSaveIt(Exception ex)
            {
                // The error is saved before it is shown, so it is recorded even if showing the
                // message fails.
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                CallSendError(ex.Message);
            }

            #endregion;

            #region Method's

            public bool SerializeObject<T>(Control control, string ExtraDataTypeName, T ValueOrObject)
            {
                // Any failure while writing, for example a missing folder or a type that cannot be
                // serialized, is turned into a false return instead of an exception.
                try
                {
                    Serializer.SerializeWithComperss(GetSerializedDataFileName(control, ExtraDataTypeName), ValueOrObject);
                    return true;
                }
                catch { return false; }
            }
            public T DeSerializeObject<T>(Control control, string ExtraDataTypeName)
            {
                // The file is not checked for existence here; how a missing or unreadable file is
                // handled depends on the Serializer method.
                return Serializer.DeSeriallizeCompressdSafe<T>(GetSerializedDataFileName(control, ExtraDataTypeName));
            }
            public void SerializeData(Control control, string ExtraDataTypeName, object serializbleObject)
            {
                Serializer.SerializeWithComperssSafe(GetSerializedDataFileName(control, ExtraDataTypeName), serializbleObject);
            }
            public object DeSerializeData(Control control, string ExtraDataTypeName)
            {
                string fn = GetSerializedDataFileName(control, ExtraDataTypeName);
                // A missing file gives null instead of calling the deserializer; callers must
                // treat null as no saved data.
                if (System.IO.File.Exists(fn)) return Serializer.DeSeriallizeCompressedSafe(fn);
                return null;
            }

            /// <summary>
            /// 
            /// </summary>
            /// <returns>List.1-First Patent that have parent. List.N=Last Controled(no more parent)</returns>
            public List<Control> FindActiveControl()
            {
                // Walks the ActiveControl chain from this control downward, adding each active
                // control and stepping into it while it is a ContainerControl. The first item is
                // this control's direct active child and the last is the innermost one. That last
                // item may be null when the innermost container has no active control.
                List<Control> l = new List<Control>();
                ContainerControl cc = this;
                while (cc != null)
                {
                    try
                    {
                        l.Add(cc.ActiveControl);
                        cc = cc.ActiveControl as ContainerControl;
                    }
                    catch { }
                }
                return l;
            }

            public void SetActiveControl(List<Control> calist)
            {
                // Focuses the items in list order, skipping nulls. With a list from
                // FindActiveControl, the innermost control is handled last, so it is the one left
                // focused.
                foreach (var item in calist)
                    if (item != null)
                        try
                        {
                            item.Focus();
                            item.Select();
                        }
                        catch { }
            }

            #endregion;

        #region IWaitCUActionSupporter Members

        /// <summary>
        /// The interface members below are implemented explicitly. They can only be read or set
        /// through an IWaitCUActionSupporter reference, not through a BaseControl variable.
        /// </summary>
        Control IWaitCUActionSupporter.GetThis() { return this; }

        private DevExpress.XtraBars.BarManager controlBar;
        DevExpress.XtraBars.BarManager IWaitCUActionSupporter.controlBar
        {
            get { return controlBar; }
            set { controlBar = value; }
        }
        private bool searchBar;
        bool IWaitCUActionSupporter.searchBar
        {
            get { return this.searchBar; }
            set { this.searchBar = value; }
        }
        /// <summary>
        /// Apart from the interface, this class reads these three disabled lists only when the
        /// parent changes. It adds itself to the top-level control's diabledBaseCtrlItems only when
        /// all three lists here are non-null.
        /// </summary>
        private List<BarItem> diabledBarItems;
        List<BarItem> IWaitCUActionSupporter.diabledBarItems
        {
            get { return diabledBarItems; }
            set { diabledBarItems = value; }
        }
        private List<SimpleButton> diabledBtnsItems;
        List<SimpleButton> IWaitCUActionSupporter.diabledBtnsItems
        {
            get { return diabledBtnsItems; }
            set { diabledBtnsItems = value; }
        }
        private List<BaseControl> diabledBaseCtrlItems;
        List<BaseControl> IWaitCUActionSupporter.diabledBaseCtrlItems
        {
            get { return diabledBaseCtrlItems; }
            set { diabledBaseCtrlItems = value; }
        }

        private List<BarItem> allBarItems;
        List<BarItem> IWaitCUActionSupporter.allBarItems
        {
            get { return allBarItems; }
            set { allBarItems = value; }
        }

        private List<SimpleButton> allBtnsItems;
        List<SimpleButton> IWaitCUActionSupporter.allBtnsItems
        {
            get { return allBtnsItems; }
            set { allBtnsItems = value; }
        }

        private List<BaseControl> allBaseCtrlItems;
        List<BaseControl> IWaitCUActionSupporter.allBaseCtrlItems
        {
            get { return allBaseCtrlItems; }
            set { allBaseCtrlItems = value; }
        }
            
        private bool pnlFormEnableBeforStart;
        bool IWaitCUActionSupporter.pnlFormEnableBeforStart
        {
            get { return pnlFormEnableBeforStart; }
            set { pnlFormEnableBeforStart = value; }
        }
        private List<Cursor> _LastCursors;
        List<Cursor> IWaitCUActionSupporter._LastCursors
        {
            get { return _LastCursors; }
            set { _LastCursors = value; }
        }

        private bool ApplicationUseWaitCursorBefore;
        bool IWaitCUActionSupporter.ApplicationUseWaitCursorBefore
        {
            get { return ApplicationUseWaitCursorBefore; }
            set { ApplicationUseWaitCursorBefore = value; }
        }

        private List<Cursor> _LastFormCursors;
        List<Cursor> IWaitCUActionSupporter._LastFormCursors
        {
            get { return _LastFormCursors; }
            set { _LastFormCursors = value; }
        }
        /// <summary>
        /// Read back in StopWaitForm, which gives this control selection and focus again after the
        /// wait form stops.
        /// </summary>
        private Control firstControlSelected;
        Control IWaitCUActionSupporter.firstControlSelected
        {
            get { return firstControlSelected; }
            set { firstControlSelected = value; }
        }

        #endregion

            #region Properties

                [System.ComponentModel.DefaultValue(false)]
                public bool IsSimpleControl
                {
                    get
                    {
                        return isSimpleControl;
                    }
                    set
                    {
                        if (isSimpleControl == value) return;
                        isSimpleControl = value;
                    }
                }
                private bool isSimpleControl;

                /// <summary>
                /// An empty string means not yet resolved. MessageCode fills it on first read and
                /// keeps that value from then on.
                /// </summary>
                private string messageCode = "";

                public string MessageCode
                {
                    get
                    {
                        // Resolved only once and cached. For example, a control named ctlOrders
                        // with no label gets code ctlOrders on first read, and it keeps that code
                        // even if LableText is set later. Setting MessageCode to an empty string
                        // makes the next read resolve it again.
                        if (messageCode == "")
                        {
                            if (lableText == "")
                                messageCode = base.Name;
                            else
                                messageCode = LableText;
                        }
                        return messageCode;
                    }
                    set
                    {
                        messageCode = value;
                    }
                }

                private WaitOverForm _WaitForm;

                /// <summary>
                /// 1-Use Current TopLevelControl If is IActionsEnevtHandeler(for return that Top on WaitForm())
                /// 2-Otherwise create a new WaitOverForm over the top level form
                /// </summary>
                public WaitOverForm WaitForm()
                {
                    // Built again after the cached form has been disposed. When the top-level
                    // control implements IActionsEnevtHandeler, its wait form is reused, so all
                    // controls under that top-level control share one overlay. Otherwise a new
                    // WaitOverForm is made over the top-level control, cast to Form, which gives
                    // null when the top-level control is not a Form.
                    if (_WaitForm == null || _WaitForm.IsDisposed)
                    {
                        IActionsEnevtHandeler iaeh = this.TopLevelControl as IActionsEnevtHandeler;
                        if (iaeh == null)
                            _WaitForm = new Forms.WaitOverForm(TopLevelControl as Form);
                        else
                            _WaitForm = iaeh.WaitForm();
                    }
                    return _WaitForm;
                }

            #endregion;

            #region Property's

                #region Border

                public DevExpress.XtraEditors.Controls.BorderStyles Border
                {
                    // Passes straight through to the inner panel that fills the control; the user
                    // control's own border is not changed.
                    get { return pnlBase.BorderStyle; }
                    set { pnlBase.BorderStyle = value; }
                }

                #endregion

            #endregion;

            #region WaitCursor's

                public void StartWaitCu(bool disablePnlBase)
                {
                    // Unlike the parameterless overload, this one lets exceptions from the
                    // wait-cursor helper reach the caller.
                    Utils.Controls.StartWaitCu(this, disablePnlBase);
                }

                public void StartWaitCu()
                {
                    try { StartWaitCu(false); }
                    catch { }
                }
                public void StartWaitForm()
                {
                    try
                    {
                        // The cursor and panel disable step comes first. The WaitFormNead
                        // before-action request then either travels to the top-level handler or,
                        // with none wired, starts this control's own wait form. Exceptions are
                        // swallowed.
                        StartWaitCu(true);
                        EV_SendBeforeAction(this, ActionType.WaitFormNead);
                    }
                    catch { }
                }
                public void StopWaitCu()
                {
                    try
                    {
                        Utils.Controls.StopWaitCu(this);
                    }
                    catch { }
                }

                public void StopWaitForm()
                {
                    try
                    {
                        // Undoes StartWaitForm in the same order, stopping the cursor first and
                        // then sending the matching after-action. Focus then goes back to
                        // firstControlSelected when it is set.
                        StopWaitCu();
                        this.EV_SendAfterAction(this, ActionType.WaitFormNead);
                        if (firstControlSelected != null)
                        {
                            firstControlSelected.Select();
                            firstControlSelected.Focus();
                        }
                    }
                    catch { }
                }

                public void EnableThisOnWaitAction()
                {
                    this.Enabled = true;
                }

                #endregion;

            #region Mutch Used Methods

                /// <summary>
                /// Hook run at the end of CallOnLoad; the base version does nothing.
                /// </summary>
                public virtual void DoDefaultSelection()
                {
                }

                /// <summary>
                /// Derived code can check this to skip event work while the control is disabled,
                /// for example while it waits on an action.
                /// </summary>
                protected bool CanDoEvents { get { return this.Enabled; } }

                /// <summary>
                /// Consulted by EV_SendClosing before any closing handler runs. Returning false
                /// here cancels closing without raising events.
                /// </summary>
                public virtual bool CanClose()
                {
                    return true;
                }

                public Control findTopParent()
                {
                    return TopLevelControl;
                }

                #region Parent Handeler

                public void SetPopUpMenuToParent(Control parent)
                {
                }

                /// <summary>
                /// Only the six obsolete events that SetEvHandelerToParent wires are cleared, so
                /// rewiring to a new top-level control does not leave handlers from the old one.
                /// ClosingEvent, ClosedEvent and BeforActionEnvent subscribers are kept.
                /// </summary>
                private void ClearThisEvents()
                {
                    if (EV_BeforeAction != null)
                        try { EV_BeforeAction = null; }
                        catch { }
                    if (EV_AfterAction != null)
                        try { EV_AfterAction = null; }
                        catch { }
                    if (EV_MessageReporter != null)
                        try { EV_MessageReporter = null; }
                        catch { }
                    if (EV_ClosedReporter != null)
                        try { EV_ClosedReporter = null; }
                        catch { }
                    if (EV_ClosingReporter != null)
                        try { EV_ClosingReporter = null; }
                        catch { }
                    if (EV_LableChagedReporter != null)
                        try { EV_LableChagedReporter = null; }
                        catch { }
                }

                /// <summary>
                /// A null parent, or one that does not implement IActionsEnevtHandeler, changes
                /// nothing, and any earlier wiring stays in place. Otherwise the obsolete events
                /// are cleared and each is pointed at the matching handler method of that parent.
                /// </summary>
                public void SetEvHandelerToParent(Control parent)
                {
                    if (parent != null)
                    {
                        IActionsEnevtHandeler pc = parent as IActionsEnevtHandeler;
                        if (pc != null)
                        {
                            ClearThisEvents();
                            this.EV_AfterAction += new AfterActionHandler(pc.EV_Controls_AfterAction);
                            this.EV_BeforeAction += new BeforeActionHandler(pc.EV_Controls_BeforeAction);
                            this.EV_MessageReporter += new MessageHandler(pc.EV_Controls_MessageReporter);
                            this.EV_ClosedReporter += new ControlClosedHandler(pc.EV_Controls_Closed);
                            this.EV_ClosingReporter += new ControlClosingHandler(pc.EV_Controls_Closing);
                            this.EV_LableChagedReporter += new EventHandler(pc.EV_ONLableChaged);
                        }
                    }
                }

                public void CleareEvHandelerFromAllParents()
                {
                    // Walks the direct Parent chain up to the top, so the top-level control that
                    // SetEvHandelerToParent wired to is reached too. Handlers are removed from
                    // every ancestor that implements IActionsEnevtHandeler.
                    Control cp = this.Parent;
                    while (cp != null)
                    {
                        CleareEvHandelerFromParent(cp);
                        cp = cp.Parent;
                    }
                }

                public void CleareEvHandelerFromParent(Control parent)
                {
                    IActionsEnevtHandeler pc = parent as IActionsEnevtHandeler;
                    if (pc != null)
                    {
                        // A new delegate with the same target and method matches the one added in
                        // SetEvHandelerToParent, so removal works even though the original
                        // delegate instance is not kept. Removing a handler that was never added
                        // does nothing.
                        try { this.EV_AfterAction -= new AfterActionHandler(pc.EV_Controls_AfterAction); }
                        catch { }
                        try { this.EV_BeforeAction -= new BeforeActionHandler(pc.EV_Controls_BeforeAction); }
                        catch { }
                        try { this.EV_MessageReporter -= new MessageHandler(pc.EV_Controls_MessageReporter); }
                        catch { }
                        try { this.EV_ClosedReporter -= new ControlClosedHandler(pc.EV_Controls_Closed); }
                        catch { }
                        try { this.EV_ClosingReporter -= new ControlClosingHandler(pc.EV_Controls_Closing); }
                        catch { }
                        try { this.EV_LableChagedReporter -= new EventHandler(pc.EV_ONLableChaged); }
                        catch { }
                    }
                }

                #endregion

                #region Event's

                public void BaseControl_Load(object sender, EventArgs e)
                {
                    // Leaves the control enabled with the default cursor whenever Load fires, and
                    // brings the top-level control to the front.
                    Enabled = true;
                    Cursor = Cursors.Default;
                    if (TopLevelControl != null)
                        TopLevelControl.BringToFront();
                }

                private void pnlBase_EnabledChanged(object sender, EventArgs e)
                {
                    // Wired in the designer code; whenever the inner panel is enabled or disabled,
                    // that state is passed to the Utils.Controls helper together with this
                    // control.
                    Utils.Controls.SetBarsAndBtns(this, pnlBase.Enabled);
                }

                private void BaseControl_ParentChanged(object sender, EventArgs e)
                {
                    // The top-level control, not the direct parent, is the one wired to, so events
                    // from nested BaseControls go straight to the form level. If there is no
                    // top-level control yet, the method returns after SetEvHandelerToParent, which
                    // has done nothing.
                    Control topP = findTopParent();
                    SetEvHandelerToParent(topP);
                    if (topP == null) return;
                    SetPopUpMenuToParent(topP);
                    if (diabledBarItems != null && diabledBaseCtrlItems != null && diabledBtnsItems != null)
                    {
                        IWaitCUActionSupporter param = topP as IWaitCUActionSupporter;
                        if (param != null)
                        {
                            // The top-level control's list is created on first use, and this
                            // control is added on each parent change that gets this far, so the
                            // same control can appear more than once.
                            if (param.diabledBaseCtrlItems == null) param.diabledBaseCtrlItems = new List<BaseControl>();
                            param.diabledBaseCtrlItems.Add(this);
                        }
                    }
                }

                private void BaseControl_Disposed(object sender, EventArgs e)
                {
                    this.SetEvHandelerToParent(null);
                }

                #endregion Event's

            #endregion;

            #region Base Control Props / Define's

                #region BaseControlEventArg

                /// <summary>
                /// Passed to OnLoad by CallOnLoad, so Load handlers can tell that call from a
                /// normal Load by the argument type.
                /// </summary>
                [Serializable]
                public class BaseControlEventArg : EventArgs
                {
                    public BaseControlEventArg() { }
                }

                #endregion;

                #region ButtonItemclickHandeler

                /// <summary>
                /// Parameterless action run by the DoOn*Click helpers through Utils.Controls.
                /// </summary>
                public delegate void ButtonItemclickHandeler();

                #endregion;

            #endregion;

            #region CTRL+X

                /// <summary>
                /// Text of LabelCotrl
                /// </summary>
                public virtual string LableText
                {
                    // The setter raises the label-changed notice only when the text actually
                    // changes, so setting the same text twice raises it once.
                    get { return lableText; }
                    set
                    {
                        if (lableText == value) return;
                        lableText = value;
                        EV_ONLableChaged(this, new EventArgs());
                    }
                }
                private string lableText = "";

                /// <summary>
                /// Show Lable Text if not set text then use control name
                /// </summary>
                public override string ToString()
                {
                    // Falls back to the control Name when no label text is set, the same rule
                    // MessageCode uses on its first read.
                    if (LableText == "") return base.Name;
                    return LableText;
                }

                /// <summary>
                /// True->View Saver
                /// </summary>
                public virtual bool Close()
                {
                    // Returns false when closing was cancelled, either by CanClose or by a closing
                    // handler, and then no closed event is raised. The control itself is not
                    // disposed or removed here; that is left to closed-event handlers or the
                    // caller.
                    if (EV_SendClosing()) return false;
                    EV_SendClosed();
                    return true;
                }

                /// <returns>If true then handeled over ride and You dont need call it or not hadled so must call doAfterClick for prevent error binding null values</returns>
                public virtual bool DoAfterInitialDone()
                {
                    // Called once from the constructor; the base version returns true and does
                    // nothing else.
                    return true;
                }

                public virtual void DoAfterClick()
                {
                    try 
                    {
                        // Brings focus back to this control after a click action, unless the
                        // action disposed it. Any failure while focusing is swallowed.
                        if (this.IsDisposed) return;
                        this.Focus(); this.Select(); 
                    }
                    catch { }
                }

                /// <summary>
                /// Protected, so a subclass can reset it and let CallOnLoad run again.
                /// </summary>
                protected bool oloadCaled;
                public bool ObLoadCaledBefore { get { return oloadCaled; } }

                public bool CallOnLoad()
                {
                    // Runs the load sequence only once. The first call raises Load and returns
                    // true, and each later call returns false at once. The flag is set before
                    // OnLoad runs, so a failing load is still counted as done.
                    if (oloadCaled) return false;
                    oloadCaled = true;
                    try { this.OnLoad(new BaseControlEventArg()); }
                    catch (Exception ex) { CallSendError("BC_ONLOAD2030:" + Environment.NewLine + ex.Message + Environment.NewLine + ex.ToString()); }
                    DoDefaultSelection();
                    return oloadCaled;
                }

                public virtual void DoOnButtonItemClick(DevExpress.XtraBars.BarItem iLink, ButtonItemclickHandeler Method)
                {
                    // The Utils helper runs the method with this control and the bar item; focus
                    // then returns to this control.
                    TELVEVIO.UI.Utils.Controls.DoOnButtonItemClick(this, iLink, Method);
                    DoAfterClick();
                }

                public virtual void DoOnButtonControlClick(Control EnableControl, ButtonItemclickHandeler Method)
                {
                    TELVEVIO.UI.Utils.Controls.DoOnButtonControlClick(this, EnableControl, Method);
                    DoAfterClick();
                }

                public virtual void DoOnControlClick(object anyTypeOfContrlHasEnableProperty, ButtonItemclickHandeler Method)
                {
                    TELVEVIO.UI.Utils.Controls.DoOnControlClick(this, anyTypeOfContrlHasEnableProperty, Method);
                    DoAfterClick();
                }

                public Point GetRealScreanLocation()
                {
                    // Adds the Location of this control and of every parent. For example, a
                    // control at (10, 20) inside a panel at (5, 5) on a form at (100, 200) gives
                    // (115, 225).
                    int x = Location.X;
                    int y = Location.Y;
                    for (Control p = Parent; p != null; p = p.Parent)
                    {
                        x += p.Location.X;
                        y += p.Location.Y;
                    }
                    return new Point(x, y);
                }

                public void PrintDevIprintableControl(DevExpress.XtraPrinting.IPrintable printable, bool fitWith, bool Landscape)
                {
                    // Printed with this control's LookAndFeel, so print dialogs match its skin.
                    PrintGrdControl.Print(LookAndFeel, printable, fitWith, Landscape);
                }

                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception</returns>
                public string ExcelOuput<T>(GridView grv)
                {
                    return ExcelOuput<T>(grv, false);
                }

                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception</returns>
                public string ExcelOuput<T>(GridView grv, bool openFile)
                {
                    return ExcelOuput<T>(grv, openFile, null);
                }
                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc As CollectionOfT&lt;T&gt;]</typeparam>
                /// <param name="grv">WhichIWantExport</param>
                /// <param name="openFile">IfIwantOpenTheFile</param>
                /// <param name="template">MyTemplateFormat(have to copy it to clipboard)</param>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception</returns>
                public string ExcelOuput<T>(GridView grv, bool openFile, byte[] template)
                {
                    return ExcelOuput<T>(grv, openFile, template, "");
                }
                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <param name="grv">WhichIWantExport</param>
                /// <param name="openFile">IfIwantOpenTheFile</param>
                /// <param name="template">MyTemplateFormat(have to copy it to clipboard)</param>
                /// <param name="title">Title if Demanded</param>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception</returns>
                public string ExcelOuput<T>(GridView grv, bool openFile, byte[] template, string title)
                {
                    return ExcelOuput<T>(grv, openFile, template, title, 1);
                }
                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <param name="grv">WhichIWantExport</param>
                /// <param name="openFile">IfIwantOpenTheFile</param>
                /// <param name="template">MyTemplateFormat(have to copy it to clipboard)</param>
                /// <param name="title">Title If Demanded</param>
                /// <param name="startLine">StartVritinLine(Cell(0,startLine))</param>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception</returns>
                public string ExcelOuput<T>(GridView grv, bool openFile, byte[] template, string title, int startLine)
                {
                    return ExcelOuput<T>(grv, openFile, template, title, startLine, false);
                }
                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <param name="grv">WhichIWantExport</param>
                /// <param name="openFile">IfIwantOpenTheFile</param>
                /// <param name="template">MyTemplateFormat(have to copy it to clipboard)</param>
                /// <param name="title">Title If Demanded</param>
                /// <param name="startLine">StartVritinLine(Cell(0,startLine))</param>
                /// <param name="justSelectedRows">Just wrtie SeltedRows</param>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception</returns>
                public string ExcelOuput<T>(GridView grv, bool openFile, byte[] template, string title, int startLine, bool justSelectedRows)
                {
                    string r = string.Empty;
                    try
                    {
                        // StartWaitForm and StopWaitForm are handed to the export as callbacks, so
                        // the overlay can run only during the export itself. An empty result means
                        // nothing was saved, and then the user is not asked whether to open the
                        // file.
                        r = TELVEVIO.UI.Utils.XtraGrid.ExcelOutput<T>(this.TopLevelControl, grv, StartWaitForm, StopWaitForm, template, title, startLine, justSelectedRows);
                        if (openFile && !string.IsNullOrEmpty(r) && CallQuesstion("آيا مي‌خواهيد فايل ذخيره شده، باز شود؟"))
                            System.Diagnostics.Process.Start(r);

                    }
                    catch (Exception ex) { CallSendError(ex); }
                    return r;
                }
                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <param name="grv">WhichIWantExport</param>
                /// <param name="btnOrControl">The Control Were Sleceted by Used For Export</param>
                /// <param name="openFile">IfIwantOpenTheFile</param>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception or contron not actived</returns>
                public string ExcelOuput<T>(GridView grv, Control btnOrControl, bool openFile)
                {
                    return ExcelOuput<T>(grv, btnOrControl, openFile, null);
                }
                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <param name="grv">WhichIWantExport</param>
                /// <param name="btnOrControl">The Control Were Sleceted by Used For Export</param>
                /// <param name="openFile">IfIwantOpenTheFile</param>
                /// <param name="template">MyTemplateFormat(have to copy it to clipboard)</param>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception or contron not actived</returns>
                public string ExcelOuput<T>(GridView grv, Control btnOrControl, bool openFile, byte[] template)
                {
                    string r = string.Empty;
                    // A disabled button means an export is already running or not allowed, so an
                    // empty string is returned without exporting. The button is disabled during
                    // the export to stop it being started twice. The inner ExcelOuput catches its
                    // own errors, so the button is enabled again afterwards.
                    if (!btnOrControl.Enabled) return r;
                    btnOrControl.Enabled = false;
                    r = ExcelOuput<T>(grv, openFile, template);
                    btnOrControl.Enabled = true;
                    return r;
                }

                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <param name="grv">WhichIWantExport</param>
                /// <param name="iLink">The BarButtonItem Were Sleceted by Used For Export</param>
                /// <param name="openFile">IfIwantOpenTheFile</param>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception or contron not actived</returns>
                public string ExcelOuput<T>(GridView grv, DevExpress.XtraBars.BarItem iLink, bool openFile)
                {
                    return ExcelOuput<T>(grv, iLink, openFile, null);
                }
                /// <summary>
                /// Export GrdView To excel files and return full file name
                /// </summary>
                /// <typeparam name="T">Class or Struct That CollectionOf It Received As [GridView.GridControl.DataSourc as CollectionOfT&lt;T&gt;]</typeparam>
                /// <param name="grv">WhichIWantExport</param>
                /// <param name="iLink">The BarButtonItem Were Sleceted by Used For Export</param>
                /// <param name="openFile">IfIwantOpenTheFile</param>
                /// <param name="template">MyTemplateFormat(have to copy it to clipboard)</param>
                /// <returns>Full File Name(MyDocumentNameWhichIantSave) <Br /> Emty string If Cancel button Clicked or throw exception or contron not actived</returns>
                public string ExcelOuput<T>(GridView grv, DevExpress.XtraBars.BarItem iLink, bool openFile, byte[] template)
                {
                    string r = string.Empty;
                    // Same guard as the control overload, applied to a bar item. Any failure here
                    // or in the export is reported as an error, and the path found so far is still
                    // returned.
                    if (!iLink.Enabled) return r;
                    iLink.Enabled = false;
                    r = ExcelOuput<T>(grv, openFile, template);
                    iLink.Enabled = true;
                    return r;
                }

                public static string FilterMessage(string str)
                {
                    // Removes the SqlException type prefix that shows up in exception text. A
                    // timeout, matched case-insensitively, then gets a fixed Persian notice above
                    // the remaining text, with two line breaks between them. A null string throws.
                    str = str.Replace("System.Data.SqlClient.SqlException:", "");
                    if (str.IndexOf("Timeout expired", StringComparison.CurrentCultureIgnoreCase) > -1)
                        return string.Format("متاسفانه در بازه زماني مورد انتظار، پاسخ مناسبي از سمت سرور دريافت نشد.{0} لطفا مدتي صبر کنيد و پس از آن، در صورت نياز مجدد تلاش کنيد.{0}{0}{1}", Environment.NewLine, str);
                    return str;
                }

            #endregion;

    }

}

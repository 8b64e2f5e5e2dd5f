using System;
using System.Collections.Generic;
using TELVEVIO.UI.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
namespace TELVEVIO.UI
{
    public interface IActionsEnevtHandeler
    {
        /// <summary>
        /// Implementers raise these events to report form actions, user messages and close requests
        /// to their host.
        /// </summary>
        event BeforeActionHandler EV_BeforeAction;
        event AfterActionHandler EV_AfterAction;
        event MessageHandler EV_MessageReporter;
        event ControlClosingHandler EV_ClosingReporter;
        event ControlClosedHandler EV_ClosedReporter;
        event EventHandler EV_LableChagedReporter;
        /// <summary>
        /// This returns true when the action should go ahead, that is, when no BeforeAction handler
        /// set cancel.
        /// </summary>
        bool EV_SendBeforeAction(object sender, ActionType action);
        void EV_SendAfterAction(object sender, ActionType action);
        DialogResult EV_SendMessage(object sender, string message, MessageType messageType);
        /// <summary>
        /// This returns true when closing may go ahead, that is, when no ClosingHandler set cancel.
        /// </summary>
        bool EV_SendClosing();
        void EV_SendClosed();
        void EV_Controls_AfterAction(Control control, object sender, ActionType action);
        /// <summary>
        /// This forwards a child control's before-action event. Setting cancel stops the action.
        /// </summary>
        void EV_Controls_BeforeAction(Control control, object sender, ActionType action, ref bool cancel);

        /// <summary>
        /// This forwards a child control's message. The user's answer is returned through
        /// messageResult.
        /// </summary>
        void EV_Controls_MessageReporter(Control control, object sender, string message, MessageType messageType, ref DialogResult messageResult);
        void EV_Controls_Closing(Control control, ref bool cancel);
        void EV_Controls_Closed(Control control);
        void EV_ONLableChaged(object sender, EventArgs e);
        /// <summary>
        /// These members manage the busy state: a wait cursor with disabled items (WaitCu), or an
        /// overlay wait form.
        /// </summary>
        TELVEVIO.UI.Forms.WaitOverForm WaitForm();

        bool CallCanDelete(string objectToDelet);
        void CallObjectDeleted();
        void CallObjectSaved();
        void CallSendError(string message);
        bool CallQuesstion(string Quess);
        void CallSendMessage(string message);
        void CallSendErrorAndSaveIt(Exception ex);
        void StartWaitCu();
        void StartWaitForm();
        void StopWaitCu();
        void StopWaitForm();
    }

    /// <summary>
    /// This holds the state kept while a control is in the wait state. The disabled lists record
    /// which items were switched off so that only those are turned back on afterwards.
    /// </summary>
    public interface IWaitCUActionSupporter
    {
        BarManager controlBar { get; set; }
        bool searchBar { get; set; }
        List<BarItem> diabledBarItems { get; set; }
        List<SimpleButton> diabledBtnsItems { get; set; }
        List<TELVEVIO.UI.Controls.BaseControl> diabledBaseCtrlItems { get; set; }

        List<BarItem> allBarItems { get; set; }
        List<SimpleButton> allBtnsItems { get; set; }
        List<TELVEVIO.UI.Controls.BaseControl> allBaseCtrlItems { get; set; }

        Control GetThis();
        bool pnlFormEnableBeforStart { get; set; }


        /// <summary>
        /// Cursors and the application's wait-cursor flag are saved before the wait begins so they
        /// can be restored when it ends.
        /// </summary>
        List<Cursor> _LastCursors { get; set; }
        bool ApplicationUseWaitCursorBefore { get; set; }
        List<Cursor> _LastFormCursors { get; set; }

        /// <summary>
        /// This stores the focused control so focus can be returned after the wait ends.
        /// </summary>
        Control firstControlSelected { get; set; }

        bool IsSimpleControl { get; set; }
    }

    /// <summary>
    /// This is stored as a byte, so it holds at most 256 members.
    /// </summary>
    public enum ActionType : byte
    {
        /// <summary>
        /// گزینه بستن فرم پست داده است
        /// </summary>
        CloseClick,
        /// <summary>
        /// گزینه خوب فرم پست داده است
        /// </summary>
        OKClick,
        /// <summary>
        /// گزینه لغو فرم پست داده است 
        /// </summary>
        CancelClick,
        /// <summary>
        /// دبل رکورد کلیک در فرما ثبت شده است
        /// </summary>
        DoubleClick,
        /// <summary>
        /// sender درخواست برای ایجاد صفحه شلوغ برای عمل خاص را دارد برای مثال در زمان ذخیره 
        /// یا حذف رکورد
        /// </summary>
        WaitFormNead,
        /// <summary>
        /// sender loads an item by its id (a selector given SelectedId)
        /// </summary>
        Load,
        /// <summary>
        /// sender looks up a code/name item (a selector given SelectedId)
        /// </summary>
        NameCodeSelectet,
        /// <summary>
        /// sender's user picked the focused item (a list screen's select button)
        /// </summary>
        Select,
        /// <summary>
        /// sender passes on an action of a control it holds
        /// </summary>
        Control,
    }
    public enum MessageType :int
    {
        /// <summary>
        /// The explicit values fix each member's number, so reordering the members does not change
        /// stored or compared values.
        /// </summary>
        Message = 0, Question =1, Error = 2, Alert = 3,
        /// <summary>
        /// The other names the UI parts send: each is shown as the kind it names.
        /// </summary>
        None = Message, Critical = Error, ERROR = Error, Quaestion = Question, YesNo = Question
    }

    /// <summary>
    /// نوع پیامی را که کنترل برای کاربر می فرستد را تعیین می کند
    /// control:
    /// کنترل تولیدکننده رخداد
    /// sender:
    /// فرم عمل کننده رخداد
    /// MessageType:
    /// Message:
    /// پیامی که تنها قرار است به کاربر نمایش داده شود
    /// Question:
    /// پیامی سوال که قرار است پاسخی منفی یا مثبت از سوی کارمند ارائه شود
    /// Error:
    /// پیامی خطا که باید حتی به کاربر نمایش یابد
    /// Alert:
    /// پیامی اخطار که باید فقط قبل از ارائه عملی مشابه برای کاربر ارائه شود
    /// messageResult:
    /// نتیجه پاسخ کارمند به پیام نمایش داده شده
    /// </summary>
    public delegate void MessageHandler(Control control, object sender, string message, MessageType messageType, ref DialogResult messageResult);
    /// <summary>
    /// آیا برنامه برای عمل خاصی آماده است یا خیر
    /// sender:
    /// فرم عمل کننده رخداد
    ///   action:
    /// عملی که قرار است به وسیله فرم اجرا شود
    /// </summary>
    public delegate void BeforeActionHandler(Control control, object sender, ActionType action, ref bool cancel);
    /// <summary>
    /// بعد از انجام عمل اعلام شود
    ///   action:
    /// عملی که قرار است به وسیله فرم اجرا شود
    /// </summary>
    public delegate void AfterActionHandler(Control control, object sender, ActionType action);

    /// <summary>
    /// برای اعلام خروج از فرم
    /// </summary>
    public delegate void ControlClosingHandler(Control control, ref bool cancel);
    /// <summary>
    /// بعد از فرم خارج شدن  ایجاد می شود
    /// </summary>
    public delegate void ControlClosedHandler(Control control);
}

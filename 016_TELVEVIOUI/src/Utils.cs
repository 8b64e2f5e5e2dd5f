/*
 * Groups static WinForms and DevExpress helpers for a right-to-left UI as nested classes of one
 * partial Utils class. The message reporter picks a Persian message from SQL error text before
 * showing it, and the tree helpers search nodes depth-first by their Tag. Controls runs a click
 * handler inside a nested wait state; that state disables bar items, buttons and child
 * BaseControls, then re-enables only the ones it disabled. FRTPro saves and restores per-user
 * layouts, form bounds and values as files named from the form, the kind of data and an extra
 * text, and it deletes a file that fails to load. XtraGrid exports grid rows to Excel in two
 * phases: it collects display text in batches, then writes it under an optional title and a header
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.DATA.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls;
using DevExpress.XtraBars;
using System.Drawing;
using TELVEVIO.IO.Helper;
using TELVEVIO.UI.Forms;
using TELVEVIO.DATA;
using DevExpress;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;
using DevExpress.XtraLayout;
using TELVEVIO.UI.Interfaces;
using DevExpress.XtraPrinting;
using Application = System.Windows.Forms.Application;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
namespace TELVEVIO.UI
{
    public static partial class Utils
    {
        #region Fileds
        /// <summary>
        /// Marked ThreadStatic, so each thread has its own copy of this field, starting as null.
        /// Dummy creates the object on the first read in a thread, and later reads in that thread
        /// return the same instance.
        /// </summary>
        [ThreadStatic()]
        private static DevExpress.Utils.AppearanceObject dummy = null;
        public static DevExpress.Utils.AppearanceObject Dummy
        {
            get
            {
                if (dummy == null)
                    dummy = new DevExpress.Utils.AppearanceObject();
                return dummy;
            }
        }
        #endregion
    }
    public static partial class Utils
    {
        #region PUB
        public static class PUB
        {
            /// <summary>
            /// دستور قالب بندی اعداد ردیف پایینی جدول
            /// </summary>
            public const string GrdTotalFormat = " {0:n0}";
            /// <summary>
            /// دستور قالب بندی اعداد ردیف پایینی جدول
            /// (همراه با ریال)
            /// </summary>
            public const string GrdTotalFormatPlusRLS = "ريال\u200C   {0:n0}  \u200C";

            /// <summary>
            /// برای گیرنده پیام
            /// </summary>

            public static void EV_MessageReporter(System.Windows.Forms.Control control, object sender, string message, MessageType messageType, ref DialogResult messageResult)
            {
                // Only the SqlException type prefix is shortened to "DB:" plus a line break. The
                // rest of the text is kept as it is, and that full text is what the Message, Alert
                // and Error cases show.
                message = message.Replace("System.Data.SqlClient.SqlException:", "DB:" + Environment.NewLine);

                string FaMessage = "";
                // The checks run in order and the first matching substring wins. A delete that
                // conflicts with a constraint therefore gets the second text, even if its message
                // also names a FOREIGN KEY constraint. When nothing matches, FaMessage keeps its
                // initial value, and that value is what Error and Question pass on.
                if (message.Contains("duplicate key"))
                    FaMessage = "اطلاعات وارد شده تكراري است";
                else if (message.Contains("DELETE statement conflicted with the"))
                    FaMessage = "از اطلاعات مورد نظر استفاده شده و قابل پاك كردن نيست";
                else if (message.Contains("statement conflicted with the FOREIGN KEY constraint"))
                    FaMessage = "اطلاعات وارد شده صحيح نيست";

                // نتیجه پاسوخ را حاتی تائید در نظر میگیریم
                messageResult = DialogResult.OK;
                // اقدام به پیفام رسانی میکنیم
                switch (messageType)
                {
                    // Only the Question case replaces the preset OK result. Message, Alert and
                    // Error leave OK in messageResult whatever the user does. Any other
                    // MessageType shows nothing and also returns OK.
                    case MessageType.Message:
                        PersianMB.ShowMessage(control, message);
                        break;
                    case MessageType.Alert:
                        // Alert differs from Message only in the extra true argument passed to
                        // PersianMB.ShowMessage.
                        PersianMB.ShowMessage(control, message, true);
                        break;
                    case MessageType.Error:
                        // Error passes the chosen Persian text first and the full message text
                        // second.
                        PersianMB.ShowErrorMessage(control, FaMessage, message);
                        break;
                    case MessageType.Question:
                        messageResult = PersianMB.ShowYesQuestionMessage(control, message, FaMessage);
                        break;
                    default:
                        break;
                }

            }
            /// <summary>
            /// پیدا کردن بر اساس تگ سیمپل باتن
            /// </summary>
            public static DevExpress.XtraEditors.Controls.EditorButton GetByTag(DevExpress.XtraEditors.Controls.EditorButtonCollection btns, string tag)
            {
                // Linear scan in collection order that returns the first button whose
                // Tag.ToString() equals tag under the ordinal, case-sensitive string ==. Buttons
                // with a null Tag are skipped. Null is returned when nothing matches, including
                // for an empty collection.
                foreach (DevExpress.XtraEditors.Controls.EditorButton item in btns)
                {
                    if (item.Tag != null && item.Tag.ToString() == tag)
                        return item;
                }
                return null;
            }

        }
        #endregion
    }
    public static partial class Utils
    {
        #region KeyBoarControl
        public static class KeyBoarControl
        {
            //
            // Summary:
            //     The specific version of a input language.
            public enum WhichKeyboardLayout
            {
                Farsi = 0,
                US = 1
            }

            /// <summary>
            /// Matches installed input languages by layout name, compared in upper case, and
            /// activates the first match. Any exception from the lookup or from the switch ends in
            /// false instead of propagating.
            /// </summary>
            public static bool SetActiveKeyboard(WhichKeyboardLayout whichKeyboard)
            {
                try
                {
                    bool found = false;
                    int index = 0;
                    InputLanguageCollection MyInstalledLanguages = InputLanguage.InstalledInputLanguages;
                    // layoutName is the enum name in upper case, "FARSI" or "US". For the Farsi
                    // value, the Farsi variable adds "PERSIAN" as a second accepted name; for US
                    // it just repeats layoutName. The third test compares the first two letters
                    // ("FA" or "US") with the whole layout name.
                    string layoutName = whichKeyboard.ToString().ToUpper();
                    string Farsi = layoutName;
                    if (layoutName == "FARSI") Farsi = "PERSIAN";
                    foreach (InputLanguage lang in MyInstalledLanguages)
                    {
                        // Worked case: the installed layouts are "US" then "Persian", and Farsi is
                        // requested. The first entry matches none of FARSI, PERSIAN or FA, so
                        // index becomes 1. The second entry upper-cases to PERSIAN and matches, so
                        // the loop breaks with index 1, which then selects the language to
                        // activate.
                        if (layoutName == lang.LayoutName.ToUpper()
                            || Farsi == lang.LayoutName.ToUpper()
                            || layoutName.Substring(0, 2) == lang.LayoutName.ToUpper())
                        {
                            found = true;
                            break;
                        }
                        index++;
                    }
                    if (found == false)
                        return false;

                    // index is a position in the same InstalledInputLanguages collection that was
                    // just enumerated, so the lookup relies on that collection keeping its order
                    // between the two reads.
                    InputLanguage.CurrentInputLanguage = InputLanguage.InstalledInputLanguages[index];
                    return true;
                }
                catch
                {
                }
                return false;
            }
            public static WhichKeyboardLayout GetCurrent()
            {
                try
                {
                    string layoutName = InputLanguage.CurrentInputLanguage.LayoutName.ToUpper();
                    // Only the layout names US and EN, after upper-casing, count as US. Every
                    // other layout name, and any exception, yields Farsi, so the method never
                    // reports anything else.
                    if (layoutName == "US" || layoutName == "EN")
                        return WhichKeyboardLayout.US;
                }
                catch
                {
                }
                return WhichKeyboardLayout.Farsi;
            }

        }
        #endregion
    }
    public static partial class Utils
    {
        #region TRV
        public static class TRV
        {
            /// <summary>
            /// Selects which ITrvBrowsabale member MyNodeDataIsData compares: Id as an int, Name
            /// and Code as strings.
            /// </summary>
            public enum TrvBrowsabaleSearchField
            {
                Id = 0,
                Name = 1,
                Code = 2,
            }
            //
            //Summary:
            //     Keydown event handeler for trv.
            //Parameters:
            //  sender:
            //            refered to TreeList
            //
            //   e:
            //     KeyEventArgs.
            public static void trv_KeyDown(object sender, KeyEventArgs e)
            {
                // Right expands a collapsed node that has children; otherwise it moves focus to
                // the next visible node. Left collapses an expanded node together with all its
                // descendants; otherwise it moves to the previous visible node. Other keys, or no
                // focused node, do nothing, and any exception is swallowed. e.Handled is never
                // set, so the TreeList's own handling of the key is not suppressed here.
                try
                {
                    TreeList trv = sender as TreeList;
                    if (trv != null && trv.FocusedNode != null)
                    {
                        if (e.KeyCode == Keys.Right)
                        {
                            // Expanding goes through CloseOrExpandNodeAndChilds with true, which
                            // opens only this node. After a Left press has closed a subtree, its
                            // children therefore reappear collapsed.
                            if (!trv.FocusedNode.Expanded && trv.FocusedNode.HasChildren)
                                CloseOrExpandNodeAndChilds(trv.FocusedNode, true);
                            else
                                trv.MoveNextVisible();
                        }
                        else
                            if (e.KeyCode == Keys.Left)
                            {
                                if (trv.FocusedNode.Expanded)
                                {
                                    CloseOrExpandNodeAndChilds(trv.FocusedNode, false);
                                }
                                else
                                    trv.MovePrevVisible();
                            }
                    }
                }
                catch
                { }
            }
            public static void CloseOrExpandNodeAndChilds(TreeListNode tn, bool expand)
            {
                try
                {
                    if (tn == null)
                        return;
                    // Collapsing recurses into every descendant before closing the node itself, so
                    // a later expand shows the children closed. Expanding does not recurse: only
                    // tn is opened. A null node is ignored and exceptions are swallowed.
                    if (!expand)
                    {
                        foreach (TreeListNode item in tn.Nodes)
                        {
                            CloseOrExpandNodeAndChilds(item, expand);
                        }
                    }

                    tn.Expanded = expand;
                }
                catch
                {
                }
            }
            /// <summary>
            /// Depth-first, pre-order search over tnColect that returns the first node whose Tag
            /// matches data. A node is checked before its children, and its children before the
            /// next sibling. The comparison is chosen from the exact runtime type of data: a string
            /// compares Tag.ToString(), an int compares Convert.ToInt32 of both sides, and anything
            /// else compares GetHashCode values. In that last case two different objects with equal
            /// hash codes also match. Null data gives null.
            /// </summary>
            public static TreeListNode FindNode(TreeListNodes tnColect, object data, bool searchChilds)
            {
                if (data == null)
                    return null;
                TreeListNode Res = null;
                #region fill res
                try
                {

                    // GetType() equality is used, so a boxed long or short, for example, is not
                    // treated as an int and falls to the hash-code branch.
                    if (data.GetType() == typeof(string))
                    {
                        #region String
                        foreach (TreeListNode tn in tnColect)
                        {
                            if (tn.Tag != null && tn.Tag.ToString() == data.ToString())
                                Res = tn;
                            if (Res != null)
                                break;
                            if (searchChilds && tn.Nodes.Count > 0)
                            {
                                // Res is overwritten by each recursive call. After a child search
                                // that found nothing it is null again, and the loop moves on to
                                // the next sibling.
                                Res = FindNode(tn.Nodes, data, true);
                                if (Res != null)
                                    break;
                            }
                        }
                        #endregion
                    }
                    else if (data.GetType() == typeof(int))
                    {
                        #region Int
                        foreach (TreeListNode tn in tnColect)
                        {
                            // Convert.ToInt32 on a Tag that cannot be converted throws. The catch
                            // below then ends the search at this level and returns null, even if a
                            // later sibling would match. When this happens inside a recursive
                            // call, the parent level simply continues with its next node.
                            if (tn.Tag != null && Convert.ToInt32(tn.Tag) == Convert.ToInt32(data))
                                Res = tn;
                            if (Res != null)
                                break;
                            if (searchChilds && tn.Nodes.Count > 0)
                            {
                                Res = FindNode(tn.Nodes, data, true);
                                if (Res != null)
                                    break;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region Obj
                        foreach (TreeListNode tn in tnColect)
                        {
                            if (tn.Tag != null && tn.Tag.GetHashCode() == data.GetHashCode())
                                Res = tn;
                            if (Res != null)
                                break;
                            if (searchChilds && tn.Nodes.Count > 0)
                            {
                                Res = FindNode(tn.Nodes, data, true);
                                if (Res != null)
                                    break;
                            }
                        }
                        #endregion
                    }
                }
                catch
                { }
                #endregion
                return Res;
            }
            /// <summary>
            /// Convenience overload that always searches descendants too.
            /// </summary>
            public static TreeListNode FindNode(TreeListNodes tnColect, object data)
            {
                return FindNode(tnColect, data, true);
            }
            /// <summary>
            /// Compares only the Id of each Tag viewed as ITrvBrowsabale&lt;T&gt;. A Tag that is
            /// not that interface makes the as-cast null and the Id read throw, and the catch turns
            /// this into a null result for the current level. The recursive call binds to this same
            /// generic overload, because ITrvBrowsabale&lt;T&gt; is a better match for data than
            /// object.
            /// </summary>
            public static TreeListNode FindNode<T>(TreeListNodes tnColect, ITrvBrowsabale<T> data, bool searchChilds)
            {
                if (data == null)
                    return null;
                TreeListNode Res = null;
                #region fill res
                try
                {
                    foreach (TreeListNode tn in tnColect)
                    {
                        if (tn.Tag != null && (tn.Tag as ITrvBrowsabale<T>).Id == data.Id)
                            Res = tn;
                        if (Res != null)
                            break;
                        if (searchChilds && tn.Nodes.Count > 0)
                        {
                            Res = FindNode(tn.Nodes, data, true);
                            if (Res != null)
                                break;
                        }
                    }
                }
                catch
                { }
                #endregion
                return Res;
            }

            /// <summary>
            /// فقط در صورتی پیدا میکند که اطلاعات سر نود تگ فیلد گروه تشخیتگر بکدام باشد
            /// </summary>
            public static TreeListNode FindNode<T>(TreeListNodes tnColect, object data, TrvBrowsabaleSearchField searchType, bool searchChilds)
            {
                // Same traversal as the other FindNode overloads, but the match test is delegated
                // to MyNodeDataIsData with searchType. Nodes with a null Tag are never compared,
                // only descended into. T cannot be inferred from the arguments, so callers must
                // give it explicitly.
                if (data == null)
                    return null;
                TreeListNode Res = null;
                #region fill res
                try
                {
                    foreach (TreeListNode tn in tnColect)
                    {
                        if (tn.Tag != null)
                        {
                            if (MyNodeDataIsData<T>(tn, data, searchType))
                                Res = tn;
                        }
                        if (Res != null)
                            break;
                        if (searchChilds && tn.Nodes.Count > 0)
                        {
                            Res = FindNode<T>(tn.Nodes, data, searchType, true);
                            if (Res != null)
                                break;
                        }
                    }
                }
                catch
                { }
                #endregion
                return Res;
            }
            /// <summary>
            /// Returns true only when the Tag, viewed as ITrvBrowsabale&lt;T&gt;, has the searched
            /// field equal to data. data must already have the field's type: a string for Code and
            /// Name, a boxed int for Id. Searching Id with the string "5", for example, makes the
            /// (int) unboxing throw, and the catch turns that into false. A Tag of another type and
            /// an unlisted searchType also give false.
            /// </summary>
            private static bool MyNodeDataIsData<T>(TreeListNode tn, object data, TrvBrowsabaleSearchField searchType)
            {
                try
                {
                    switch (searchType)
                    {
                        case TrvBrowsabaleSearchField.Code:
                            return (tn.Tag as ITrvBrowsabale<T>).Code == (string)data;
                        case TrvBrowsabaleSearchField.Name:
                            return (tn.Tag as ITrvBrowsabale<T>).Name == (string)data;
                        case TrvBrowsabaleSearchField.Id:
                            return (tn.Tag as ITrvBrowsabale<T>).Id == (int)data;
                        default:
                            break;
                    }
                }
                catch
                { }
                return false;
            }


            /// <summary>
            /// برای تری ویو
            /// این یکی اصلی نیست و گیج حافظه دارد
            /// </summary>
            public static TreeNode FindNode(TreeView trv, TreeNodeCollection tnColect, IBaseObject data, bool searchChilds)
            {
                // Works on a WinForms TreeView rather than a TreeList and matches by
                // IBaseObject.Id. A null tree, null data or a null collection gives null.
                if (trv == null || data == null || tnColect == null)
                    return null;
                IBaseObject tagData = null;
                // Shortcut: if the selected node already holds an object with the same Id, it is
                // returned without walking the tree. The recursive calls pass the same trv, so
                // this check runs again at every level, against whichever node the walk selected
                // last.
                if (trv.SelectedNode != null)
                {
                    tagData = trv.SelectedNode.Tag as IBaseObject;
                    if (tagData != null && tagData.Id == data.Id)
                        return trv.SelectedNode;
                }

                TreeNode Res = null;

                #region fill res
                try
                {
                    foreach (TreeNode tn in tnColect)
                    {
                        tagData = tn.Tag as IBaseObject;
                        if (tagData != null && tagData.Id == data.Id)
                        {
                            Res = tn;
                            break;
                        }
                        // With searchChilds the walk has visible side effects. Each visited node
                        // becomes trv.SelectedNode, and a collapsed node is expanded before its
                        // child count is read, so the TreeView raises its expand events for that
                        // node. A node is collapsed again only when the search below it found
                        // nothing. After a hit the loop breaks first, so the path down to the
                        // found node stays expanded, and SelectedNode is left on the last node
                        // whose children were searched, not on the result.
                        if (searchChilds)
                        {
                            trv.SelectedNode = tn;
                            bool nodeIsExpanded = tn.IsExpanded;
                            if (!nodeIsExpanded)
                                tn.Expand();

                            if (tn.Nodes.Count > 0)
                            {
                                Res = FindNode(trv, tn.Nodes, data, true);
                                if (Res != null)
                                    break;
                            }
                            if (!nodeIsExpanded)
                                tn.Collapse();
                        }
                    }
                }
                catch
                { }
                #endregion
                return Res;
            }
        }
        #endregion
    }
    public static partial class Utils
    {
        #region Controls
        public static class Controls
        {
            /// <summary>
            /// پیدا کردن کنترلی که دارای فوکس است
            /// </summary>
            public static Control FindSelectedIn(Control what)
            {
                // Depth-first search for the focused control under what. ContainsFocus prunes
                // branches that cannot hold focus, and the method returns null at once when focus
                // lies elsewhere. what itself is returned when it is the focused control. Within a
                // branch, the first focused descendant in Controls order wins.
                if (!what.ContainsFocus)
                    return null;
                if (what.Focused)
                    return what;
                foreach (Control inControl in what.Controls)
                {
                    if (inControl.Focused)
                        return inControl;
                    else
                    {
                        var finded = FindSelectedIn(inControl);
                        if (finded != null) return finded;
                    }
                }
                return null;
            }
            /// <summary>
            /// Flattens the whole subtree in pre-order: each child is added, then its own
            /// descendants, before the next sibling. The control passed in is not included, and a
            /// control without children gives an empty list.
            /// </summary>
            public static List<Control> GetChiledControlsOf(Control control)
            {
                List<Control> Res = new List<Control>();
                foreach (Control item in control.Controls)
                {
                    Res.Add(item);
                    if (item.Controls.Count > 0)
                        Res.AddRange(GetChiledControlsOf(item));
                }
                return Res;
            }
            /// <summary>
            /// برمیگرداند موقعیت یک کنترل را نسبت به فرم مادر
            /// </summary>
            public static Point GetRealLocation(Control con)
            {
                // Adds up the Location of the control and of every parent up to the top. Each
                // Location is relative to its parent, and a top-level form's Location is its
                // screen position. The sum therefore includes the form's position but no border or
                // title-bar offset. Example: a button at (10,20) in a panel at (5,5) on a form at
                // (100,200) gives (115,225).
                Point Res = new Point(0, 0);
                while (con != null)
                {
                    Res = new Point(Res.X + con.Location.X, Res.Y + con.Location.Y);
                    con = con.Parent;
                }
                return Res;
            }
            /// <summary>
            /// برمیگرداند موقعیت کنترلی که باید به ازای یک کنترل بعد از آن ظاهر شود را 
            /// </summary>
            /// <param name="con">کنترل سیلنده را بدهید</param>
            /// <param name="popUpSize">سایز کنترلی که باید بازش کنید</param>
            public static Point GetPopUpLocation(Control con, Size popUpSize)
            {
                Size senderSize = con.Size;
                Point realPosition = GetRealLocation(con);

                // When the widths are equal, the popup starts at the control's left edge, directly
                // below it. Otherwise it is centered horizontally under the control using integer
                // division, and X is clamped to 0 on the left only. Example with control X 115 and
                // width 100: a 60-wide popup gets 115 + 20 = 135, and a 200-wide one gets 115 - 50
                // = 65. At control X 20, a 300-wide popup would get -80 and is clamped to 0.
                if (senderSize.Width == popUpSize.Width)
                    return new Point(realPosition.X, realPosition.Y + senderSize.Height);

                int XX = realPosition.X + ((senderSize.Width - popUpSize.Width) / 2);
                if (XX < 0) XX = 0;
                return new Point(XX, realPosition.Y + senderSize.Height);
            }
            public static Point GetPopUpLocation(Point realPosition, Size senderSize, Control forDetectScreen, Size popUpSize)
            {
                Point Res = new Point(0, 0); ;

                // Variant for callers that already know the control's position and size.
                // realPosition is offset by forDetectScreen.Location, then the same equal-width
                // and centering rules apply, with the same clamp of X at 0.
                Res.X = Res.X + realPosition.X + forDetectScreen.Location.X;
                Res.Y = Res.Y + realPosition.Y + forDetectScreen.Location.Y;
                if (senderSize.Width == popUpSize.Width)
                    return new Point(Res.X, Res.Y + senderSize.Height);
                int XX = Res.X + ((senderSize.Width - popUpSize.Width) / 2);
                if (XX < 0) XX = 0;
                return new Point(XX,
                    Res.Y + senderSize.Height);
            }
            /// <summary>
            /// Mirrors a horizontal alignment for right-to-left text: Near becomes Far and Far
            /// becomes Near, while Center is returned unchanged.
            /// </summary>
            public static System.Drawing.StringAlignment ReverseFormat(System.Drawing.StringAlignment s)
            {
                if (s == StringAlignment.Far)
                    return StringAlignment.Near;
                else if (s == StringAlignment.Near)
                    return StringAlignment.Far;
                else return s;

            }
            /// <summary>
            /// Sets the right-to-left flag on the given StringFormat and mirrors its alignment in
            /// place. The flag is OR-ed in, so a second call leaves it set but mirrors the
            /// alignment back to its original value.
            /// </summary>
            public static void SetStringFormatToRTL(System.Drawing.StringFormat s)
            {
                s.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                s.Alignment = Utils.Controls.ReverseFormat(s.Alignment);

            }
            /// <summary>
            /// Looks only at the direct children of the form or control for a BarDockControl, and
            /// stores the first one's Manager in controlBar. When none is found, controlBar is
            /// returned unchanged, so an earlier value or null comes back.
            /// </summary>
            public static BarManager GetControlBar(IWaitCUActionSupporter CtrlOrFrm)
            {
                BarDockControl barDockControl = null;

                foreach (Control control in CtrlOrFrm.GetThis().Controls)
                {
                    barDockControl = control as BarDockControl;
                    if (barDockControl != null)
                    {
                        CtrlOrFrm.controlBar = barDockControl.Manager;
                        break;
                    }
                }
                return CtrlOrFrm.controlBar;
            }

            public static List<BaseControl> AllBaseCtrlItems(IWaitCUActionSupporter CtrlOrFrm)
            {
                SetCtrlList(CtrlOrFrm);
                return CtrlOrFrm.allBaseCtrlItems;
            }

            public static List<SimpleButton> AllBtnsItems(IWaitCUActionSupporter CtrlOrFrm)
            {
                SetCtrlList(CtrlOrFrm);
                return CtrlOrFrm.allBtnsItems;
            }

            public static List<BarItem> AllBarItems(IWaitCUActionSupporter CtrlOrFrm)
            {
                SetCtrlList(CtrlOrFrm);
                return CtrlOrFrm.allBarItems;
            }
            static void SetCtrlList(IWaitCUActionSupporter CtrlOrFrm)
            {
                #region If Is Null
                // اگر لیست ها قبلا مقدار دهی شده باشند دیگر بیش از یک بار ذخیره نمیکنیم
                if (CtrlOrFrm.allBaseCtrlItems != null) return;
                // The lists are built only on the first call, so controls or bar items added after
                // that call are never picked up. Bar items come from the item links of every bar
                // of the manager, so an item linked in two bars is listed twice.
                CtrlOrFrm.allBaseCtrlItems = new List<BaseControl>();
                CtrlOrFrm.allBtnsItems = new List<SimpleButton>();
                CtrlOrFrm.allBarItems = new List<BarItem>();
                #endregion
                // گرفتن کنترل ها و ذخیره کردن
                setCtrlToLists(CtrlOrFrm, CtrlOrFrm.GetThis());
                // گرفتن و ذخیره کردن آیتم های نوار ابزار
                if (GetControlBar(CtrlOrFrm) != null)
                {
                    // GetControlBar runs twice here, and each run rescans the direct children and
                    // rewrites controlBar.
                    foreach (Bar bar in GetControlBar(CtrlOrFrm).Bars)
                    {
                        foreach (BarItemLink link in bar.ItemLinks)
                        {
                            CtrlOrFrm.allBarItems.Add(link.Item);
                        }
                    }
                }

            }
            /// <summary>
            /// Recursive walk over child controls. A BaseControl or SimpleButton is recorded and
            /// not entered; every other control is entered. Buttons inside a nested BaseControl
            /// therefore stay out of these lists. They are reached through that control's own lists
            /// when SetBarsAndBtns recurses into it.
            /// </summary>
            private static void setCtrlToLists(IWaitCUActionSupporter CtrlOrFrm, Control cp)
            {
                if (cp == null)
                    return;
                // گرفتن و ذخیره کردن کنترل ها
                Control.ControlCollection ctrls = cp.Controls;
                if (ctrls != null)
                {
                    foreach (Control ctr in ctrls)
                    {
                        if (ctr is BaseControl)
                            CtrlOrFrm.allBaseCtrlItems.Add(ctr as BaseControl);
                        else
                        {
                            if (ctr is SimpleButton)
                                CtrlOrFrm.allBtnsItems.Add(ctr as SimpleButton);
                            else
                                setCtrlToLists(CtrlOrFrm, ctr);
                        }
                    }
                }
            }


            /// <summary>
            /// Disabling records, for each of the three categories, only the items that were
            /// enabled, and each recorded list also acts as a flag: while it is non-null, a second
            /// disable call skips that category. Enabling turns back on exactly the recorded items,
            /// so anything already disabled beforehand stays disabled, and then drops the lists.
            /// Nested BaseControls are treated as supporters in their own right and switched
            /// recursively. Supporters with IsSimpleControl are left alone in both directions.
            /// </summary>
            public static void SetBarsAndBtns(IWaitCUActionSupporter CtrlOrFrm, bool Enable)
            {
                if (CtrlOrFrm.IsSimpleControl)
                    return;
                if (Enable)
                {
                    #region EnableItems
                    if (CtrlOrFrm.diabledBarItems != null)
                    {
                        foreach (BarItem item in CtrlOrFrm.diabledBarItems)
                        {
                            item.Enabled = true;
                        }
                        CtrlOrFrm.diabledBarItems.Clear();
                        CtrlOrFrm.diabledBarItems = null;
                    }
                    if (CtrlOrFrm.diabledBtnsItems != null)
                    {
                        foreach (SimpleButton item in CtrlOrFrm.diabledBtnsItems)
                        {
                            item.Enabled = true;
                        }
                        CtrlOrFrm.diabledBtnsItems.Clear();
                        CtrlOrFrm.diabledBtnsItems = null;
                    }
                    if (CtrlOrFrm.diabledBaseCtrlItems != null)
                    {
                        foreach (BaseControl item in CtrlOrFrm.diabledBaseCtrlItems)
                        {
                            SetBarsAndBtns(item, Enable);
                        }
                        CtrlOrFrm.diabledBaseCtrlItems.Clear();
                        CtrlOrFrm.diabledBaseCtrlItems = null;
                    }
                    #endregion
                }
                else
                {
                    #region DisableItems
                    // Child BaseControls are handled first. Their own Enabled property is not
                    // changed; only their bars and buttons are, through the recursive call.
                    if (CtrlOrFrm.diabledBaseCtrlItems == null)
                    {
                        CtrlOrFrm.diabledBaseCtrlItems = new List<BaseControl>();
                        foreach (BaseControl item in AllBaseCtrlItems(CtrlOrFrm))
                        {
                            if (item.Enabled)
                            {
                                SetBarsAndBtns(item, Enable);
                                CtrlOrFrm.diabledBaseCtrlItems.Add(item);
                            }
                        }
                    }
                    if (CtrlOrFrm.diabledBarItems == null)
                    {
                        CtrlOrFrm.diabledBarItems = new List<BarItem>();
                        foreach (BarItem item in AllBarItems(CtrlOrFrm))
                        {
                            if (item.Enabled)
                            {
                                item.Enabled = false;
                                CtrlOrFrm.diabledBarItems.Add(item);
                            }
                        }
                    }
                    if (CtrlOrFrm.diabledBtnsItems == null)
                    {
                        CtrlOrFrm.diabledBtnsItems = new List<SimpleButton>();
                        foreach (SimpleButton item in AllBtnsItems(CtrlOrFrm))
                        {
                            if (item.Enabled)
                            {
                                item.Enabled = false;
                                CtrlOrFrm.diabledBtnsItems.Add(item);
                            }
                        }
                    }
                    #endregion
                }
            }

            /// <summary>
            /// در لیست مورد نظر کرسر فعلی را اضافه میکند و کرسر ورت را ست میکند
            /// </summary>

            public static void StartWaitCu(IWaitCUActionSupporter CtrlOrFrm)
            {
                StartWaitCu(CtrlOrFrm, false);
            }
            /// <summary>
            /// Nested wait states are counted by the size of the supporter's cursor stack. Only the
            /// outermost call (empty stack) records whether the form or control was enabled,
            /// optionally disables it, pushes Cursors.Default as the cursor to restore at the end,
            /// disables bars and buttons, and saves and then sets Application.UseWaitCursor. Inner
            /// calls only push the current cursor. Every call ends by showing the wait cursor.
            /// </summary>
            public static void StartWaitCu(IWaitCUActionSupporter CtrlOrFrm, bool disablePnlBase)
            {
                // i is the nesting depth before this call; zero means this is the outermost Start.
                int i = LastCursors(CtrlOrFrm).Count;
                if (i == 0)
                {
                    CtrlOrFrm.pnlFormEnableBeforStart = CtrlOrFrm.GetThis().Enabled;
                    if (CtrlOrFrm.GetThis().Enabled && disablePnlBase)
                        CtrlOrFrm.GetThis().Enabled = false;
                    LastCursors(CtrlOrFrm).Add(Cursors.Default);
                    SetBarsAndBtns(CtrlOrFrm, false);
                }
                else
                    LastCursors(CtrlOrFrm).Add(CtrlOrFrm.GetThis().Cursor);

                if (i == 0)
                {                    
                    CtrlOrFrm.ApplicationUseWaitCursorBefore = Application.UseWaitCursor; 
                    Application.UseWaitCursor = true;                                                            
                }
                CtrlOrFrm.GetThis().Cursor = Cursors.WaitCursor;
            }
            /// <summary>
            /// در لیست مورد نظر کرسر آخری را آنجا میذارد و از لیست هم پک میکند
            /// </summary>

            public static void StopWaitCu(IWaitCUActionSupporter CtrlOrFrm)
            {
                try
                {
                    // Worked case for Start, Start, Stop, Stop. The stack goes from [Default] to
                    // [Default, Wait]. The first Stop sees two entries, restores Wait and pops.
                    // The second Stop sees one entry, restores Default, turns off
                    // Application.UseWaitCursor unless it was on before the first Start, and
                    // re-enables what Start disabled.
                    int idnex = LastCursors(CtrlOrFrm).Count;

                    // A count of 1 is the outermost level. A count of 0, from a Stop without a
                    // matching Start, is treated the same way for UseWaitCursor, enabling and
                    // bars, but no cursor is popped.
                    if (idnex <= 1 && !CtrlOrFrm.ApplicationUseWaitCursorBefore)                    
                        Application.UseWaitCursor = false;

                    if (idnex > 0)
                    {
                        CtrlOrFrm.GetThis().Cursor = LastCursors(CtrlOrFrm)[idnex - 1];
                        LastCursors(CtrlOrFrm).RemoveAt(idnex - 1);
                    }
                    if (idnex <= 1)
                    {
                        // Enabled is written back only when it was true at the outermost Start, so
                        // a form or control that started disabled is never enabled here. One that
                        // started enabled and was not disabled by Start is simply set to true
                        // again.
                        if (CtrlOrFrm.pnlFormEnableBeforStart)
                            CtrlOrFrm.GetThis().Enabled = CtrlOrFrm.pnlFormEnableBeforStart;
                        SetBarsAndBtns(CtrlOrFrm, true);
                    }
                    // Focus moves to firstControlSelected after every Stop, not only the outermost
                    // one. Any exception in this method is swallowed.
                    if (CtrlOrFrm.firstControlSelected != null)
                    {
                        CtrlOrFrm.firstControlSelected.Select();
                        CtrlOrFrm.firstControlSelected.Focus();
                    }
                }
                catch
                { } 
            }
            /// <summary>
            /// Creates the supporter's stack of cursors to restore on first use. It is stored on
            /// the supporter itself, so each form or control nests its wait states on its own.
            /// </summary>
            private static List<System.Windows.Forms.Cursor> LastCursors(IWaitCUActionSupporter CtrlOrFrm)
            {
                if (CtrlOrFrm._LastCursors == null)
                    CtrlOrFrm._LastCursors = new List<Cursor>();
                return CtrlOrFrm._LastCursors;
            }
            private static List<System.Windows.Forms.Cursor> LastFormCursors(IWaitCUActionSupporter CtrlOrFrm)
            {
                if (CtrlOrFrm._LastFormCursors == null)
                    CtrlOrFrm._LastFormCursors = new List<Cursor>();
                return CtrlOrFrm._LastFormCursors;
            }
            /// <summary>
            /// در ابتدا و انتها کرسر فعلی فرم را میگرید و کرسر اصلی و بعد از انجام متد ولی فراخوانی شده
            /// لورد فرم و لد فرم و وات فورم سورس را برای اجرا فراخوانی میکند
            /// </summary>

            public static void DoOnButtonItemClick(
                IActionsEnevtHandeler FormOrControl,
                BarItem iLink, BaseControl.ButtonItemclickHandeler Method)
            {
                // Re-entrance guard: a click on an item that is already disabled, for example one
                // whose previous click is still running, returns without calling Method. The item
                // is disabled while Method runs and enabled afterwards. CallMethodSaftly catches
                // the method's exceptions, so the re-enable is reached when Method fails too.
                if (!iLink.Enabled)
                    return;
                iLink.Enabled = false;
                CallMethodSaftly(FormOrControl, Method);
                iLink.Enabled = true;
            }
            public static void DoOnButtonControlClick(
                IActionsEnevtHandeler FormOrControl,
                System.Windows.Forms.Control Btn, BaseControl.ButtonItemclickHandeler Method)
            {
                // Same guard as for bar items, applied to any WinForms control such as a button.
                if (!Btn.Enabled)
                    return;
                Btn.Enabled = false;
                CallMethodSaftly(FormOrControl, Method);
                Btn.Enabled = true;
            }
            public static void DoOnControlClick(
                IActionsEnevtHandeler FormOrControl, object anyTypeOfContrlHasEnableProperty,
                BaseControl.ButtonItemclickHandeler Method)
            {
                // Reflection gives any object with a public Enabled property the same guard. If
                // there is no such property, or reading or setting it fails, Method still runs but
                // nothing is toggled. Only a value equal to a boxed false stops the call, so a
                // non-bool Enabled never blocks it.
                System.Reflection.PropertyInfo p = null;
                try
                {
                    p = anyTypeOfContrlHasEnableProperty.GetType().GetProperty("Enabled");
                    if (p != null)
                    {
                        if (object.Equals(false, p.GetValue(anyTypeOfContrlHasEnableProperty, null)))
                            return;
                        p.SetValue(anyTypeOfContrlHasEnableProperty, false, null);
                    }
                }
                catch
                {
                    p = null;
                }

                CallMethodSaftly(FormOrControl, Method);

                if (p != null)
                    p.SetValue(anyTypeOfContrlHasEnableProperty, true, null);
            }

            /// <summary>
            /// در ابتدا و انتها کرسر فعلی فرم را میگرید و کرسر اصلی و بعد از انجام متد ولی فراخوانی شده
            /// لورد فرم و لد فرم و وات فورم سورس را برای اجرا فراخوانی میکند
            /// </summary>        
            private static void CallMethodSaftly(
                IActionsEnevtHandeler FormOrControl, BaseControl.ButtonItemclickHandeler Method)
            {
                // Wraps Method in the form's wait state. StopWaitCu runs on both paths; on failure
                // it runs before DisplayError, so the error appears with the normal cursor and
                // with bars and buttons enabled again. The exception is not rethrown.
                FormOrControl.StartWaitCu();
                try
                {
                    Method();
                    FormOrControl.StopWaitCu();
                }
                catch (Exception ex)
                {
                    FormOrControl.StopWaitCu();
                    DisplayError(FormOrControl, ex);
                }
            }
            public static void DisplayError(
                IActionsEnevtHandeler FormOrControl, Exception ex)
            {
                // The message is followed by a blank line and then the exception's full ToString
                // text, which includes its type, message, inner exceptions and stack trace. All of
                // it goes to the form's CallSendError.
                FormOrControl.CallSendError(ex.Message + Environment.NewLine + Environment.NewLine + ex);
            }
            /// <summary>
            /// First brings Application.OpenForms[0] forward and focuses it. It then does the same
            /// for every open form whose Name differs from current.Name, in OpenForms order, so the
            /// last such form ends up on top. Forms that share current's Name, current included,
            /// are skipped. Each step has its own catch, so one failing form does not stop the
            /// rest.
            /// </summary>
            public static void BringToFrontOtherForms(Control current)
            {
                try
                {
                    try
                    {
                        if (Application.OpenForms.Count >= 1)
                        {
                            Application.OpenForms[0].BringToFront();
                            Application.OpenForms[0].Select();
                            Application.OpenForms[0].Focus();
                        }
                    }
                    catch
                    {
                    }

                    foreach (Form item in Application.OpenForms)
                    {
                        if (item.Name != current.Name)
                        {
                            try
                            { 
                                item.BringToFront();
                                item.Select();
                                item.Focus();
                            }
                            catch
                            {
                            }
                        }
                    }

                }
                catch
                {
                }
            }


        }
        #endregion
    }
    public static partial class Utils
    {
        #region FormRosourcesPerUser
        /// <summary>
        /// Per-user storage of DevExpress layouts, form bounds and serialized values. A file path
        /// is Path, then a name built from the form name, the kind of data and an extra text, then
        /// Extention; nothing is inserted between Path and the name. Layout kinds are restored into
        /// the object passed in, while SerializableObject and ValueType produce a new object.
        /// </summary>
        public static class FRTPro
        {
            public const string Extention = ".ini";


            #region Fileds
            public static string Path
            {
                get
                {
                    return TELVEVIO.IO.Helper.Application.ProgramFolderPerUser;
                }
            }
            #endregion

            #region Methodes
            #region Helper Methodes
            /// <summary>
            /// Short tag for each kind, always starting with an underscore, for example "_GriV" for
            /// GridView. SerializableObject and ValueType have no case and yield the underscore
            /// alone.
            /// </summary>
            private static string FileTypeAlias(FileType fileType)
            {
                string Res = "_";
                switch (fileType)
                {
                    case FileType.BarManager:
                        Res += "BarM";
                        break;
                    case FileType.GridView:
                        Res += "GriV";
                        break;
                    case FileType.DockManager:
                        Res += "DocM";
                        break;
                    case FileType.FormState:
                        Res += "FrmS";
                        break;
                    case FileType.BandedGridView:
                        Res += "GrdB";
                        break;
                    case FileType.LayoutControl:
                        Res += "LyoC";
                        break;
                }
                return Res;
            }
            /// <summary>
            /// Compact name: "frm", then the form name left-padded with '0' to four characters and
            /// cut to its first four, then the kind tag and the extra text. Example: "Customer",
            /// GridView, "1" gives "frmCust_GriV1", and "AB" gives "frm00AB_GriV1". Forms sharing
            /// their first four characters get the same name.
            /// </summary>
            private static string FileName(string formName, FileType fileType, string extraText)
            {
                return String.Format("frm{0}{1}{2}",
                    (formName.PadLeft(4, '0')).Substring(0, 4),
                    FileTypeAlias(fileType),
                    extraText);
            }

            /// <summary>
            /// Name used for stored values, keyed by the type's short Name: "frmA", "x" and Int32
            /// give "frmA VALInt32 x". The saving side builds it from the runtime type and
            /// LoadData&lt;T&gt; from typeof(T), so a value is found only when those two type names
            /// agree.
            /// </summary>
            private static string NameForVals(string formName, string extraText, Type forSaveOrLoadType)
            {
                return formName + " VAL" + forSaveOrLoadType.Name + " " + extraText;
            }
            /// <summary>
            /// Readable name built from the form name, a short marker for the kind, the name of the
            /// saved component where it has one, and extraText. Example: form "frmOrder", a
            /// GridView named "gridView1" and extra "A" give "frmOrder GRV gridView1 A". If forSave
            /// is not the type the kind expects, or a null value is passed for ValueType, the name
            /// read throws. The name then falls back to formName, a space and the kind tag.
            /// </summary>
            private static string FileName(string formName, FileType fileType, string extraText, object forSave)
            {
                try
                {
                    switch (fileType)
                    {
                        case FileType.BandedGridView:
                            return formName + " BGRV" + (forSave as BandedGridView).Name
                            + " " + extraText;
                        case FileType.BarManager:
                            return formName + " BMG " + (forSave as BarManager).MainMenu.BarName
                            + " " + extraText;
                        case FileType.DockManager:
                            return formName + " DCMG " + extraText;
                        case FileType.FormState:
                            return formName + " FST " + extraText;
                        case FileType.GridView:
                            return formName + " GRV " + (forSave as DevExpress.XtraGrid.Views.Grid.GridView).Name
                                + " " + extraText;
                        case FileType.LayoutControl:
                            return formName + " LOC" + (forSave as LayoutControl).Name
                            + " " + extraText;
                        case FileType.SerializableObject:
                            return formName + " SEO" + (forSave == null ? "" : forSave.GetType().Name)
                            + " " + extraText;
                        case FileType.ValueType:
                            return NameForVals(formName, extraText, forSave.GetType());
                    }
                }
                catch
                {
                }
                return formName + " " + FileTypeAlias(fileType);
            }

            public static bool LoadData(string formName,FileType fileType, string extraText, object forLoad)
            {
                // Null forLoad gives false before any path is built. The file name comes from the
                // same FileName call that SaveData uses, so a load finds a save made with the same
                // form name, kind, extra text and component name.
                if (forLoad == null)
                    return false;
                string File = Path + FileName(formName, fileType, extraText, forLoad) + Extention;
                return LoadData(fileType, forLoad, File);
            }
            public static T LoadData<T>(string formName, string extraText, FileType fileType, T defaultValue)
            {
                // fileType plays no part in the lookup: the call goes to the value loader, whose
                // file name depends only on formName, extraText and typeof(T).
                return LoadData<T>(formName,  extraText, defaultValue);
            }
            #endregion
            #region SaveData
            /// <summary>
            /// مسیر خود را بر اساس نوع و فرم هدف محاسبه میکند
            /// </summary>
            public static bool SaveData(string formName, FileType fileType, string extraText, object forSave)
            {
                try
                {
                    if (forSave == null) return false;
                    // Same path rule as LoadData, so saving and loading the same component with
                    // the same arguments refer to one file. Null forSave and any exception give
                    // false.
                    string File = Path + FileName(formName, fileType, extraText, forSave) + Extention;
                    return SaveData(fileType, forSave, File);
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// مسیر آنرا بر اساس ورودی های فرم میسازد
            /// </summary>
            public static bool SaveData<T>(string formName, string extraText, T forSave)
            {
                try
                {
                    if (forSave == null) return false;
                    // Stores forSave wrapped in MySerializableObjectForSaveValue, under a name
                    // keyed by its runtime type rather than by T. Example: SaveData<object>("f",
                    // "x", 5) writes "f VALInt32 x". LoadData<int>("f", "x", 0) reads that file,
                    // but LoadData<object> would look for "f VALObject x".
                    string File = Path + FileName(formName, FileType.ValueType, extraText, forSave) + Extention;
                    return SaveData(FileType.ValueType, forSave, File);
                }
                catch
                {
                    return false;
                }
            }
            #endregion
            /// <summary>
            /// مسیر خود را بر اساس نوع و فرم هدف محاسبه میکند
            /// و سعی در بارگذاری نیز مینماید
            /// </summary>
            public static T LoadData<T>(string formName, string extraText, T defaultValue)
            {

                // Reads the wrapper from the value file keyed by typeof(T). A result that is not a
                // MySerializableObjectForSaveValue gives defaultValue.
                MySerializableObjectForSaveValue myobj = Serializer.DeSeriallize(Path + NameForVals(formName, extraText, typeof(T)) + Extention) as MySerializableObjectForSaveValue;
                if (myobj == null)
                    return defaultValue;
                else
                {
                    T Res = defaultValue;
                    try
                    {
                        // The stored object is cast or unboxed to T, and a failed cast falls back
                        // to defaultValue. A null Value casts without error to a reference or
                        // nullable T and is returned as null. For a non-nullable value type the
                        // null unboxing throws, and defaultValue is returned.
                        Res = (T)myobj.Value;
                    }
                    catch
                    {
                        return defaultValue;
                    }
                    return Res;
                }
            }
            #region SaveAndLoad
            /// <summary>
            /// تابع اصلی بارگذاری فرم
            /// </summary>
            public static bool LoadData(FileType fileType, object forLoad, string fileFullName)
            {
                // A loaded object that replaces forLoad (SerializableObject, ValueType) cannot reach
                // the caller here, so that load is false; use the ref overload for those.
                object loaded = forLoad;
                return LoadData(fileType, fileFullName, ref loaded) && ReferenceEquals(loaded, forLoad);
            }
            /// <summary>
            /// تابع اصلی ذخیره سازی فرم
            /// </summary>
            public static bool SaveData(FileType fileType, object forSave, string fileFullName)
            {
                // Each kind is written with its own mechanism: DevExpress SaveLayoutToXml for the
                // layout components (with full layout options for the grid views), the FormData
                // text for FormState, and Serializer for objects and wrapped values. A forSave of
                // the wrong type makes the as-cast null and the call throw, which, like any other
                // failure, returns false.
                try
                {
                    switch (fileType)
                    {
                        case FileType.BarManager:
                            (forSave as BarManager).SaveLayoutToXml(fileFullName);
                            break;
                        case FileType.GridView:
                            (forSave as DevExpress.XtraGrid.Views.Grid.GridView).SaveLayoutToXml(fileFullName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                            break;
                        case FileType.DockManager:
                            (forSave as DockManager).SaveLayoutToXml(fileFullName);
                            break;

                        case FileType.BandedGridView:
                            (forSave as BandedGridView).SaveLayoutToXml(fileFullName, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                            break;
                        case FileType.LayoutControl:
                            (forSave as LayoutControl).SaveLayoutToXml(fileFullName);
                            break;
                        case FileType.FormState:
                            // FormState returns the result of FormData.Save instead of the shared
                            // true below.
                            return FormData.ToFormData(forSave as Form).Save(fileFullName);
                        case FileType.SerializableObject:
                            Serializer.Serialize(fileFullName, forSave);
                            break;
                        case FileType.ValueType:
                            Serializer.Serialize(fileFullName, new MySerializableObjectForSaveValue(forSave));
                            break;

                        default:
                            return false;
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            public static bool LoadData(ref object forLoad, string formName, FileType fileType, string extraText)
            {
                // The readable file name is built from forLoad before loading. For
                // SerializableObject the current object's type name is therefore part of the name,
                // and a null forLoad contributes an empty type name.
                string File = Path + FileName(formName, fileType, extraText, forLoad) + Extention;
                try
                {
                    return LoadData(fileType, File, ref forLoad);
                }
                catch
                {
                    try
                    {
                        if (System.IO.File.Exists(File))
                            System.IO.File.Delete(File);
                    }
                    catch
                    { }
                    return false;
                }
            }
            /// <summary>
            /// تابع اپجکت مورد نظر را بارگذاری میکند
            /// </summary>
            /// <param name="forLoad">  نوع اپجکتی که باید بارگذاری شود</param>
            /// <param name="fileFullName">مسیر فایل برای بارگذاری</param>
            public static bool LoadData(FileType fileType, string fileFullName, ref object forLoad)
            {
                try
                {
                    // A missing file gives false without touching forLoad, so callers keep their
                    // current layout or value. Layout kinds restore into forLoad itself.
                    if (!System.IO.File.Exists(fileFullName))
                        return false;
                    switch (fileType)
                    {
                        case FileType.BarManager:
                            (forLoad as BarManager).RestoreLayoutFromXml(fileFullName);
                            break;
                        case FileType.GridView:
                            (forLoad as DevExpress.XtraGrid.Views.Grid.GridView).RestoreLayoutFromXml(fileFullName);
                            break;
                        case FileType.DockManager:
                            (forLoad as DockManager).RestoreLayoutFromXml(fileFullName);
                            break;
                        case FileType.BandedGridView:
                            (forLoad as BandedGridView).RestoreLayoutFromXml(fileFullName);
                            break;
                        case FileType.LayoutControl:
                            (forLoad as LayoutControl).RestoreLayoutFromXml(fileFullName);
                            break;
                        case FileType.FormState:
                            // Applies the stored bounds to the form and returns whether the file
                            // could be read and parsed.
                            return FormData.SetToForm(forLoad as Form, fileFullName);

                        case FileType.SerializableObject:
                            // forLoad is replaced by whatever the file deserializes to, and true
                            // is returned even if that result is null; LoadData<T> below checks
                            // for null itself.
                            forLoad = Serializer.DeSeriallize(fileFullName);
                            break;
                        case FileType.ValueType:
                            // Only a file that holds the wrapper counts. Its Value, which may be
                            // null, replaces forLoad.
                            MySerializableObjectForSaveValue myObj = Serializer.DeSeriallize(fileFullName) as MySerializableObjectForSaveValue;
                            if (myObj != null)
                            {
                                forLoad = myObj.Value;
                                return true;
                            }
                            return false;
                        default:
                            return false;
                    }
                    return true;
                }
                catch
                {
                    // Any failure while restoring deletes the file. A damaged or incompatible
                    // layout is thus dropped, and the next load finds no file, returns false and
                    // leaves the defaults in place. Errors during the delete are ignored.
                    try
                    {
                        if (System.IO.File.Exists(fileFullName))
                            System.IO.File.Delete(fileFullName);
                    }
                    catch
                    { }
                    return false;
                }
            }
            /// <summary>
            /// تابع اپجکت مورد نظر را بارگذاری میکند
            /// در صورتی این اپجکت قابل تسلیم نباشد نال برگردانده میشود
            /// </summary>        
            /// <param name="fileFullName">مسیر فایل برای بارگذاری</param>
            public static T LoadData<T>(string fileFullName)
            {
                object resObject = null;
                // Loads a plain serialized object from a full path. A missing file, a null result,
                // or a result that cannot be cast to T all give default(T).
                if (LoadData(FileType.SerializableObject, fileFullName, ref resObject) && resObject != null)
                    try { return (T)resObject; }
                    catch { }
                return default(T);
            }

            /// <summary>
            /// پاک کردن فایل های برای این فرم
            /// </summary>

            public static void CleareFiles(string baseFormName)
            {
                try
                {
                    System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(Path);
                    // Deletes every file directly in Path, not in subfolders, whose name starts
                    // with baseFormName, whatever its extension. A prefix such as "frmA" therefore
                    // also removes files of "frmAB". A failing delete is ignored and the rest
                    // continue, and a missing folder is ignored too.
                    foreach (var file in directory.GetFiles(string.Format("{0}*", baseFormName, Extention), System.IO.SearchOption.TopDirectoryOnly))
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                { }
            }
            #endregion
            #endregion
            #region FormData
            /// <summary>
            /// Holds form bounds and maximized state as five semicolon-separated fields: maximized
            /// flag, Height, Width, X, Y. Example: a maximized form with Width 800 and Height 600
            /// at (10,20) is written "1;600;800;10;20;". Any state other than Maximized, Minimized
            /// included, is written as 0 and read back as Normal.
            /// </summary>
            class FormData
            {
                public int Height;
                public int Width;
                public int LX;
                public int LY;
                public FormWindowState State;

                public override string ToString()
                {
                    string Res = "";
                    if (State == FormWindowState.Maximized)
                        Res += "1";
                    else
                        Res += "0";
                    Res += ";";
                    Res += Height.ToString();
                    Res += ";";
                    Res += Width.ToString();
                    Res += ";";
                    Res += LX.ToString();
                    Res += ";";
                    Res += LY.ToString();
                    Res += ";";
                    return Res;
                }

                public bool Save(string fileName)
                {
                    try
                    {
                        System.IO.File.WriteAllText(fileName, ToString());
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }

                public static bool SetToForm(Form form, string fileName)
                {
                    // Returns false without changing the form when the file cannot be read or
                    // parsed.
                    FormData data = Load(fileName);
                    if (data == null) return false;
                    form.WindowState = data.State;
                    form.Location = new Point(data.LX, data.LY);
                    form.Size = new Size(data.Width, data.Height);
                    form.BringToFront();
                    #region to slove bug
                    if (form.WindowState == FormWindowState.Minimized)
                        form.WindowState = FormWindowState.Maximized;
                    #endregion
                    form.BringToFront();
                    return true;
                }
                public static FormData Load(string fileName)
                {
                    try
                    {
                        // Any read error, such as a missing or locked file, gives null instead of
                        // an exception.
                        return ToFormData(System.IO.File.ReadAllText(fileName));
                    }
                    catch
                    {
                        return null;
                    }
                }

                public static FormData ToFormData(string formDate)
                {
                    FormData Res = new FormData();
                    // Empty entries are dropped, so the trailing ';' written by ToString adds no
                    // field. Fewer than five fields makes an index read throw, and a non-numeric
                    // field makes Convert throw; both cases return null.
                    string[] strs = formDate.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        // Only the exact text "1" means Maximized; any other first field restores
                        // as Normal.
                        if (strs[0] == "1")
                            Res.State = FormWindowState.Maximized;
                        else
                            Res.State = FormWindowState.Normal;
                        Res.Height = Convert.ToInt32(strs[1]);
                        Res.Width = Convert.ToInt32(strs[2]);
                        Res.LX = Convert.ToInt32(strs[3]);
                        Res.LY = Convert.ToInt32(strs[4]);
                        return Res;
                    }
                    catch
                    {
                        return null;
                    }
                }

                public static FormData ToFormData(Form form)
                {
                    // Captures the current WindowState, size and Location. ToString later keeps
                    // only whether the state is Maximized.
                    return new FormData
                    {
                        State = form.WindowState,
                        Height = form.Height,
                        Width = form.Width,
                        LX = form.Location.X,
                        LY = form.Location.Y,
                    };
                }
            }
            #endregion
            #region FileType
            // باید پشت سر هم باشند
            public enum FileType
            {
                BarManager, GridView, DockManager, FormState, BandedGridView, LayoutControl, SerializableObject, ValueType
            }
            #endregion
            #region MySerializableObjectForSaveValue
            /// <summary>
            /// Serializable wrapper that stores a value of any type as one object and lets the
            /// loader recognize it by a type check. Value is read-only after construction.
            /// </summary>
            [Serializable]
            public class MySerializableObjectForSaveValue
            {
                public MySerializableObjectForSaveValue(object value)
                {
                    this.value = value;
                }

                private object value;

                public object Value
                {
                    get { return value; }
                }
            }
            #endregion
        }
        #endregion
    }
    public static partial class Utils
    {
        #region XtraPrint 
        public static class XtraPrint
        {

            public static void SetDefaultEvents(object sender)
            {

                // Both casts must succeed, so sender has to be an XtraReport that also implements
                // IRPTDesignUtils; otherwise nothing is set or attached. Each call adds the two
                // handlers again, so calling it twice on one report runs them twice per print.
                TELVEVIO.UI.Interfaces.IRPTDesignUtils RptForm = sender as TELVEVIO.UI.Interfaces.IRPTDesignUtils;
                DevExpress.XtraReports.UI.XtraReport rep = sender as DevExpress.XtraReports.UI.XtraReport;

                if (RptForm == null || rep == null) return;

                // These flags are read by the two handlers below. BeforePrint does not consult
                // DU_ZoomToPageWith; it zooms in every case.
                RptForm.DU_UseDesignUtils = true;
                RptForm.DU_FitTo1PageWith = true;
                RptForm.DU_ZoomToPageWith = true;

                rep.AfterPrint += new EventHandler(Rep_AfterPrint);
                rep.BeforePrint += new System.Drawing.Printing.PrintEventHandler(Rep_BeforePrint);
            }
            public static void Rep_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
            {
                TELVEVIO.UI.Interfaces.IRPTDesignUtils RptForm = sender as TELVEVIO.UI.Interfaces.IRPTDesignUtils;
                DevExpress.XtraReports.UI.XtraReport rep = sender as DevExpress.XtraReports.UI.XtraReport;

                if (RptForm == null || rep == null) return;


                // Zoom to page width runs on every print of a matching report. The landscape
                // setting is copied to both the report and its page settings only while
                // DU_UseDesignUtils is still true, that is, until AfterPrint has completed once.
                rep.PrintingSystem.ExecCommand(PrintingSystemCommand.ZoomToPageWidth);

                if (RptForm.DU_UseDesignUtils)
                {
                    try
                    {
                        rep.Landscape = RptForm.DU_LandScape;
                        rep.PrintingSystem.PageSettings.Landscape = RptForm.DU_LandScape;
                    }
                    catch
                    {
                    }

                }
            }

            public static void Rep_AfterPrint(object sender, EventArgs e)
            {
                TELVEVIO.UI.Interfaces.IRPTDesignUtils RptForm = sender as TELVEVIO.UI.Interfaces.IRPTDesignUtils;
                DevExpress.XtraReports.UI.XtraReport rep = sender as DevExpress.XtraReports.UI.XtraReport;

                if (RptForm == null || rep == null) return;


                // On the first print after SetDefaultEvents, the orientation is applied again, the
                // document is fitted to one page wide when DU_FitTo1PageWith is set, and
                // DU_UseDesignUtils is cleared. Later prints of the same report then skip both
                // this block and the landscape step in BeforePrint. An exception before the clear
                // leaves the flag set, so the next print tries again.
                if (RptForm.DU_UseDesignUtils)
                {
                    try
                    {
                        rep.Landscape = RptForm.DU_LandScape;
                        rep.PrintingSystem.PageSettings.Landscape = RptForm.DU_LandScape;
                        if (RptForm.DU_FitTo1PageWith)
                            rep.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        RptForm.DU_UseDesignUtils = false;
                    }
                    catch
                    {
                    }

                }
            }

        }
        #endregion
    }
    public static partial class Utils
    {
        #region XtraGrid
        public static class XtraGrid
        {
            /// <summary>
            /// چاپ با عریض بودن صفحه
            /// </summary>        
            public static void Print(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, DevExpress.XtraPrinting.IPrintable printable, bool fitWith, bool Landscape)
            {
                // Every Print overload ends up here. The defaults are UserLookAndFeel.Default,
                // fitWith false and Landscape false.
                PrintGrdControl.Print(lookAndFeel, printable, fitWith, Landscape);
            }

            /// <summary>
            /// چاپ با عریض بودن صفحه
            /// </summary>        
            public static void Print(IPrintable printable, bool fitWith, bool Landscape)
            {
                Print(UserLookAndFeel.Default, printable, fitWith, Landscape);
            }
            public static void Print(DevExpress.XtraPrinting.IPrintable printable)
            {
                Print(UserLookAndFeel.Default, printable);
            }
            public static void Print(DevExpress.XtraPrinting.IPrintable printable, bool fitWith)
            {
                Print(UserLookAndFeel.Default, printable, fitWith);
            }
            public static void Print(bool Landscape, DevExpress.XtraPrinting.IPrintable printable)
            {
                Print(Landscape, UserLookAndFeel.Default, printable);
            }
            public static void Print(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, DevExpress.XtraPrinting.IPrintable printable)
            {
                Print(lookAndFeel, printable, false, false);
            }
            public static void Print(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, DevExpress.XtraPrinting.IPrintable printable, bool fitWith)
            {
                Print(lookAndFeel, printable, fitWith, false);
            }
            public static void Print(bool Landscape, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, DevExpress.XtraPrinting.IPrintable printable)
            {
                Print(lookAndFeel, printable, false, Landscape);
            }

            /// <summary>
            /// For Simple Grids
            /// </summary>
            public static string ExcelOutput<T>(IWin32Window owner, DevExpress.XtraGrid.Views.Grid.GridView grv, Action startWait, Action stopWait)
            {
                return ExcelOutput<T>(owner, grv, startWait, stopWait, null);
            }
            public static string ExcelOutput<T>(IWin32Window owner, DevExpress.XtraGrid.Views.Grid.GridView grv, Action startWait, Action stopWait, byte[] template)
            {
                return ExcelOutput<T>(owner, grv, startWait, stopWait, template, "");
            }
            public static string ExcelOutput<T>(IWin32Window owner, DevExpress.XtraGrid.Views.Grid.GridView grv, Action startWait, Action stopWait, byte[] template, string title)
            {
                return ExcelOutput<T>(owner, grv, startWait, stopWait, template, title, 1);
            }
            public static string ExcelOutput<T>(IWin32Window owner, DevExpress.XtraGrid.Views.Grid.GridView grv, Action startWait, Action stopWait, byte[] template, string title, int startLine)
            {
                return ExcelOutput<T>(owner, grv, startWait, stopWait, template, title, startLine, false);
            }
            public static string ExcelOutput<T>(IWin32Window owner, DevExpress.XtraGrid.Views.Grid.GridView grv, Action startWait, Action stopWait, byte[] template, string title, int startLine, bool justSelectedRows)
            {                
                // Interactive export: asks for a target file, then runs the file-based ExcelOutput
                // between startWait and stopWait. Cancelling the dialog writes nothing and returns
                // an empty string.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "لطفا نام فايل و مسير ذخيره شدن فايل را انتخاب کنيد";
                sfd.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = true;
                int Res = 0;
                string fileName = "";
                if (sfd.ShowDialog(owner) == DialogResult.OK)
                {
                    #region fill fileName with sfd
                    fileName = sfd.FileName;

                    #region Try to fix xlsx
                    // EndsWith is case-sensitive here, so "report.XLSX" becomes
                    // "report.XLSX.xlsx". Because the filter also offers All files, a name with
                    // any other extension gets .xlsx appended as well.
                    if (!fileName.EndsWith(".xlsx"))
                    {
                        fileName += ".xlsx";
                    }
                    #endregion
                    #endregion
                    // اگر فایل هدف در حال حاضر باز باشند به مشکل میخوریم
                    if (TELVEVIO.IO.Helper.Files.IsFileInUse(fileName))
                        throw new Exception("فايل مورد نظر باز است. لطفا آن را ببندید يا فايل ديگري را انتخاب کنيد.");
                    #region startWait
                    if (startWait != null)
                        startWait();
                    #endregion
                    try
                    {
                        // stopWait runs on success and on failure, and the exception is rethrown
                        // with throw, so its original stack trace is kept. The check for a file
                        // that is already open happens before startWait, so that error never
                        // leaves a wait state running.
                        Res = ExcelOutput<T>(grv, fileName, template, title, startLine, justSelectedRows);
                        #region stopWait
                        if (stopWait != null)
                            stopWait();
                        #endregion
                    }
                    catch
                    {
                        #region stopWait
                        if (stopWait != null)
                            stopWait();
                        #endregion
                        throw;
                    }

                }
                #region Return Value
                // The file name is returned only when at least one row was written. The inner
                // method throws instead of returning 0 when no rows were collected, so an empty
                // result here means the dialog was cancelled.
                if (Res > 0)
                    return fileName;
                return string.Empty;
                #endregion
            }

            /// <summary>
            /// تبدیل یک ابجکت گرید به یک آرایه از یک آبجکت به شکل نمایش داده شده در گرید
            /// </summary>
            private static object[] ConvertGridDataObjectToArra<T>(T obj, List<GridColumn> columnList, int colCount)
            {
                // A null row object gives null, and the caller skips it. Each cell is the column's
                // DisplayFormat applied to the value read by field name, so the sheet receives the
                // same formatted text as the grid rather than raw values. Only the first colCount
                // columns of columnList are converted.
                if (obj == null)
                    return null;
                object[] rowData = new object[colCount];
                for (int j = 0; j < colCount; j++)
                {
                    GridColumn column = columnList[j];
                    rowData[j] = column.DisplayFormat.GetDisplayText(
                        // اگر آبجکت یک آبجکت مقدار باشد، فیلد مورد نظر نال میشود
                        TELVEVIO.DATA.Types.BASE.GetPropertyValue<T>(obj, column.FieldName));
                }
                return rowData;
            }

            /// <summary>
            /// For Simple Grids
            /// </summary>
            public static int ExcelOutput<T>(DevExpress.XtraGrid.Views.Grid.GridView grv, string fileNamePath)
            {
                // This overload passes the GridOutput resource itself as the template, so template
                // is not null further down and no header color or borders are added. Overloads
                // that pass null get the same workbook plus that styling.
                return ExcelOutput<T>(grv, fileNamePath, TELVEVIO.UI.Properties.Resources.GridOutput);
            }
            public static int ExcelOutput<T>(DevExpress.XtraGrid.Views.Grid.GridView grv, string fileNamePath, byte[] template)
            {
                return ExcelOutput<T>(grv, fileNamePath, template, "");
            }
            public static int ExcelOutput<T>(DevExpress.XtraGrid.Views.Grid.GridView grv, string fileNamePath, byte[] template, string title)
            {
                return ExcelOutput<T>(grv, fileNamePath, template, title, 1);
            }
            public static int ExcelOutput<T>(DevExpress.XtraGrid.Views.Grid.GridView grv, string fileNamePath, byte[] template, string title, int startLine)
            {
                return ExcelOutput<T>(grv, fileNamePath, template, title, startLine, false);
            }

            public static int ExcelOutput<T>(DevExpress.XtraGrid.Views.Grid.GridView grv, string fileNamePath, byte[] template, string title, int startLine, bool justSelectedRows)
            {
                #region SetTmeplate
                // A null template means the built-in GridOutput workbook is used and the header
                // row is colored and bordered later. A template supplied by the caller gets no
                // added styling.
                bool NotHeader = template == null;
                if (NotHeader)
                    template = TELVEVIO.UI.Properties.Resources.GridOutput;
                #endregion
                // Rows and columns are capped five below the limits the Excel helper reports, and
                // any grid content beyond the cap is left out without an error.
                int maxRows = TELVEVIO.DATA.Utils.Excel.MaxRows - 5;
                int maxCols = TELVEVIO.DATA.Utils.Excel.MaxColumns - 5;
                #region Varibales
                int resRowCount = 0;
                #endregion
                #region Checks
                // فایل مورد نظر نال یا خالی باشد
                if (fileNamePath == null || fileNamePath == "")
                {
                    throw new Exception("مسیر ذخیره سازی تعیین نشده است");
                }
                // فایل مورد نظر هم اکنون موجود است
                if (System.IO.File.Exists(fileNamePath))
                {
                    // An existing target file is deleted first. If that fails, the export stops
                    // with an exception before any rows are read.
                    try
                    {
                        System.IO.File.Delete(fileNamePath);
                    }
                    catch
                    {
                        throw new Exception("فایل انتخابی قابل دسترسی نیست");
                    }
                }
                // کدی برای بهبود صفحه ارجا
                Application.DoEvents();
                #endregion
                #region Get Columns
                // Columns come from GetGridViewVisibleColumns, which follows collection order. The
                // sheet's column order can therefore differ from the order the user sees after
                // moving columns.
                List<GridColumn> columnList = GetGridViewVisibleColumns(grv);
                if (columnList == null || columnList.Count < 1)
                    throw new Exception("ستون\u200F\u200Cهای جدول شناسايي نشدند.");
                #endregion
                #region fill values
                List<List<object[]>> rowDataList = new List<List<object[]>>();
                List<object[]> rowData_ItemList = new List<object[]>();

                int rowCount = Math.Min(maxRows, grv.RowCount);
                int colCount = Math.Min(maxCols, columnList.Count);
                #region Start WaitForm
                // The first progress window covers collecting rows. It is closed before the second
                // window, for writing, is opened.
                FrmProgress frmPr = new FrmProgress();
                frmPr.Text = "مرحله\u200Cی 1 از 2: تبديل اطلاعات...";
                frmPr.Show();
                frmPr.MaxValue = rowCount;
                frmPr.CurentValuet = 0;
                #endregion
                Exception fillException = null;

                try
                {
                    // اگر هیچ فیلتاری اعمال نشده باشد
                    if (grv.ActiveFilter.IsEmpty)
                    {
                        // Reading the bound list directly is only used when no filter is active,
                        // because then every grid row i maps to a list index. If the data source is not
                        // a List<T> or is shorter than rowCount, nothing is collected and the
                        // method later throws for having no rows.
                        List<T> objectList = grv.DataSource as List<T>;
                        // اگر لیست گرید اطلاعات به تعداد که باید ذخیره کنیم نباشد
                        // به گرید مراجعه میکندم
                        if (objectList != null && objectList.Count >= rowCount)
                        {
                            frmPr.MaxValue = objectList.Count;
                            for (int i = 0; i < rowCount; i++)
                            {
                                // A row whose conversion throws is skipped without notice, and the
                                // loop continues with the next row.
                                try
                                {
                                    object[] rowData = null;

                                    // The condition reads as (justSelectedRows && selected) ||
                                    // !justSelectedRows: with justSelectedRows every unselected
                                    // row is skipped, otherwise all rows are taken.
                                    // GetDataSourceRowIndex maps grid row i to its list index, so
                                    // rows are exported in the grid's display order.
                                    if (justSelectedRows && grv.IsRowSelected(i) || !justSelectedRows)
                                        rowData = ConvertGridDataObjectToArra(objectList[grv.GetDataSourceRowIndex(i)], columnList, colCount);
                                    if (rowData != null)
                                        rowData_ItemList.Add(rowData);

                                    #region if rowData_ItemList.Count == 100
                                    // Rows are flushed into rowDataList whenever i is a multiple
                                    // of 100, and once more after the loop. Because the first
                                    // flush happens at i = 0, 250 rows are batched as row 0, rows
                                    // 1-100, rows 101-200 and rows 201-249, and resRowCount ends
                                    // at 250. Each flush also calls DoEvents so the progress
                                    // window can repaint.
                                    if (i % 100 == 0 && rowData_ItemList.Count > 0)
                                    {
                                        resRowCount += rowData_ItemList.Count;
                                        rowDataList.Add(rowData_ItemList);
                                        rowData_ItemList = new List<object[]>();
                                        // کدی برای بهبود صفحه ارجا
                                        Application.DoEvents();
                                    }
                                    #endregion
                                    // به روز رسانی پنجر در حال پردازش
                                    frmPr.CurentValuet = i;
                                }
                                catch
                                {
                                }
                            }
                            #region if rowData_ItemList.Count == 100
                            if (rowData_ItemList.Count > 0)
                            {
                                resRowCount += rowData_ItemList.Count;
                                rowDataList.Add(rowData_ItemList);
                                Application.DoEvents();
                            }
                            #endregion
                        }
                    }
                    else // اگر فیلتاری اعمال شده باشد که مجبوریم به گرید مراجعه کنیم
                    {
                        frmPr.MaxValue = rowCount;
                        for (int i = 0; i < rowCount; i++)
                        {
                            try
                            {
                                // With a filter active, rows are read through grv.GetRow in
                                // display order, and justSelectedRows is not applied on this path,
                                // so every row the grid shows is exported. A row object that is
                                // not a T makes the cast throw, and that row is skipped.
                                object[] rowData = ConvertGridDataObjectToArra(
                                    // تبدیل ابجکت مورد نظر به ابجکت مشخصات برای تبدیل به ردیف اکسل
                                    (T)grv.GetRow(i),
                                    columnList, colCount);

                                if (rowData != null)
                                    rowData_ItemList.Add(rowData);

                                #region if rowData_ItemList.Count == 100
                                if (i % 100 == 0 && rowData_ItemList.Count > 0)
                                {
                                    resRowCount += rowData_ItemList.Count;
                                    rowDataList.Add(rowData_ItemList);
                                    rowData_ItemList = new List<object[]>();
                                    // کدی برای بهبود صفحه ارجا
                                    Application.DoEvents();
                                }
                                #endregion
                                // به روز رسانی پنجر در حال پردازش
                                frmPr.CurentValuet = i;
                            }
                            catch
                            {
                            }
                        }
                        #region if rowData_ItemList.Count == 100
                        if (rowData_ItemList.Count > 0)
                        {
                            resRowCount += rowData_ItemList.Count;
                            rowDataList.Add(rowData_ItemList);
                            Application.DoEvents();
                        }
                        #endregion
                    }
                    #region check rows then throw exception
                    // This throw is caught just below like any other collection error, so it
                    // reaches the caller only after the progress window has been closed.
                    if (resRowCount < 1)
                        throw new Exception("اطلاعاتي برای ذخيره شدن در فايل، يافت نشد.");
                    #endregion
                }
                catch (Exception ex)
                {
                    fillException = ex;
                }
                #endregion
                #region Handle Exception
                if (fillException != null)
                {
                    // سعی در بستن فرم پیشرفت در صورت بسته بودن
                    try
                    {
                        frmPr.Close();
                    }
                    catch
                    { }
                    throw fillException;
                }
                #endregion
                TELVEVIO.DATA.Utils.Excel excel = new TELVEVIO.DATA.Utils.Excel();
                #region Add too excel
                // The template bytes are written to a new temporary file and the workbook is
                // opened from there, so the template array itself is not changed. The result
                // reaches fileNamePath only through SaveExcel at the end.
                string tempFile= System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllBytes(tempFile, template);
                excel.ExcelFilePath = tempFile;
                excel.OpenExcel();
                excel.SheetDriection(TELVEVIO.DATA.Utils.Excel.SheetDurectionEnum.RTL);


                int insertRow = startLine;

                #region Add Caption
                // Row layout: with startLine 1 and a title, the title goes to row 1 and also names
                // the first sheet, the headers go to row 2 and data starts at row 3. Without a
                // title, the headers use row 1 and data starts at row 2.
                if (!string.IsNullOrEmpty(title))
                {
                    excel.addDataToExcel(insertRow, 1, title);
                    // بعد از نوشتن اسم ستون آن را
                    // به عنوان نام شیت بندی قرار میدهیم
                    excel.WorkShitName(1, title);
                    insertRow++;
                }
                #endregion
                // پایان پنجره در حال پردازش
                try
                {
                    frmPr.Close();
                }
                catch
                { }

                #region Start FrmProgress2
                FrmProgress frmPr2 = new FrmProgress();
                frmPr2.Text = "مرحله\u200Cی 2 از 2: ذخيره در اکسل...";
                // موارد 1000 و 500 در ذیل اضافه کردم در صورتی که اسم ستون ها تمام 
                // شده و شروع به ذحیره مقادیر کنیم کنترل پیشرفت به مشکل نخردا
                frmPr2.Show();
                // Progress uses fixed milestones: 500 after the headers, 1000 before the data,
                // then 1000 plus the next free row number after each batch.
                frmPr2.MaxValue = resRowCount + insertRow + 1000;
                frmPr2.CurentValuet = 0;
                #endregion
                #region Add ColumnHeaders
                {
                    // Header captions are written left to right from column 1, in columnList
                    // order, with DoEvents every 100 columns.
                    for (int i = 0; i < columnList.Count; i++)
                    {
                        if (i % 100 == 0)
                            Application.DoEvents();
                        excel.addDataToExcel(insertRow, i + 1, columnList[i].Caption);
                    }
                }
                #endregion
                try
                {
                    frmPr2.CurentValuet = 500;
                }
                catch
                {
                }

                #region BORDERS
                // Only for the built-in template: the header row gets a fill color, and borders
                // are drawn from the header row down to the last data row, resRowCount rows below
                // it.
                if (NotHeader)
                {
                    excel.RangeColor(insertRow, 1, insertRow, columnList.Count, Color.FromArgb(207, 219, 219));
                    excel.FullBorder(insertRow, 1, insertRow + resRowCount, columnList.Count);
                    Application.DoEvents();
                }
                #endregion
                insertRow++;
                #region Add Values
                {
                    try
                    {
                        frmPr2.CurentValuet = 1000;
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Each batch is written as one block starting at insertRow, which then
                        // moves down by the batch size, so the batches land back to back. Errors
                        // while writing or saving are kept in fillException and rethrown only
                        // after the second progress window has been closed.
                        rowDataList.ForEach(rowDataLis =>
                        {
                            excel.AddRowListToExcel(insertRow, 1, rowDataLis.Count, columnList.Count, rowDataLis);
                            insertRow += rowDataLis.Count;
                            Application.DoEvents();
                            try
                            { frmPr2.CurentValuet = insertRow + 1000; }
                            catch { }
                        });
                        // ذخيره کردن
                        excel.SaveExcel(fileNamePath);
                    }
                    catch (Exception ex)
                    {
                        fillException = ex;
                    }
                }
                #endregion
                // پایان پنجره در حال پردازش
                try
                {
                    frmPr2.Close();
                }
                catch
                { }
                if (fillException != null)
                    throw fillException;
                #endregion
                // The return value is the number of data rows written, not counting the title or
                // header rows.
                return resRowCount;
            }
            /// <summary>
            /// بر میگرداند ستون های قابل مشاهده گمرید رو را 
            /// </summary>       
            public static List<GridColumn> GetGridViewVisibleColumns(DevExpress.XtraGrid.Views.Grid.GridView grv)
            {
                // Keeps the visible columns in the order of the view's Columns collection. For a
                // BandedGridView, a visible column is dropped when the band found to hold it is
                // hidden. Only the view's Bands collection is searched, and a column found in none
                // of those bands is kept.
                List<GridColumn> res = new List<GridColumn>();
                foreach (GridColumn column in grv.Columns)
                {
                    if (column.Visible)
                    {
                        #region Checks this column is visible
                        // جستجوی گروه ستون به ستون
                        GridBand columnBand = null;
                        BandedGridView grvBand = grv as BandedGridView;
                        if (grvBand != null)
                            foreach (GridBand item in grvBand.Bands)
                            {
                                // IndexOf finds the column only in the band it was placed in. For
                                // a plain GridView, grvBand is null and every visible column is
                                // kept.
                                if (item.Columns.IndexOf(column as BandedGridColumn) >= 0)
                                {
                                    columnBand = item;
                                    break;
                                }
                            }
                        if (columnBand == null || columnBand.Visible)
                            res.Add(column);
                        #endregion
                    }
                }
                return res;
            }


        }
        #endregion
    }
}

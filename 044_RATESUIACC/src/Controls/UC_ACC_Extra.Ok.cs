/*
 * Ok copies the values chosen in this control's combo boxes, selectors and text boxes into a
 * segmented document row, checks the row, and can split an amount between that row and a paired
 * row. It then records both rows in saveList. An EnableT is loaded for the row's TCode and the
 * value returned by SetMid, and its HT flags decide which T fields the form may write. A zero from
 * SetMid ends the call with an exception. The method works through shared fields: ok holds the
 * outcome, flg marks a pending amount split, counter holds the last local id handed out, saveList
 * collects rows to save, and year drives the cutovers for T23 and T32. The steps run in a fixed
 * order: fill the fields, run CheckNull, do the split if one is pending, then update the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using TELVEVIO.UI.Controls;

using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Acc.ExtraEnums;
using RATES.BL.Enums;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.Search;

using TORRITRA.UI.Search;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;


namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Extra : BaseControl
    {
        /// <summary>
        /// The result is reported through the ok field, not a return value. ok is false after a
        /// missing-data message or a rejected amount, and true once CheckNull passes. selectedRow
        /// is the row being edited. oldRow is its paired row, or null when there is none. A zero
        /// from SetMid, or any exception inside the try block, reaches the caller as an exception.
        /// </summary>
        private void Ok(SegmentedDocRow selectedRow, SegmentedDocRow oldRow)
        {
            // This is parsed before the try block, so an empty or non-numeric amount throws here
            // and is not logged. _fr is read only by the split step that runs when flg is set.
            double _fr = Convert.ToDouble(txt_Fr.Text);
            EnableT e = new EnableT();
            // y is the second key, alongside TCode, for loading EnableT. When y is zero, control
            // goes to the else branch at the end, which throws.
            int y = SetMid();
            if (y != 0)
            {
                try
                {
                    // Each HT flag on e allows one T field of the row to be written. A field whose
                    // flag is false keeps whatever value the row already holds.
                    e = EnableT.Load(selectedRow.TCode, y);
                    // The same pattern repeats below. A selected index n is converted to its type
                    // as the code n + 1 and that object's Id is stored. An index of -1, meaning
                    // nothing is selected, stores 0.
                    if (e.HT10)
                        if (cmb_Source.SelectedIndex > -1)
                        {
                            // Example: index 2 is converted as (T10)3, and its Id goes into T10.
                            T10 t10 = (T10)(cmb_Source.SelectedIndex + 1);
                            selectedRow.T10 = t10.Id;
                        }
                        else
                            selectedRow.T10 = 0;
                
                    // T10, T18, T8, T4, T9, T11, T23 and T20 all read cmb_Source, so one selection
                    // sets every enabled field among them at the same time, each converted through
                    // its own type.
                    if (e.HT18)
                        if (cmb_Source.SelectedIndex > -1)
                        {
                            T18 t18 = (T18)(cmb_Source.SelectedIndex + 1);
                            selectedRow.T18 = t18.Id;
                        }
                        else
                            selectedRow.T18 = 0;
 
                    if (e.HT8)
                        if (cmb_Source.SelectedIndex > -1)
                        {
                            T8 t8 = (T8)(cmb_Source.SelectedIndex + 1);
                            selectedRow.T8 = t8.Id;
                        }
                        else
                            selectedRow.T8 = 0;

                    if (e.HT4)
                        if (cmb_Source.SelectedIndex > -1)
                        {
                            T4 t4 = (T4)(cmb_Source.SelectedIndex + 1);
                            selectedRow.T4 = t4.Id;
                        }
                        else
                            selectedRow.T4 = 0;
                   
                    if (e.HT9)
                        if (cmb_Source.SelectedIndex > -1)
                        {
                            T9 t9 = (T9)(cmb_Source.SelectedIndex + 1);
                            selectedRow.T9 = t9.Id;
                        }
                        else
                            selectedRow.T9 = 0;

                    if (e.HT11)
                        if (cmb_Source.SelectedIndex > -1)
                        {
                            T11 t11 = (T11)(cmb_Source.SelectedIndex + 1);
                            selectedRow.T11 = t11.Id;
                        }
                        else
                            selectedRow.T11 = 0;

                    // T23 is the one cmb_Source field whose mapping depends on the fiscal year in
                    // the year field.
                    if (e.HT23)
                        if (cmb_Source.SelectedIndex > -1)
                        {
                            // A year below 80 counts as 14xx and any other as 13xx: year 97 gives
                            // 1397 and year 2 gives 1402. Up to 1397, index n gives code n + 1, as
                            // for the other fields.
                            if ((year < 80 ? 1400 + year : 1300 + year) <= 1397)
                            {
                                T23 t23 = (T23)(cmb_Source.SelectedIndex + 1);
                                selectedRow.T23 = t23.Id;
                            }
                            else if ((year < 80 ? 1400 + year : 1300 + year) == 1398)
                            {
                                // In 1398 only indexes 0 to 3 are mapped, and the codes have gaps:
                                // 0 to 1, 1 to 5, 2 to 7, 3 to 8. Any other index, and any year
                                // after 1398, leaves T23 as it was.
                                switch (cmb_Source.SelectedIndex)
                                {
                                    case 0:
                                        T23 t23 = (T23)(cmb_Source.SelectedIndex + 1);
                                        selectedRow.T23 = t23.Id;
                                        break;

                                    case 1:
                                        // Index 1 plus 4 gives code 5.
                                        T23 t23N1 = (T23)(cmb_Source.SelectedIndex + 4);
                                        selectedRow.T23 = t23N1.Id;
                                        break;

                                    case 2:
                                    case 3:
                                        // Index 2 plus 5 gives 7, and index 3 plus 5 gives 8.
                                        T23 t23N2 = (T23)(cmb_Source.SelectedIndex + 5);
                                        selectedRow.T23 = t23N2.Id;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                            selectedRow.T23 = 0;
                    // T20 uses the plain n + 1 mapping whatever the year.
                    if (e.HT20)
                        if (cmb_Source.SelectedIndex > -1)
                        {
                            T20 t20 = (T20)(cmb_Source.SelectedIndex + 1);
                            selectedRow.T20 = t20.Id;
                        }
                        else
                            selectedRow.T20 = 0;

                    //SUBJECT
                    //----------------------------------------------
                    if (e.HT21)
                        if (cmb_Subject.SelectedIndex > -1)
                        {
                            // From here on, T21, T13, T12, T7, T6, T17 and T32 all take their
                            // index from cmb_Subject.
                            T21 t21 = (T21)(cmb_Subject.SelectedIndex + 1);
                            selectedRow.T21 = t21.Id;
                        }
                        else
                            selectedRow.T21 = 0;

                    //وحد پولی
                    //----------------------------------------------
                    if (e.HT13)
                        if (cmb_Subject.SelectedIndex > -1)
                        {
                            // The offset grows so that some codes are skipped. Indexes 0–7 map to
                            // 1–8, indexes 8–16 map to 12–20, and indexes 17–19 map to 22–24.
                            // Codes 9, 10, 11 and 21 are never produced. An index of 20 or more
                            // leaves T13 unchanged.
                            switch (cmb_Subject.SelectedIndex)
                            {
                                case 0:
                                case 1:
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                    T13 t13 = (T13)(cmb_Subject.SelectedIndex + 1);
                                    selectedRow.T13 = t13.Id;
                                    break;
                                case 8:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                    // Example: index 8 plus 4 gives 12, and index 16 plus 4 gives
                                    // 20.
                                    T13 t13n1 = (T13)(cmb_Subject.SelectedIndex + 4);
                                    selectedRow.T13 = t13n1.Id;
                                    break;
                                case 17:
                                case 18:
                                case 19:
                                    // Example: index 17 plus 5 gives 22, and index 19 gives 24.
                                    T13 t13n2 = (T13)(cmb_Subject.SelectedIndex + 5);
                                    selectedRow.T13 = t13n2.Id;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                            selectedRow.T13 = 0;

                    if (e.HT12)
                        if (cmb_Subject.SelectedIndex > -1)
                        {
                            T12 t12 = (T12)(cmb_Subject.SelectedIndex + 1);
                            selectedRow.T12 = t12.Id;
                        }
                        else
                            selectedRow.T12 = 0;

                    if (e.HT7)
                        if (cmb_Subject.SelectedIndex > -1)
                        {
                            T7 t7 = (T7)(cmb_Subject.SelectedIndex + 1);
                            selectedRow.T7 = t7.Id;
                        }
                        else
                            selectedRow.T7 = 0;

                    if (e.HT6)
                        if (cmb_Subject.SelectedIndex > -1)
                        {
                            T6 t6 = (T6)(cmb_Subject.SelectedIndex + 1);
                            selectedRow.T6 = t6.Id;
                        }
                        else
                            selectedRow.T6 = 0;

                    if (e.HT17)
                        if (cmb_Subject.SelectedIndex > -1)
                        {
                            // T17 stores the type's NameFA text instead of an Id, so no selection
                            // stores an empty string rather than 0.
                            T17 t17 = (T17)(cmb_Subject.SelectedIndex + 1);
                            selectedRow.T17 = t17.NameFA;
                        }
                        else
                            selectedRow.T17 = string.Empty;

                    //وضعیت
                    //----------------------------------------------
                    if (e.HT32)
                        if (cmb_Subject.SelectedIndex > -1)
                        {
                            // Up to 1397 the combo lists codes 1 and 2, so index n gives code n + 1; the
                            // combo is then set from the row's T32 just written.
                            if ((year < 80 ? 1400 + year : 1300 + year) <= 1397)
                            {
                                T32 t32 = (T32)(cmb_Subject.SelectedIndex + 1);
                                selectedRow.T32 = t32.Id;
                                cmb_Subject.SelectedIndex = selectedRow.T32 - 1;
                            }
                            else
                            {
                                // After 1397, indexes 0 to 16 map to the fixed codes written in
                                // the casts below. Unlike the earlier branch, the combo is not set
                                // again afterwards. An index of 17 or more leaves T32 unchanged.
                                // These are separate if statements, but only one of them can match
                                // a given index.
                                if (cmb_Subject.SelectedIndex == 0)
                                {
                                    T32 t32 = (T32)11000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 1)
                                {
                                    T32 t32 = (T32)11500;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 2)
                                {
                                    T32 t32 = (T32)12000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 3)
                                {
                                    T32 t32 = (T32)13000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 4)
                                {
                                    T32 t32 = (T32)14000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 5)
                                {
                                    T32 t32 = (T32)15000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 6)
                                {
                                    T32 t32 = (T32)16000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 7)
                                {
                                    T32 t32 = (T32)17000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 8)
                                {
                                    T32 t32 = (T32)18000;
                                    selectedRow.T32 = t32.Id;
                                }

                                // The codes jump from 18000 at index 8 to 21000 at index 9, and
                                // index 16 gives 32001.
                                if (cmb_Subject.SelectedIndex == 9)
                                {
                                    T32 t32 = (T32)21000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 10)
                                {
                                    T32 t32 = (T32)22000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 11)
                                {
                                    T32 t32 = (T32)23000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 12)
                                {
                                    T32 t32 = (T32)24000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 13)
                                {
                                    T32 t32 = (T32)25000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 14)
                                {
                                    T32 t32 = (T32)26000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 15)
                                {
                                    T32 t32 = (T32)27000;
                                    selectedRow.T32 = t32.Id;
                                }
                                if (cmb_Subject.SelectedIndex == 16)
                                {
                                    T32 t32 = (T32)32001;
                                    selectedRow.T32 = t32.Id;
                                }
                                
                            }
                        }
                        else
                            selectedRow.T32 = 0;

                    //دارایی مالی
                    //----------------------------------------------
                    if (e.HT28)
                        if (cmb_Asset.SelectedIndex > -1)
                        {
                            // T28, T30 and T22 share the cmb_Asset index. T28 and T30 store NameFA
                            // text, with an empty string when nothing is selected, while T22
                            // stores an Id, with 0 when nothing is selected.
                            T28 t28 = (T28)(cmb_Asset.SelectedIndex + 1);
                            selectedRow.T28 = t28.NameFA;
                        }
                        else
                            selectedRow.T28 = string.Empty;

                    //نوع دارایی
                    //----------------------------------------------
                    if (e.HT30)
                        if (cmb_Asset.SelectedIndex > -1)
                        {
                            T30 t30 = (T30)(cmb_Asset.SelectedIndex + 1);
                            selectedRow.T30 = t30.NameFA;
                        }
                        else
                            selectedRow.T30 = string.Empty;

                    //ابزار
                    //----------------------------------------------
                    if (e.HT22)
                        if (cmb_Asset.SelectedIndex > -1)
                        {
                            T22 t22 = (T22)(cmb_Asset.SelectedIndex + 1);
                            selectedRow.T22 = t22.Id;
                        }
                        else
                            selectedRow.T22 = 0;

                    //وضعیت کارگزاری
                    //----------------------------------------------
                    if (e.HT25)
                        if (cmb_Award.SelectedIndex > -1)
                        {
                            // T25, T26 and T27 share the cmb_Award index. T25 stores an Id, while
                            // T26 and T27 store NameFA text.
                            T25 t25 = (T25)(cmb_Award.SelectedIndex + 1);
                            selectedRow.T25 = t25.Id;
                        }
                        else
                            selectedRow.T25 = 0;

                    if (e.HT26)
                        if (cmb_Award.SelectedIndex > -1)
                        {
                            T26 t26 = (T26)(cmb_Award.SelectedIndex + 1);
                            selectedRow.T26 = t26.NameFA;
                        }
                        else
                            selectedRow.T26 = string.Empty;

                    if (e.HT27)
                        if (cmb_Award.SelectedIndex > -1)
                        {
                            T27 t27 = (T27)(cmb_Award.SelectedIndex + 1);
                            selectedRow.T27 = t27.NameFA;
                        }
                        else
                            selectedRow.T27 = string.Empty;

                    // The selector-based fields T29, T5, T31, T33 and T34 are written only when an
                    // item is selected. With no selection the row keeps its earlier value, whereas
                    // the combo fields above are reset to 0 or an empty string. T31 converts the
                    // selected Code with Convert.ToInt32.
                    if (e.HT29)
                        if (FinanceDetailArticle1.SelectedItem != null)
                            selectedRow.T29 = FinanceDetailArticle1.SelectedItem.Code;

                    //طبقه درآمدی
                    //----------------------------------------------
                    if (e.HT5)
                        if (incomeCode1.SelectedItem != null)
                            selectedRow.T5 = incomeCode1.SelectedItem.Code;

                    //نوع تقاضا
                    //----------------------------------------------
                    if (e.HT31)
                        if (demandSubject1.SelectedItem != null)
                            selectedRow.T31 = Convert.ToInt32(demandSubject1.SelectedItem.Code);

                    //شماره حسابرس
                    //----------------------------------------------
                    if (e.HT14)
                        if (txt_T14.Text != String.Empty)
                            selectedRow.T14 = Convert.ToInt32(txt_T14.Text);

                    // The text-box fields are copied only when they are non-empty, so an empty box
                    // keeps the row's earlier value. T14 above goes through Convert.ToInt32, so
                    // non-numeric text throws into the catch block, where it is logged and
                    // rethrown.
                    if (e.HT15)
                        if (txt_T15.Text != String.Empty)
                            selectedRow.T15 = txt_T15.Text;

                    if (e.HT16)
                        if (txt_T16.Text != String.Empty)
                            selectedRow.T16 = txt_T16.Text;

                    if (e.HT19)
                        if (txt_T19.Text != String.Empty)
                            selectedRow.T19 = txt_T19.Text;

                    //مرکز درآمد-هزینه-استهلاک
                    //----------------------------------------------
                    if (e.HT24)
                        if (ExtraAccrualT1Selector1.SelectedItem.Id != -1)
                            selectedRow.T24 = ExtraAccrualT1Selector1.SelectedItem.Name;

                    //محل طبقه بندی
                    if (e.HT33)
                        if (rankNumber1.SelectedItem != null)
                            selectedRow.T33 = rankNumber1.SelectedItem.Code;

                    // T24, just above, is guarded by SelectedItem.Id being other than -1 and not
                    // by a null check, and it stores the item's Name. T33 and T34 store the
                    // selected Code.
                    if (e.HT34)
                        if (debentureReceiverRank1.SelectedItem != null)
                            selectedRow.T34 = debentureReceiverRank1.SelectedItem.Code;
                
                    //----------------------------------------------
                  
                    if (CheckNull(selectedRow))
                    {
                        // CheckNull runs only after every enabled field has been written. On
                        // failure the user sees a message, the grid is refreshed, ok becomes
                        // false, and flg and saveList are left untouched.
                        CallSendError("اطلاعات تکميلي پر نشده است");
                        grdDocMain.RefreshDataSource();
                        ok = false;
                        return;
                    }
                    else
                        ok = true;               
                 
                    // flg set means an amount split with oldRow is pending. oldRow is read without
                    // a null check on this path, so it must be present whenever flg is set.
                    if (flg)
                    {
                        // For a new part, with SDRId -1, the column is chosen from oldRow's
                        // amounts. FrBed is used when TotalfrBed and FrBed are both nonzero, and
                        // FrNBed when TotalfrBed is nonzero but FrBed is zero. Otherwise FrBes is
                        // used if it is nonzero, and FrNBes if not.
                        if (selectedRow.SDRId == -1)
                        {
                            if (oldRow.TotalfrBed != 0)
                            {
                                if (oldRow.FrBed != 0)
                                {
                                    // Example: oldRow.FrBed is 1000 and selectedRow.FrBed is 0, so
                                    // tot is 1000. With _fr at 300, selectedRow gets 300 and
                                    // oldRow keeps 700. An _fr of 0, 1000 or more is rejected.
                                    double tot = oldRow.FrBed + selectedRow.FrBed;

                                    // _fr must be positive and strictly less than the total, so
                                    // neither row can end up with zero or a negative amount.
                                    if (_fr < tot && _fr > 0)
                                    {
                                        selectedRow.FrBed = _fr;
                                        oldRow.FrBed = tot - _fr;
                                    }
                                    else
                                    {
                                        // The return comes before flg is cleared, so the split
                                        // stays pending and is tried again the next time Ok runs.
                                        // The row's other fields have already been written.
                                        CallSendError("مبلغ وارد شده معتبر نمي باشد");
                                        ok = false;
                                        return;
                                    }
                                }
                                else
                                {
                                    // FrNBed is used when oldRow has a debit total but its FrBed
                                    // is zero. The same bounds apply to the sum of the two FrNBed
                                    // values.
                                    double tot = oldRow.FrNBed + selectedRow.FrNBed;

                                    if (_fr < tot && _fr > 0)
                                    {
                                        selectedRow.FrNBed = _fr;
                                        oldRow.FrNBed = tot - _fr;
                                    }
                                    else
                                    {
                                        CallSendError("مبلغ وارد شده معتبر نمي باشد");
                                        ok = false;
                                        return;
                                    }
                                }
                            }
                            else if (oldRow.FrBes != 0)
                            {
                                // With no debit total, a nonzero FrBes on oldRow selects the FrBes
                                // column for the split.
                                double tot = oldRow.FrBes + selectedRow.FrBes;

                                if (_fr < tot && _fr > 0)
                                {
                                    selectedRow.FrBes = _fr;
                                    oldRow.FrBes = tot - _fr;
                                }
                                else
                                {
                                    CallSendError("مبلغ وارد شده معتبر نمي باشد");
                                    ok = false;
                                    return;
                                }
                            }
                            else
                            {
                                // FrNBes is the fallback, and it is also taken when every other
                                // amount on oldRow is zero. In that case tot is just the sum of
                                // the two FrNBes values.
                                double tot = oldRow.FrNBes + selectedRow.FrNBes;

                                if (_fr < tot && _fr > 0)
                                {
                                    selectedRow.FrNBes = _fr;
                                    oldRow.FrNBes = tot - _fr;
                                }
                                else
                                {
                                    CallSendError("مبلغ وارد شده معتبر نمي باشد");
                                    ok = false;
                                    return;
                                }
                            }
                        }
                        else if (selectedRow.SDRId != -1)
                        {
                            // For an existing part the column is chosen by the same rules, but
                            // from selectedRow's amounts instead of oldRow's.
                            if (selectedRow.TotalfrBed != 0)
                            {
                                if (selectedRow.FrBed != 0)
                                {
                                    double tot = selectedRow.FrBed + oldRow.FrBed;

                                    if (_fr < tot && _fr > 0)
                                    {
                                        selectedRow.FrBed = _fr;
                                        // selectedRow.FrBed was just set to _fr, so oldRow gets
                                        // tot minus _fr, just as in the new-part branch.
                                        oldRow.FrBed = tot - selectedRow.FrBed;
                                    }
                                    else
                                    {
                                        CallSendError("مبلغ وارد شده معتبر نمي باشد");
                                        ok = false;
                                        return;
                                    }
                                }
                                else
                                {
                                    double tot = selectedRow.FrNBed + oldRow.FrNBed;

                                    if (_fr < tot && _fr > 0)
                                    {
                                        selectedRow.FrNBed = _fr;
                                        oldRow.FrNBed = tot - selectedRow.FrNBed;
                                    }
                                    else
                                    {
                                        CallSendError("مبلغ وارد شده معتبر نمي باشد");
                                        ok = false;
                                        return;
                                    }
                                }
                            }
                            else if (selectedRow.FrBes != 0)
                            {
                                double tot = selectedRow.FrBes + oldRow.FrBes;

                                if (_fr < tot && _fr > 0)
                                {
                                    selectedRow.FrBes = _fr;
                                    oldRow.FrBes = tot - selectedRow.FrBes;
                                }
                                else
                                {
                                    CallSendError("مبلغ وارد شده معتبر نمي باشد");
                                    ok = false;
                                    return;
                                }
                            }
                            else
                            {
                                double tot = selectedRow.FrNBes + oldRow.FrNBes;
                                if (_fr < tot && _fr > 0)
                                {
                                    selectedRow.FrNBes = _fr;
                                    // The last column: selectedRow keeps _fr and oldRow gets the
                                    // rest of the FrNBes total.
                                    oldRow.FrNBes = tot - selectedRow.FrNBes;
                                }
                                else
                                {
                                    CallSendError("مبلغ وارد شده معتبر نمي باشد");
                                    ok = false;
                                    return;
                                }
                            }
                        }
                        // flg is cleared only after a split succeeds, so each time flg is set it
                        // produces exactly one split.
                        flg = false;
                    }

                    // saveList is kept with one entry per row. Existing rows are matched by SDRId
                    // and DRId, and new rows, which have SDRId -1, are matched by MyId and DRId.
                    if (oldRow != null)
                    {
                        if (selectedRow.SDRId == -1)
                        {
                            // A MyId of 0 marks a new row that has not been listed yet; it gets
                            // the next local id from counter. Both branches give counter + 1:
                            // counter 0 gives MyId 1 and counter becomes 1; counter 3 gives MyId 4
                            // and counter becomes 4.
                            if (selectedRow.MyId == 0)
                            {
                                saveList.Add(selectedRow);
                                if (counter == 0)
                                {
                                    selectedRow.MyId = selectedRow.MyId + 1;
                                    counter++;
                                }
                                else
                                {
                                    selectedRow.MyId = counter + 1;
                                    counter = selectedRow.MyId;
                                }
                            }
                            else
                            {
                                // The row already has a local id. Its earlier entry with the same
                                // MyId and DRId is replaced by selectedRow, which takes back the
                                // MyId of the entry that was removed.
                                int _mid = 0;
                                for (int i = 0; i < saveList.Count; i++)
                                {
                                    if (saveList[i].SDRId == -1 && saveList[i].MyId == selectedRow.MyId && saveList[i].DRId == selectedRow.DRId)
                                    {
                                        _mid = saveList[i].MyId;
                                        saveList.Remove(saveList[i]);
                                    }
                                }
                                saveList.Add(selectedRow);
                                selectedRow.MyId = _mid;
                            }
                            // oldRow's earlier entry, matched by SDRId and DRId, is removed, and
                            // the current oldRow object is appended after selectedRow.
                            for (int i = 0; i < saveList.Count; i++)
                            {
                                if (saveList[i].SDRId == oldRow.SDRId && saveList[i].DRId == oldRow.DRId)
                                {
                                    saveList.Remove(saveList[i]);
                                }
                            }
                            saveList.Add(oldRow);
                        }
                        else
                        {
                            // For an existing part, earlier entries of selectedRow (its SDRId
                            // with oldRow's DRId) and of oldRow are replaced, so each is held once.
                            for (int i = saveList.Count - 1; i >= 0; i--)
                            {
                                if (saveList[i].SDRId == selectedRow.SDRId && saveList[i].DRId == oldRow.DRId)
                                {
                                    saveList.Remove(saveList[i]);
                                }
                            }
                            for (int i = saveList.Count - 1; i >= 0; i--)
                            {
                                if (saveList[i].SDRId == oldRow.SDRId && saveList[i].DRId == oldRow.DRId)
                                    saveList.RemoveAt(i);
                            }
                            // Both rows are appended with oldRow first, after any entries they had
                            // before were removed.
                            saveList.Add(oldRow);
                            saveList.Add(selectedRow);
                        }
                    }
                    else if (selectedRow.SDRId != -1)
                    {
                        // With no paired row, an existing part replaces its own entry, matched by
                        // its SDRId and DRId, with the current object.
                        for (int i = 0; i < saveList.Count; i++)
                        {
                            if (saveList[i].SDRId == selectedRow.SDRId && saveList[i].DRId == selectedRow.DRId)
                            {
                                saveList.Remove(saveList[i]);
                            }
                        }
                        saveList.Add(selectedRow);
                    }
                    else if (selectedRow.SDRId == -1)
                    {
                        // A new row with no pair is numbered from counter just as above, or
                        // replaces its own entry when it already has a MyId.
                        if (selectedRow.MyId == 0)
                        {
                            saveList.Add(selectedRow);
                            if (counter == 0)
                            {
                                selectedRow.MyId = selectedRow.MyId + 1;
                                counter++;
                            }
                            else
                            {
                                selectedRow.MyId = counter + 1;
                                counter = selectedRow.MyId;
                            }
                        }
                        else
                        {
                            int _mid = 0;
                            for (int i = 0; i < saveList.Count; i++)
                            {
                                if (saveList[i].SDRId == -1 && saveList[i].MyId == selectedRow.MyId && saveList[i].DRId==selectedRow.DRId)
                                {
                                    _mid = saveList[i].MyId;
                                    saveList.Remove(saveList[i]);
                                }
                            }
                            saveList.Add(selectedRow);
                            selectedRow.MyId = _mid;
                        }
                    }
                }
                catch (Exception ex)
                {
                    //////////////////////////////////////////////// Add Error to Log
                    if (LogSetting.IsLoggable(Client.LogedUser.T3Id,
                              Client.CurrenClientYear4Char,
                                "Errors",
                                (byte)LogOperationType.Error))
                    {
                        // The log text is a fixed prefix, then the control's Name, then the
                        // exception message, turned into XML by GetXMLFromObject. It is saved only
                        // when LogSetting allows Errors logging for the user's T3Id and the client
                        // year.
                        string _Error = "تاييذ اطلاعات  با مشکل مواجه شد." + this.Name + ex.Message;
                        string _Param = LogSetting.GetXMLFromObject(_Error);
                        LogSetting.SaveLog(Client.CurrenClientYear4Char,
                                           "Errors",
                                           false,
                                           (byte)LogOperationType.Error,
                                           _Param,
                                           Client.LogedUser.Id,
                                           Client.LogedUser.T3Id,
                                           _Error);
                    }
                   
                    // The exception is rethrown as a new Exception that carries only the message,
                    // so callers see the same text but not the type or stack of the original
                    // exception.
                    throw new Exception(ex.Message);
                    
                }
            }
            else
            {
                // SetMid returned 0. This throw happens outside the try block, so it is not
                // logged.
                throw new Exception("در اين سال مالي امکان پذير نيست");
            }
              
        }      
    }
}

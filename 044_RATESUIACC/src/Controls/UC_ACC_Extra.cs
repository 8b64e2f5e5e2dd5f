/*
 * Loads one SegmentedDocRow into the extra-field panel of a user control. SetItem gets the
 * document body id from SetMid and loads the EnableT flags for the row's TCode and that id. It
 * then switches on only the inputs whose flag is set and copies the row's stored codes into them.
 * Four combo boxes (cmb_Source, cmb_Subject, cmb_Asset, cmb_Award) are each shared by several
 * fields, so the label and item list a combo ends with come from the last enabled field written to
 * it. Some item lists and the way a stored code maps to a combo position depend on the `year`
 * field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL;
using RATES.BL.Acc;
using TELVEVIO.DATA;
using RATES.BL.Helper;
using RATES.UI;
using RATES.UI.Controls;
using RATES.BL.Acc.ExtraEnums;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.DATA.Interfaces;
using static RATES.BL.Helper.BELDEVAN;
using RATES.UI.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Extra : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Designer-built control; InitializeComponent must run before SetItem, because SetItem
        /// reads and writes the combos, text boxes, selectors and menu items it creates.
        /// </summary>
        public UC_ACC_Extra()
        {
            InitializeComponent();
        }

        #region پر کردن فرم

        /// <summary>
        /// نمایش اطلاعات ردیف
        /// </summary>
        private void SetItem(SegmentedDocRow selectedRow)
        {
            // Every input is disabled first, so an input stays enabled only if a flag below turns
            // it back on. A null row, or a row with TCode 0, leaves the panel fully disabled.
            EnableItem(false);

            EnableT valid = new EnableT();
            // A zero id from SetMid skips all loading and reaches the outer else, which throws.
            // That throw is outside the try below, so it is not logged.
            int docBodyId = SetMid();
            if (docBodyId != 0)
            {
                // A null row returns quietly after the reset above, with no exception and no data
                // shown.
                if (selectedRow != null)
                {
                    // Any exception raised while loading is logged when logging allows it, then
                    // thrown again with only its message.
                    try
                    {
                        // TCode 0 is the case where no field set applies; the else branch also
                        // turns off the menu actions.
                        if (selectedRow.TCode != 0)
                        {
                            // The HT* flags loaded here decide which blocks below run. More than
                            // one flag may be set, and blocks that share a combo overwrite one
                            // another in source order.
                            valid = EnableT.Load(selectedRow.TCode, docBodyId);
                            // The loaded flags are registered with the row's SDRId before any
                            // control is filled. The validation then matches the fields that the
                            // blocks below enable.
                            AddValidator(valid, selectedRow.SDRId);

                            #region  پر کردن اطلاعات پیش فرض

                            #region چک کردن فعال بودن فیلد T10

                            // Every combo block has the same shape: enable the combo, set its
                            // group box label, clear the old items, add one NameFA entry per code
                            // in Indexes order, then select the stored code.
                            if (valid.HT10)
                            {
                                cmb_Source.Enabled = true;
                                groupBox1.Text = "موضوع کسري ابوابجمعي";
                                cmb_Source.Properties.Items.Clear();
                                // The list keeps the order of T10.Indexes, so an item's position
                                // in the combo is the index of its code in that array.
                                List<T10> result = new List<T10>(T10.Indexes.Length);
                                foreach (int ind in T10.Indexes)
                                    result.Add((T10)ind);
                                foreach (T10 item in result)
                                    cmb_Source.Properties.Items.Add(item.NameFA);
                                // Stored codes are 1-based and combo positions are 0-based. For
                                // example, T10 = 3 selects position 2. A code of 0 or less leaves
                                // the combo with nothing selected.
                                if (selectedRow.T10 > 0)
                                    cmb_Source.SelectedIndex = selectedRow.T10-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T11

                            // Writes to cmb_Source like T10 does. If both flags are set, this
                            // later block clears the T10 items and replaces the label, so T11
                            // wins.
                            if (valid.HT11)
                            {
                                cmb_Source.Enabled = true;
                                groupBox1.Text = "نوع تضمين";
                                cmb_Source.Properties.Items.Clear();
                                List<T11> result = new List<T11>(T11.Indexes.Length);
                                foreach (int ind in T11.Indexes)
                                    result.Add((T11)ind);
                                foreach (T11 ExtraEnum in result)
                                    cmb_Source.Properties.Items.Add(ExtraEnum.NameFA);
                                // Same code-minus-one mapping; T11 = 1 selects the first item.
                                if (selectedRow.T11 > 0)
                                    cmb_Source.SelectedIndex = selectedRow.T11-1;
                            }

                            #endregion

                            #region T23 موضوع درآمد

                            #region چک کردن فعال بودن فیلد T9

                            // A third writer to cmb_Source. Only the last enabled block among T10,
                            // T11, T9, T23, T4, T8, T18 and T20 decides what cmb_Source ends up
                            // showing.
                            if (valid.HT9)
                            {
                                cmb_Source.Enabled = true;
                                groupBox1.Text = "انواع پرداخت غيرقطعي";
                                cmb_Source.Properties.Items.Clear();
                                List<T9> result = new List<T9>(T9.Indexes.Length);
                                foreach (int ind in T9.Indexes)
                                    result.Add((T9)ind);
                                foreach (T9 ExtraEnum in result)
                                    cmb_Source.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T9 > 0)
                                    cmb_Source.SelectedIndex = selectedRow.T9-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T23

                            // The T23 list depends on the year. Items are removed before the combo
                            // is filled, so the item positions and the selection mapping below
                            // must use the same year test.
                            if (valid.HT23)
                            {
                                cmb_Source.Enabled = true;
                                groupBox1.Text = "موضوع درآمد";
                                cmb_Source.Properties.Items.Clear();
                                var lst = new List<T23>(T23.Indexes.Length);
                                foreach (int ind in T23.Indexes)
                                    lst.Add((T23)ind);
                                // Turns the two-digit `year` into four digits: below 80 adds 1400,
                                // otherwise adds 1300. For example, 97 gives 1397 and takes this
                                // branch, while 2 gives 1402 and takes the else branch.
                                if (year < 80 ? (1400 + year) <= 1397 : (1300 + year) <= 1397)
                                {
                                    // Up to 1397, only code 8 is removed, so the codes before it
                                    // keep their plain code-minus-one positions.
                                    lst.Remove((T23)8);
                                }
                                else
                                {
                                    // From 1398 on, codes 2, 3, 4 and 6 are removed. List.Remove
                                    // takes out the first equal entry and does nothing if it is
                                    // absent. The positions of the remaining codes shift down,
                                    // which is why the switch below is needed.
                                    lst.Remove((T23)2);
                                    lst.Remove((T23)3);
                                    lst.Remove((T23)4);
                                    lst.Remove((T23)6);
                                }
                                foreach (T23 ExtraEnum in lst)
                                    cmb_Source.Properties.Items.Add(ExtraEnum.NameFA);

                                // A stored T23 of 0 or less selects nothing.
                                if (selectedRow.T23 > 0)
                                {
                                    // Repeats the year test from above so the selection follows
                                    // the list built for the same year.
                                    if (year < 80 ? (1400 + year) <= 1397 : (1300 + year) <= 1397)
                                        cmb_Source.SelectedIndex = selectedRow.T23-1;
                                    else
                                    {
                                        // In later years the remaining codes sit at new positions:
                                        // 1 at 0 (1 − 1), 5 at 1 (5 − 4), 7 at 2 (7 − 5) and 8 at
                                        // 3 (8 − 5).
                                        switch (selectedRow.T23)
                                        {
                                            case 1:
                                                cmb_Source.SelectedIndex = selectedRow.T23-1;
                                                break;
                                            case 5:
                                                cmb_Source.SelectedIndex = selectedRow.T23 - 4;
                                                break;
                                            case 7:
                                            case 8:
                                                cmb_Source.SelectedIndex = selectedRow.T23 - 5;
                                                break;

                                            // Any other stored code, including the removed 2, 3, 4
                                            // and 6, leaves the combo with no selection.
                                            default:
                                                break;
                                        }
                                    }

                                }
                            }

                            #endregion

                            #endregion

                            #region T4 ماهیت منابع

                            #region چک کردن فعال بودن فیلد T4

                            // Another cmb_Source writer, using the plain code-minus-one mapping;
                            // T4 = 2 selects position 1.
                            if (valid.HT4)
                            {
                                cmb_Source.Enabled = true;
                                groupBox1.Text = "ماهيت منابع";
                                cmb_Source.Properties.Items.Clear();
                                List<T4> result = new List<T4>(T4.Indexes.Length);
                                foreach (int ind in T4.Indexes)
                                    result.Add((T4)ind);
                                foreach (T4 ExtraEnum in result)
                                    cmb_Source.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T4 > 0)
                                    cmb_Source.SelectedIndex = selectedRow.T4-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T8

                            // Same pattern as the other cmb_Source blocks; it overrides any
                            // earlier cmb_Source block whose flag is also set.
                            if (valid.HT8)
                            {
                                cmb_Source.Enabled = true;
                                groupBox1.Text = "نوع اوراق بهادار";
                                cmb_Source.Properties.Items.Clear();
                                List<T8> result = new List<T8>(T8.Indexes.Length);
                                foreach (int ind in T8.Indexes)
                                    result.Add((T8)ind);
                                foreach (T8 ExtraEnum in result)
                                    cmb_Source.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T8 > 0)
                                    cmb_Source.SelectedIndex = selectedRow.T8 - 1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T18

                            // Same pattern on cmb_Source; a stored T18 of 0 selects nothing.
                            if (valid.HT18)
                            {
                                cmb_Source.Enabled = true;
                                groupBox1.Text = "مجوزهاي خاص";
                                cmb_Source.Properties.Items.Clear();
                                List<T18> result = new List<T18>(T18.Indexes.Length);
                                foreach (int ind in T18.Indexes)
                                    result.Add((T18)ind);
                                foreach (T18 ExtraEnum in result)
                                    cmb_Source.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T18 > 0)
                                    cmb_Source.SelectedIndex = selectedRow.T18-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T20

                            // The last cmb_Source writer. When HT20 is set, its label and items
                            // replace anything the earlier blocks put there.
                            if (valid.HT20)
                            {
                                cmb_Source.Enabled = true;
                                groupBox1.Text = "نوع دريافت";
                                cmb_Source.Properties.Items.Clear();
                                List<T20> result = new List<T20>(T20.Indexes.Length);
                                foreach (int ind in T20.Indexes)
                                    result.Add((T20)ind);
                                foreach (T20 ExtraEnum in result)
                                    cmb_Source.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T20 > 0)
                                    cmb_Source.SelectedIndex = selectedRow.T20-1;
                            }

                            #endregion

                            #endregion
                            #region T6 دولتی/غیردولتی

                            #region چک کردن فعال بودن فیلد T21

                            // Starts the cmb_Subject group, which is written in turn by the T21,
                            // T13, T12, T7, T6, T17 and T32 blocks. The last one with its flag set
                            // decides the combo's label, items and selection.
                            if (valid.HT21)
                            {
                                cmb_Subject.Enabled = true;
                                groupBox2.Text = "نوع تراکنش";
                                cmb_Subject.Properties.Items.Clear();
                                List<T21> result = new List<T21>(T21.Indexes.Length);
                                foreach (int ind in T21.Indexes)
                                    result.Add((T21)ind);
                                foreach (T21 ExtraEnum in result)
                                    cmb_Subject.Properties.Items.Add(ExtraEnum.NameFA);
                                // Code-minus-one mapping; T21 = 4 selects position 3.
                                if (selectedRow.T21 > 0)
                                    cmb_Subject.SelectedIndex = selectedRow.T21-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T13

                            // Clears and replaces whatever the T21 block added when both flags are
                            // set.
                            if (valid.HT13)
                            {
                                cmb_Subject.Enabled = true;
                                groupBox2.Text = "موضوع بدهي";
                                cmb_Subject.Properties.Items.Clear();
                                List<T13> result = new List<T13>(T13.Indexes.Length);
                                foreach (int ind in T13.Indexes)
                                    result.Add((T13)ind);
                                foreach (T13 ExtraEnum in result)
                                    cmb_Subject.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T13 > 0)
                                    cmb_Subject.SelectedIndex = selectedRow.T13-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T12

                            // Same shared-combo pattern; only position mapping and label differ
                            // from the block above.
                            if (valid.HT12)
                            {
                                cmb_Subject.Enabled = true;
                                groupBox2.Text = "نوع بيمه";
                                cmb_Subject.Properties.Items.Clear();
                                List<T12> result = new List<T12>(T12.Indexes.Length);
                                foreach (int ind in T12.Indexes)
                                    result.Add((T12)ind);
                                foreach (T12 ExtraEnum in result)
                                    cmb_Subject.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T12 > 0)
                                    cmb_Subject.SelectedIndex = selectedRow.T12-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T7

                            // Same pattern; T7 = 1 selects the first item.
                            if (valid.HT7)
                            {
                                cmb_Subject.Enabled = true;
                                groupBox2.Text = "دوره مالياتي";
                                cmb_Subject.Properties.Items.Clear();
                                List<T7> result = new List<T7>(T7.Indexes.Length);
                                foreach (int ind in T7.Indexes)
                                    result.Add((T7)ind);
                                foreach (T7 ExtraEnum in result)
                                    cmb_Subject.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T7 > 0)
                                    cmb_Subject.SelectedIndex = selectedRow.T7-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T6

                            // Same pattern on cmb_Subject with a 1-based stored code.
                            if (valid.HT6)
                            {
                                cmb_Subject.Enabled = true;
                                groupBox2.Text = "دولتي/غيردولتي";
                                cmb_Subject.Properties.Items.Clear();
                                List<T6> result = new List<T6>(T6.Indexes.Length);
                                foreach (int ind in T6.Indexes)
                                    result.Add((T6)ind);
                                foreach (T6 ExtraEnum in result)
                                    cmb_Subject.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T6 > 0)
                                    cmb_Subject.SelectedIndex = selectedRow.T6-1;
                            }

                            #endregion
                            #region چک کردن فعال بودن فیلد T17

                            // Unlike the blocks above, T17 is stored as a string, so it is
                            // selected by value instead of by position.
                            if (valid.HT17)
                            {
                                cmb_Subject.Enabled = true;
                                groupBox2.Text = "خارج شمول/داخل شمول";
                                cmb_Subject.Properties.Items.Clear();
                                List<T17> result = new List<T17>(T17.Indexes.Length);
                                foreach (int ind in T17.Indexes)
                                    result.Add((T17)ind);
                                foreach (T17 ExtraEnum in result)
                                    cmb_Subject.Properties.Items.Add(ExtraEnum.NameFA);
                                // An empty string leaves the selection unset; any other value is
                                // assigned to SelectedItem as it is.
                                if (selectedRow.T17 != string.Empty)
                                    cmb_Subject.SelectedItem = selectedRow.T17;
                            }

                            #endregion


                            #endregion

                            #region طبقه بندی فصول داراییهاA15

                            #region چک کردن فعال بودن فیلد T28

                            // Starts the cmb_Asset group, shared by the T28, T30 and T22 blocks.
                            // T28 is a string code and is selected by value.
                            if (valid.HT28)
                            {
                                cmb_Asset.Enabled = true;
                                groupBox94.Text = "طبقه بندي فصول دارايي";
                                cmb_Asset.Properties.Items.Clear();
                                List<T28> result = new List<T28>(T28.Indexes.Length);
                                foreach (int ind in T28.Indexes)
                                    result.Add((T28)ind);
                                foreach (T28 ExtraEnum in result)
                                    cmb_Asset.Properties.Items.Add(ExtraEnum.NameFA);
                                // The selection comes from the stored string, not from where the
                                // code sits in T28.Indexes.
                                if (selectedRow.T28 != string.Empty)
                                    cmb_Asset.SelectedItem = selectedRow.T28;
                            }

                            #endregion

                            #region ريزفصل موجودي
                            // Replaces the T28 items and label when both flags are set; T30 is
                            // also selected by its stored string.
                            if (valid.HT30)
                            {
                                cmb_Asset.Enabled = true;
                                groupBox94.Text = "ريزفصل موجودي";
                                cmb_Asset.Properties.Items.Clear();
                                List<T30> result = new List<T30>(T30.Indexes.Length);
                                foreach (int ind in T30.Indexes)
                                    result.Add((T30)ind);
                                foreach (T30 ExtraEnum in result)
                                    cmb_Asset.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T30 != string.Empty)
                                    cmb_Asset.SelectedItem = selectedRow.T30;
                            }
                            #endregion

                            #region چک کردن فعال بودن فیلد T22

                            // The last cmb_Asset writer. T22 is numeric and uses the
                            // code-minus-one mapping, so T22 = 2 selects position 1.
                            if (valid.HT22)
                            {
                                cmb_Asset.Enabled = true;
                                groupBox94.Text = "نوع طرح";
                                cmb_Asset.Properties.Items.Clear();
                                List<T22> result = new List<T22>(T22.Indexes.Length);
                                foreach (int ind in T22.Indexes)
                                    result.Add((T22)ind);
                                foreach (T22 ExtraEnum in result)
                                    cmb_Asset.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T22>0)
                                    cmb_Asset.SelectedIndex = selectedRow.T22 - 1;
                            }

                            #endregion

                            #endregion

                            #region موضوع هزینه فصل پنجم

                            #region چک کردن فعال بودن فیلد T32

                            // This block runs after the T21 to T17 blocks and writes to the same
                            // cmb_Subject, so when HT32 is set it replaces whatever they showed.
                            if (valid.HT32)
                            {
                                cmb_Subject.Enabled = true;
                                groupBox2.Text = "اقلام انتقال يافته";
                                cmb_Subject.Properties.Items.Clear();
                                List<T32> result = new List<T32>(T32.Indexes.Length);

                                // Same two-digit to four-digit year test as the T23 block. It
                                // chooses both the item list and how the stored code is mapped.
                                if (year < 80 ? (1400 + year) <= 1397 : (1300 + year) <= 1397)
                                {
                                    // Up to 1397 the list is exactly (T32)1 and (T32)2, built
                                    // directly instead of from Indexes.
                                    for (int i = 1; i < 3; i++)
                                        result.Add((T32)i);
                                }
                                else
                                {
                                    // From 1398 on, the list starts from every code in
                                    // T32.Indexes.
                                    foreach (int ind in T32.Indexes)
                                        result.Add((T32)ind);

                                    // Codes 1 and 2 are removed, so only the codes matched by the
                                    // switch below are expected to remain.
                                    result.Remove((T32)1);
                                    result.Remove((T32)2);
                                }
                                foreach (T32 ExtraEnum in result)
                                    cmb_Subject.Properties.Items.Add(ExtraEnum.NameFA);
                                // The else below belongs to the inner year test, so nothing is
                                // selected when T32 is 0 or less in any year.
                                if (selectedRow.T32 > 0)
                                    if (year < 80 ? (1400 + year) <= 1397 : (1300 + year) <= 1397)
                                        cmb_Subject.SelectedIndex = selectedRow.T32-1;
                                    else
                                    {
                                        // In later years the stored value is a code, not a
                                        // position. Each listed code is paired with a fixed
                                        // position in the filtered list; for example, 11500
                                        // selects position 1 and 32001 selects position 16.
                                        switch (selectedRow.T32)
                                        {
                                            case 11000:
                                                cmb_Subject.SelectedIndex = 0;
                                                break;
                                            case 11500:
                                                cmb_Subject.SelectedIndex = 1;
                                                break;
                                            case 12000:
                                                cmb_Subject.SelectedIndex = 2;
                                                break;
                                            case 13000:
                                                cmb_Subject.SelectedIndex = 3;
                                                break;
                                            case 14000:
                                                cmb_Subject.SelectedIndex = 4;
                                                break;
                                            case 15000:
                                                cmb_Subject.SelectedIndex = 5;
                                                break;
                                            case 16000:
                                                cmb_Subject.SelectedIndex = 6;
                                                break;
                                            case 17000:
                                                cmb_Subject.SelectedIndex = 7;
                                                break;
                                            case 18000:
                                                cmb_Subject.SelectedIndex = 8;
                                                break;
                                            case 21000:
                                                cmb_Subject.SelectedIndex = 9;
                                                break;
                                            case 22000:
                                                cmb_Subject.SelectedIndex = 10;
                                                break;
                                            case 23000:
                                                cmb_Subject.SelectedIndex = 11;
                                                break;
                                            case 24000:
                                                cmb_Subject.SelectedIndex = 12;
                                                break;
                                            case 25000:
                                                cmb_Subject.SelectedIndex = 13;
                                                break;
                                            case 26000:
                                                cmb_Subject.SelectedIndex = 14;
                                                break;
                                            case 27000:
                                                cmb_Subject.SelectedIndex = 15;
                                                break;
                                            case 32001:
                                                cmb_Subject.SelectedIndex = 16;
                                                break;
                                            // A stored code not listed leaves cmb_Subject with no
                                            // selection.
                                            default:
                                                break;
                                        }
                                    }


                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T25

                            // Starts the cmb_Award group, shared by the T25, T26 and T27 blocks.
                            // T25 is numeric: T25 = 3 selects position 2.
                            if (valid.HT25)
                            {
                                cmb_Award.Enabled = true;
                                groupBox8.Text = "طبقه بندي هدايا و کمک هاي درياقتي";
                                cmb_Award.Properties.Items.Clear();
                                List<T25> result = new List<T25>(T25.Indexes.Length);
                                foreach (int ind in T25.Indexes)
                                    result.Add((T25)ind);
                                foreach (T25 ExtraEnum in result)
                                    cmb_Award.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T25 > 0)
                                    cmb_Award.SelectedIndex = selectedRow.T25-1;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T26

                            // T26 is a string code selected by value. It replaces the T25 items
                            // when both flags are set.
                            if (valid.HT26)
                            {
                                cmb_Award.Enabled = true;
                                groupBox8.Text = "طبقه بندي دارايي هاي ثابت";
                                cmb_Award.Properties.Items.Clear();
                                List<T26> result = new List<T26>(T26.Indexes.Length);
                                foreach (int ind in T26.Indexes)
                                    result.Add((T26)ind);
                                foreach (T26 ExtraEnum in result)
                                    cmb_Award.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T26 != string.Empty)
                                    cmb_Award.SelectedItem = selectedRow.T26;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T27

                            // The last cmb_Award writer; it uses the same by-value selection as
                            // T26.
                            if (valid.HT27)
                            {
                                cmb_Award.Enabled = true;
                                groupBox8.Text = "طبقه بندي موجودي ها";
                                cmb_Award.Properties.Items.Clear();
                                List<T27> result = new List<T27>(T27.Indexes.Length);
                                foreach (int ind in T27.Indexes)
                                    result.Add((T27)ind);
                                foreach (T27 ExtraEnum in result)
                                    cmb_Award.Properties.Items.Add(ExtraEnum.NameFA);
                                if (selectedRow.T27 != string.Empty)
                                    cmb_Award.SelectedItem = selectedRow.T27;
                            }

                            #endregion

                            #endregion

                            #region نوع همکاری

                            #region چک کردن فعال بودن فیلد T29

                            // The selector receives the object that T29.LoadByCode returns for the
                            // stored code. A null code leaves the selector enabled with no item
                            // set.
                            if (valid.HT29)
                            {
                                FinanceDetailArticle1.Enabled = true;
                                if (selectedRow.T29 != null)
                                    FinanceDetailArticle1.SelectedItem = T29.LoadByCode(selectedRow.T29);

                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T14

                            // T14 is written without an empty check, so the text box always shows
                            // whatever its ToString gives.
                            if (valid.HT14)
                            {
                                txt_T14.Enabled = true;
                                txt_T14.Text = selectedRow.T14.ToString();
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T15

                            // An empty stored T15 leaves the text box as it was.
                            if (valid.HT15)
                            {
                                txt_T15.Enabled = true;
                                if (selectedRow.T15 != string.Empty)
                                    txt_T15.Text = selectedRow.T15;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T16

                            // Same empty check as T15.
                            if (valid.HT16)
                            {
                                txt_T16.Enabled = true;
                                if (selectedRow.T16 != string.Empty)
                                    txt_T16.Text = selectedRow.T16;
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T19

                            // Same empty check. The text box is disabled again further down for
                            // the year 1394.
                            if (valid.HT19)
                            {
                                txt_T19.Enabled = true;
                                if (selectedRow.T19 != string.Empty)
                                    txt_T19.Text = selectedRow.T19;

                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T5

                            // A null T5 leaves the selector empty; otherwise it gets the object
                            // that T5.LoadByCode returns.
                            if (valid.HT5)
                            {
                                incomeCode1.Enabled = true;
                                if (selectedRow.T5 != null)
                                    incomeCode1.SelectedItem = T5.LoadByCode(selectedRow.T5);
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T24

                            // T24 is looked up by name, scoped to the logged-in user's T3Id, so
                            // the result depends on who is signed in. This selector is disabled
                            // again for the year 1394.
                            if (valid.HT24)
                            {
                                ExtraAccrualT1Selector1.Enabled = true;
                                if (selectedRow.T24 != null)
                                    ExtraAccrualT1Selector1.SelectedItem = RATES.BL.Acc.T1.LoadT24ByName(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, selectedRow.T24);
                            }

                            #endregion

                            #region چک کردن فعال بودن فیلد T31
                            // T31 is numeric but looked up as a string; 0 or less skips the
                            // lookup.
                            if (valid.HT31)
                            {
                                demandSubject1.Enabled = true;
                                if (selectedRow.T31 > 0)
                                    demandSubject1.SelectedItem = T31.LoadByCode(selectedRow.T31.ToString());
                            }
                            #endregion

                            #region چک کردن فعال بودن فیلد T33
                            // A null T33 leaves the selector enabled but empty.
                            if (valid.HT33)
                            {
                                rankNumber1.Enabled = true;
                                if (selectedRow.T33 != null)
                                    rankNumber1.SelectedItem = RATES.BL.Acc.ExtraEnums.T33.LoadByCode(selectedRow.T33);
                            }
                            #endregion

                            #region چک کردن فعال بودن فیلد T34
                            // Same null-guarded lookup as T33.
                            if (valid.HT34 )
                            {
                                debentureReceiverRank1.Enabled = true;
                                if (selectedRow.T34 != null)
                                    debentureReceiverRank1.SelectedItem = RATES.BL.Acc.ExtraEnums.T34.LoadByCode(selectedRow.T34);
                            }
                            #endregion

                            #region چک کردن مبلغ

                            // Only one amount is shown: TotalBed when it is non-zero, otherwise
                            // TotalBes. For example, TotalBed 0 and TotalBes 500 shows "500"; if
                            // both are 0, "0" is shown.
                            if (selectedRow.TotalBed != 0)
                                txt_total.Text = selectedRow.TotalBed.ToString();
                            else
                                txt_total.Text = selectedRow.TotalBes.ToString();

                            #endregion

                            #region red
                            // Runs after all flag blocks so it can override them. For the
                            // four-digit year 1394 (year 94 gives 1300 + 94), these three inputs
                            // stay disabled even when their flags are set.
                            if ((year < 80 ? 1400 + year : 1300 + year) == 1394)
                            {
                                ExtraAccrualT1Selector1.Enabled = false;
                                txt_T14.Enabled = false;
                                txt_T19.Enabled = false;
                            }
                            #endregion

                            #endregion
                        }
                        else
                        {
                            // With no TCode the panel stays read-only, and delete, new, ok and
                            // save are turned off so the row cannot be edited or saved from here.
                            EnableItem(false);
                            mi_Delete.Enabled = false;
                            mi_New2.Enabled = false;
                            mi_Ok.Enabled = false;
                            mi_Save.Enabled = false;

                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // The error is logged only if LogSetting allows error logging for the
                        // logged-in user's T3Id and the current client year.
                        if (LogSetting.IsLoggable(RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)RATES.BL.Enums.LogOperationType.Error))
                        {
                            // The log text combines a fixed message, the control's Name and the
                            // exception message. It is stored both as XML and as plain text.
                            string log = "خواندن اطلاعات تکميلي با مشکل مواجه شد." + Name + ex.Message;
                            string logxml = LogSetting.GetXMLFromObject(log);
                            LogSetting.SaveLog(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)RATES.BL.Enums.LogOperationType.Error, logxml, ((IBaseObject)RATES.BL.Helper.BELDEVAN.Client.LogedUser).Id, RATES.BL.Helper.BELDEVAN.Client.LogedUser.T3Id, log);
                        }
                        // A new Exception is thrown that carries only the message, so callers see
                        // neither the original exception type nor its stack trace.
                        throw new Exception(ex.Message);
                    }
                }
            }
            else
                throw new Exception("در اين سال مالي امکان پذير نيست");
        }
        #endregion



    }

}

/*
 * Extension and helper methods for DevExpress grid views. They style alternating rows, read the
 * focused or selected rows back as typed objects, focus a given list item in the view, collect the
 * rows left after filtering, and set numeric display and summary formats on columns. The GridView
 * overloads only cast and forward to the ColumnView versions. Row reads turn cast failures into
 * default values or skipped rows instead of exceptions.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;

namespace TELVEVIO.UI.Controls.XtraGrid
{
    public static class Utils
    {
        /// <summary>
        /// Summary format with no decimals: a total of 1234567 shows as " 1,234,567", using the
        /// current culture's group separator.
        /// </summary>
        public const string GrdTotalFormat = " {0:n0}";
        /// <summary>
        /// Same whole-number total, with fixed text and zero-width non-joiners placed around the
        /// number.
        /// </summary>
        public const string GrdTotalFormatPlusRLS = "ريال\u200C   {0:n0}  \u200C";

        /// <summary>
        /// Does nothing unless the object is a GridView. BeginInit and EndInit bracket the
        /// appearance changes so the view applies them together. Even and odd rows both fade
        /// vertically from white to their own second color.
        /// </summary>
        public static void SetGrvoddedAndEvenRows(object grvObj)
        {
            GridView gv = grvObj as GridView;
            if (gv == null)
                return;
            ((ISupportInitialize)gv).BeginInit();
            gv.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            gv.Appearance.EvenRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(222)), ((System.Byte)(239)), ((System.Byte)(254)));
            gv.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gv.Appearance.EvenRow.Options.UseBackColor = true;

            gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gv.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            gv.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(242)), ((System.Byte)(210)));
            gv.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gv.Appearance.OddRow.Options.UseBackColor = true;
            ((ISupportInitialize)gv).EndInit();
        }

        /// <summary>
        /// Returns default(T) when the focused handle is negative (no data row focused), when the
        /// row object is null, or when the cast to T fails, since the empty catch swallows the cast
        /// exception.
        /// </summary>
        public static T GetSelectedItem<T>(this ColumnView grv)
        {
            T ret = default(T);
            try
            {
                int rowHandle = grv.FocusedRowHandle;
                if(rowHandle >= 0)
                {
                    object rowObject = grv.GetRow(rowHandle);
                    if (rowObject == null)
                        return ret;
                    ret = (T)rowObject;
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// Skips negative handles, null rows and rows that are not T. Each cast has its own try, so
        /// one bad row does not drop the rest.
        /// </summary>
        public static List<T> GetSelectedItems<T>(this ColumnView grv)
        {
            List<T> rows = new List<T>();
            try
            {                
                int[] rowHandles = grv.GetSelectedRows();
                if (rowHandles != null)
                {
                    foreach (int row in rowHandles)
                    {
                        if (row >= 0)
                        {
                            object rowObject = grv.GetRow(row);
                            if (rowObject != null)
                            {
                                try
                                {
                                    T d = (T)rowObject;
                                    if (d != null)
                                        rows.Add(d);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }

            catch
            {
            }
            return rows;
        }

        /// <summary>
        /// Uses the item's index in Rows as the data source index for GetRowHandle, so Rows must be
        /// the list bound to grv. Returns true when the view's focused handle ends up on that row.
        /// </summary>
        public static bool SelectRow<T>(this List<T> Rows, T row, ColumnView grv)
        {
            // Kept when the item is not in Rows; the result is then whether the focused handle
            // equals this value.
            int rowHandle = -200;
            int rowIndex = Rows.IndexOf(row);
            if (rowIndex >= 0)
            {
                rowHandle = grv.GetRowHandle(rowIndex);
                if (grv.FocusedRowHandle == rowHandle)
                    return true;
                if (rowHandle >= 0)
                {
                    grv.FocusedRowHandle = rowHandle;
                    grv.SelectRow(rowHandle);
                    if (grv.FocusedRowHandle == rowHandle)
                        return true;
                    // Reached when setting FocusedRowHandle did not take: the focus lock is
                    // released if it is set, and the row is selected again before the final check.
                    if (grv.FocusedRowChangeISLocked())
                        grv.FocusedRowChangeUnLock();
                    grv.SelectRow(rowHandle);
                }
            }
            return grv.FocusedRowHandle == rowHandle;
        }

        /// <summary>
        /// These overloads cast to ColumnView and forward, so callers can pass either type.
        /// </summary>
        public static T GetSelectedItem<T>(this GridView grv)
        {
            return GetSelectedItem<T>((ColumnView)grv);
        }

        public static List<T> GetSelectedItems<T>(this GridView grv)
        {
            return GetSelectedItems<T>((ColumnView)grv);
        }

        public static bool SelectRow<T>(this List<T> Rows, T row, GridView grv)
        {
            return SelectRow<T>(Rows, row, (ColumnView)grv);
        }

        /// <summary>
        /// Handles 0 to DataRowCount-1 are the data rows in the view's current filtered and sorted
        /// order, so the list follows what the grid shows. Rows that fail the cast are skipped.
        /// </summary>
        public static List<T> GetFilteredData<T>(ColumnView view)
        {
            List<T> rows = new List<T>();
            for (int ctr = 0; ctr < view.DataRowCount; ctr++)
            {
                try
                {
                    T d = (T)view.GetRow(ctr);
                    rows.Add(d);
                }
                catch
                {
                }
            }
            return rows;
        }

        /// <summary>
        /// "###,###" shows 1234567.8 as "1,234,568" and zero as an empty string.
        /// </summary>
        public static void SetDisplayFormatNoPoint(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.DisplayFormat.FormatString = "###,###";
        }

        /// <summary>
        /// Allows up to two decimals: 1234.567 shows as "1,234.57".
        /// </summary>
        public static void SetDisplayFormat(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.DisplayFormat.FormatString = "###,###.##";
        }

        /// <summary>
        /// The cells keep up to two decimals, while the summary total is rounded to a whole number
        /// by GrdTotalFormat.
        /// </summary>
        public static void SetDisplayFormatAndSummery(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            SetDisplayFormat(col);
            col.SummaryItem.DisplayFormat = GrdTotalFormat;
        }

        public static void SetDisplayFormatAndSummeryRLS(this DevExpress.XtraGrid.Columns.GridColumn col)
        {
            SetDisplayFormat(col);
            col.SummaryItem.DisplayFormat = GrdTotalFormatPlusRLS;
        }
    }
}

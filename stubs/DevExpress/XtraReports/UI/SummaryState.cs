// Stands in for DevExpress's report summary calculation (internal helper of the XtraReports stand-in): one summary label's running range.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// The rows a summary label has seen since its range (report, group or page) started. A label in a header
    /// is printed before its rows: its text is filled in when the range ends.
    /// </summary>
    internal sealed class SummaryState
    {
        private readonly ArrayList values = new ArrayList();
        private readonly List<TextBrick> pending = new List<TextBrick>();

        internal SummaryState(XRLabel control, Band band, int groupLevel)
        {
            Control = control;
            Band = band;
            GroupLevel = groupLevel;
        }

        internal XRLabel Control { get; }
        internal Band Band { get; }
        /// <summary>For a group summary: the level of the group whose start resets it.</summary>
        internal int GroupLevel { get; }

        internal SummaryRunning Running
        {
            get { return Control.Summary.Running; }
        }

        internal void Defer(TextBrick brick)
        {
            pending.Add(brick);
        }

        /// <summary>Ends the range: fills deferred texts, raises SummaryReset, forgets the rows.</summary>
        internal void Reset()
        {
            Resolve();
            Control.RaiseSummaryReset();
            values.Clear();
        }

        internal void Resolve()
        {
            if (pending.Count == 0)
                return;
            string text = ResultText();
            foreach (TextBrick brick in pending)
                brick.Text = text;
            pending.Clear();
        }

        /// <summary>The report moved to a row of the range: raises SummaryRowChanged and keeps the row's value.</summary>
        internal void RowChanged(object row)
        {
            Control.RaiseSummaryRowChanged();
            XRBinding binding = Control.DataBindings["Text"];
            object value = binding != null ? ReportData.GetValue(row, binding.DataMember) : row;
            if (Control.Summary.IgnoreNullValues && (value == null || value is DBNull))
                return;
            values.Add(value);
        }

        internal string ResultText()
        {
            var e = new SummaryGetResultEventArgs(values);
            Control.RaiseSummaryGetResult(e);
            object result = e.Handled ? e.Result : Compute();
            string format = Control.Summary.FormatString;
            if (result == null || result is DBNull)
                return "";
            if (string.IsNullOrEmpty(format))
                return Convert.ToString(result, CultureInfo.CurrentCulture);
            try
            {
                return string.Format(CultureInfo.CurrentCulture, format, result);
            }
            catch (FormatException)
            {
                return Convert.ToString(result, CultureInfo.CurrentCulture);
            }
        }

        private object Compute()
        {
            switch (Control.Summary.Func)
            {
                case SummaryFunc.Count:
                    return values.Count;
                case SummaryFunc.Sum:
                    decimal sum = 0;
                    foreach (object value in values)
                    {
                        if (value == null || value is DBNull)
                            continue;
                        try
                        {
                            sum += Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                        }
                        catch (FormatException)
                        {
                        }
                        catch (InvalidCastException)
                        {
                        }
                    }
                    return sum;
                default:
                    return null;
            }
        }
    }
}

// Part of the DevExpress stand-in (no registry serves DevExpress): the calculator shown in a CalcEdit's drop-down.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    // Digit and operator keys (or the keyboard) work out a number; = or Enter gives it to the edit.
    internal sealed class PopupCalculator : TableLayoutPanel
    {
        private static readonly string[] keys = { "C", "\u2190", "/", "*", "7", "8", "9", "-", "4", "5", "6", "+", "1", "2", "3", "=", "0", ".", "\u00B1", "" };
        private readonly Label display = new Label();
        private readonly Action<decimal> accept;
        private readonly Action cancel;
        private readonly int precision;
        private string entry = "";
        private decimal total;
        private char operation;

        public PopupCalculator(decimal start, int precision, Action<decimal> accept, Action cancel)
        {
            this.accept = accept;
            this.cancel = cancel;
            this.precision = precision;
            total = start;
            ColumnCount = 4;
            RowCount = 6;
            Size = new Size(180, 170);
            BorderStyle = BorderStyle.FixedSingle;
            RightToLeft = RightToLeft.No;
            for (int i = 0; i < 4; i++) ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            for (int i = 0; i < 6; i++) RowStyles.Add(new RowStyle(SizeType.Percent, 100f / 6));
            display.Dock = DockStyle.Fill;
            display.TextAlign = ContentAlignment.MiddleRight;
            display.BackColor = SystemColors.Window;
            display.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(display, 0, 0);
            SetColumnSpan(display, 4);
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i].Length == 0) continue;
                Button key = new Button { Text = keys[i], Dock = DockStyle.Fill, Margin = new Padding(1), TabStop = false };
                string k = keys[i];
                key.Click += (s, e) => Press(k);
                Controls.Add(key, i % 4, 1 + i / 4);
            }
            Show(total);
        }

        private void Show(decimal value) { display.Text = value.ToString(CultureInfo.CurrentCulture); }

        private decimal EntryValue
        {
            get
            {
                decimal value;
                return decimal.TryParse(entry, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
            }
        }

        private void Press(string key)
        {
            switch (key)
            {
                case "C": entry = ""; total = 0; operation = '\0'; Show(0); return;
                case "\u2190": if (entry.Length > 0) entry = entry.Substring(0, entry.Length - 1); display.Text = entry; return;
                case "\u00B1": entry = entry.StartsWith("-") ? entry.Substring(1) : "-" + entry; display.Text = entry; return;
                case "=": Apply(); accept(Math.Round(total, Math.Max(0, Math.Min(28, precision)))); return;
                case "+": case "-": case "*": case "/": Apply(); operation = key[0]; return;
                default:
                    if (key == "." && entry.Contains(".")) return;
                    entry += key;
                    display.Text = entry;
                    return;
            }
        }

        // Combines the running total with the typed entry by the pending operation.
        private void Apply()
        {
            if (entry.Length == 0) return;
            decimal value = EntryValue;
            switch (operation)
            {
                case '+': total += value; break;
                case '-': total -= value; break;
                case '*': total *= value; break;
                case '/': if (value != 0) total /= value; break;
                default: total = value; break;
            }
            entry = "";
            operation = '\0';
            Show(total);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) { Press("="); return true; }
            if (keyData == Keys.Escape) { cancel(); return true; }
            if (keyData == Keys.Back) { Press("\u2190"); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar == ',' ? '.' : e.KeyChar;
            if (char.IsDigit(c) || "+-*/.=".IndexOf(c) >= 0) { Press(c.ToString()); e.Handled = true; }
        }
    }
}

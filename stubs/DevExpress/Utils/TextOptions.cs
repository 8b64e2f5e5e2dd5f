// Stands in for DevExpress DevExpress.Utils.TextOptions (no registry serves DevExpress): written from the project's callers.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // Text alignment, wrapping, trimming and direction of an AppearanceObject.
    public class TextOptions
    {
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;
        Trimming trimming;
        HKeyPrefix hotkeyPrefix;
        RightToLeft rightToLeft = RightToLeft.Inherit;

        internal Action Changed;

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; Changed?.Invoke(); } }
        public Trimming Trimming { get { return trimming; } set { trimming = value; Changed?.Invoke(); } }
        public HKeyPrefix HotkeyPrefix { get { return hotkeyPrefix; } set { hotkeyPrefix = value; Changed?.Invoke(); } }
        public RightToLeft RightToLeft { get { return rightToLeft; } set { rightToLeft = value; Changed?.Invoke(); } }

        internal void Reset()
        {
            hAlignment = HorzAlignment.Default;
            vAlignment = VertAlignment.Default;
            wordWrap = WordWrap.Default;
            trimming = Trimming.Default;
            hotkeyPrefix = HKeyPrefix.Default;
            rightToLeft = RightToLeft.Inherit;
        }

        internal bool ShouldSerialize()
        {
            return hAlignment != HorzAlignment.Default || vAlignment != VertAlignment.Default || wordWrap != WordWrap.Default
                || trimming != Trimming.Default || hotkeyPrefix != HKeyPrefix.Default || rightToLeft != RightToLeft.Inherit;
        }

        internal void Assign(TextOptions source)
        {
            hAlignment = source.hAlignment;
            vAlignment = source.vAlignment;
            wordWrap = source.wordWrap;
            trimming = source.trimming;
            hotkeyPrefix = source.hotkeyPrefix;
            rightToLeft = source.rightToLeft;
        }
    }
}

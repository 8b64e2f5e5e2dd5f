// Stands in for DevExpress DevExpress.Utils.AppearanceOptions (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.Utils
{
    // Which settings of an AppearanceObject are in force (set by assigning them, or directly).
    public class AppearanceOptions
    {
        bool useTextOptions, useFont, useBackColor, useForeColor, useBorderColor;

        internal Action Changed;

        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; Changed?.Invoke(); } }
        public bool UseFont { get { return useFont; } set { useFont = value; Changed?.Invoke(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Changed?.Invoke(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; Changed?.Invoke(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; Changed?.Invoke(); } }
        public bool UseImage { get; set; }

        // Set by the AppearanceObject's own setters, which raise Changed themselves.
        internal void SetUseFont(bool value) { useFont = value; }
        internal void SetUseBackColor(bool value) { useBackColor = value; }
        internal void SetUseForeColor(bool value) { useForeColor = value; }
        internal void SetUseBorderColor(bool value) { useBorderColor = value; }

        internal void Reset() { useTextOptions = useFont = useBackColor = useForeColor = useBorderColor = false; }

        internal bool ShouldSerialize() { return useTextOptions || useFont || useBackColor || useForeColor || useBorderColor; }

        internal void Assign(AppearanceOptions source)
        {
            useTextOptions = source.useTextOptions;
            useFont = source.useFont;
            useBackColor = source.useBackColor;
            useForeColor = source.useForeColor;
            useBorderColor = source.useBorderColor;
        }
    }
}

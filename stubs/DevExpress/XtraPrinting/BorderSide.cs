// Stands in for DevExpress DevExpress.XtraPrinting.BorderSide (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraPrinting
{
    /// <summary>Which sides of a control or brick get a border line; combined with |.</summary>
    [Flags]
    public enum BorderSide
    {
        None = 0,
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = Left | Top | Right | Bottom
    }
}

// Stands in for DevExpress DevExpress.XtraGrid.Views.Card.CardView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : DevExpress.XtraGrid.Views.Base.ColumnView, System.ComponentModel.ISupportInitialize
    {
        public CardView() { }
        public CardViewAppearances Appearance { get; } = new CardViewAppearances();
        public CardOptionsBehavior OptionsBehavior { get; } = new CardOptionsBehavior();
        public int FocusedCardTopFieldIndex { get; set; }
        public CardViewPrintAppearances AppearancePrint { get; } = new CardViewPrintAppearances();
        public ScrollVisibility VertScrollVisibility { get; set; }
        public CardOptionsView OptionsView { get; } = new CardOptionsView();
        public string CardCaptionFormat { get; set; }
        public int DetailHeight { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

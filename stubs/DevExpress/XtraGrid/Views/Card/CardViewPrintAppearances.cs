// Stands in for DevExpress DevExpress.XtraGrid.Views.Card.CardViewPrintAppearances (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardViewPrintAppearances
    {
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
    }
}

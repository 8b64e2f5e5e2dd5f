// Stands in for DevExpress DevExpress.XtraGrid.Views.Card.CardViewAppearances (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>
    /// This stub's CardView reads only Card, CardCaption, FocusedCardCaption, FieldCaption,
    /// FieldValue and EmptySpace. DevExpress also paints with the others.
    /// </summary>
    public class CardViewAppearances
    {
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject CardButton { get; } = new AppearanceObject();
        public AppearanceObject CardExpandButton { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionCardCaption { get; } = new AppearanceObject();
        public AppearanceObject SelectedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject SeparatorLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }
}

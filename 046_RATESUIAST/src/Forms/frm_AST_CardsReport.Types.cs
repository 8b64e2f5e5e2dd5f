/*
 * Holds helper types for the cards report: a context that gathers the ids of cards that can be
 * finalized and later removes the confirmed ones from the owner's shown data, plus an enum of list
 * kinds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELVEVIO.UI.Forms;
using TELVEVIO.DATA;
using RATES.BL.AST;
using DevExpress.XtraGrid.Columns;
using RATES.BL.AST.Enums;
using RATES.BL.STK;
using TELVEVIO.DATA.Types;
using DevExpress.XtraGrid;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls.XtraBars;
using RATES.BL.Helper;

namespace RATES.UI.AST.Forms {
    public partial class frm_AST_CardsReport : BaseForm {
        private sealed class FinalizeContext {
            public List<long> Ids;
            public List<long> FinalizedIds;
            public frm_AST_CardsReport Owner;

            /// <summary>
            /// Adds a card's Id only when its state can change, it has a positive ExportOrImportId
            /// or ExportRowId, and it is not yet finalized; Ids must be non-null first.
            /// </summary>
            internal void CollectId(AST_CardRPTBase card) {
                if (card.CanChangeState()) {
                    if (card.ExportOrImportId > 0 || card.ExportRowId > 0L) {
                        if (!card.Finalize) {
                            Ids.Add(card.Id);
                        }
                    }
                }
            }

            internal void RemoveIfFinalized(AST_CardRPTBase card) {
                if (FinalizedIds.Contains(card.Id)) {
                    Owner.DataOnForm().Remove(card);
                }
            }
        }

        /// <summary>
        /// Each value is a distinct power of two; 0x800 equals 2048.
        /// </summary>
        public enum CardsListType : int {
            WithDoc = 4,
            WhithoutDoc = 8,
            Dropped = 16,
            Sold = 32,
            Deleted = 64,
            WithDocAndWithoutDoc = 1024,
            T3AndChiledsData = 0x800
        }
    }
}

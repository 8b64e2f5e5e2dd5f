/*
 * Event arguments for a cancellable HSDate change, carrying the previous date and the proposed
 * one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TELVEVIO.DATA.Types;
using System.Windows.Forms;

namespace TELVEVIO.UI.Controls.XtraEditors
{
    public class DateChangingEventArgs:System.ComponentModel.CancelEventArgs
    {
        HSDate oldValue;
        HSDate newValue;
        /// <summary>
        /// Cancel starts as false unless the three-argument constructor is used.
        /// </summary>
        public DateChangingEventArgs(HSDate oldValue, HSDate newValue):this(oldValue,newValue,false)
        {

        }
        public DateChangingEventArgs(HSDate oldValue, HSDate newValue, bool cancel)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.Cancel = cancel;
        }

        /// <summary>
        /// A handler may replace the proposed date, while OldValue stays read-only.
        /// </summary>
        public HSDate NewValue { get { return newValue; } set { newValue = value; } }
        public HSDate OldValue { get { return oldValue; } }
    }
    
}

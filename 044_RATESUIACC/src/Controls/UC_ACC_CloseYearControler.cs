namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_CloseYearControler : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Panel layout, font and toolbar icons come from the designer file.
        /// </summary>
        public UC_ACC_CloseYearControler()
        {
            // Must run first so base panel members exist before use.
            InitializeComponent();
        }
    }
}

namespace RATES_Dashboard_Fetch_Service
{
    partial class RATES_Dashboard_Fetch_Service
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "RATES_Dashboard_Fetch_Service";
        }
    }
}

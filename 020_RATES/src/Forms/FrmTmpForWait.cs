/*
 * A small borderless form that shows itself as soon as it is built; being shown starts what
 * WaitForm() returns, and closing stops it.
 */
using System;
using System.Windows.Forms;
using RATES.Properties;
using TELVEVIO.UI.Forms;


namespace RATES.Forms
{public partial class FrmTmpForWait : BaseForm
{
    #region Methods

    public FrmTmpForWait()
    {
        FormControler.Show();
        InitializeComponent();
        Show();
    }

    #endregion

    private void FrmTmpForWait_FormClosing(object sender, FormClosingEventArgs e)
    {
        WaitForm().Stop();
        // Processes pending window messages so the stop is handled before closing continues.
        Application.DoEvents();
    }

    private void FrmTmpForWait_Shown(object sender, EventArgs e)
    {
        WaitForm().Start();
    }
}
}

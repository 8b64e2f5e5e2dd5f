/*
 * Code-behind for the frm_ACC_SOLNEVIK form that validates the user's header fields and writes a
 * report as an XLSX or XML file into a chosen folder. The folder is picked through
 * browse_ButtonPressed (or F4) and stored in SelectedPath, which also shows it on browseButton.
 * The Excel path runs through preCreateExcels, which checks the inputs, builds the file name and
 * calls createExcels with the header list from setProtocol under a wait form. The XML path repeats
 * the same checks in createXmlFiles_Click before calling CreateXml.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.DATA.Types;
using RATES.BL;
using System.Collections.Generic;
using RATES.UI.Helper;
using RATES.BL.RP;
using RATES.BL.Acc;
using RATES.BL.Acc.SOLNEVIK;
using RATES.BL.Helper;
using System.Xml.Serialization;
using TELVEVIO.IO.Helper;

namespace RATES.UI.ACC.Forms
{
    partial class frm_ACC_SOLNEVIK
    {
        private void preCreateExcels()
        {
            // Every header field and a chosen folder are required; any one missing stops the
            // export by throwing, so nothing is written.
            if (SelectedPath == null ||
                    orgCode.Text == "" ||
                    divanOrgCode.Text == "" ||
                    provinceName.Text == "" ||
                    orgTitle.Text == "" ||
                    producerName.Text == "" ||
                    producerLastName.Text == "" ||
                    producerRole.Text == "")
            {
                throw new Exception("لطفاً تمام اطلاعات را تکمیل نماييد.");
            }
            if (startDate.ValidatedDate > endDate.ValidatedDate)
                throw new Exception("تاريخ وارد شده صحيح نيست");

            // Keeps the six characters after the first two of the formatted date, so an
            // eight-character result loses its leading two.
            var search = HSDate.Now.ToString("YYYYMMDD").Substring(2, 6);

            // The name holds only the date and hour, so two runs in the same hour for the same
            // orgCode produce the same name.
            string fileName = "Solnevik_DMK_3_" + orgCode.Text + "_" + search + "_" + HSDate.Now.ToString("HH") + ".XLSX";
            string fileLocation = Path.Combine(SelectedPath, fileName);
            // A same-named file is deleted first, so a rerun within the hour replaces the earlier
            // file.
            if (File.Exists(fileLocation))
            {
                File.Delete(fileLocation);
            }

            StartWaitForm();
            try
            {
                // setProtocol reads the form fields at this moment, so its values match the inputs
                // that were just validated.
                createExcels(new FileInfo(fileLocation), setProtocol());
                StopWaitForm();
                CallSendMessage("فایل مورد نظر ایجاد شد");
            }
            catch (Exception ex)
            {
                // The wait form is closed before rethrowing so it does not stay open over the
                // error.
                StopWaitForm();
                // The message starts with excelStep and excelStepLoop, then the exception message
                // and its full text, each on its own line.
                throw new Exception(string.Format("{0}-{1}:{2}{3}{2}{4}", excelStep, excelStepLoop, Environment.NewLine, ex.Message, ex.ToString()));
            }
        }

        private void createExcelFiles_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(createExcelFiles, preCreateExcels);
        }

        private void browse_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {

            // While pnlBase is disabled, the folder dialog is not offered.
            if (!this.pnlBase.Enabled)
                return;
            var folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.ShowNewFolderButton = true;
            var DialogResult = folderBrowserDialog1.ShowDialog();
            if (DialogResult == DialogResult.OK)
            {
                string path = folderBrowserDialog1.SelectedPath;
                SelectedPath = path;
            }

            var openFileDialog1 = new OpenFileDialog();

        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
                browse_ButtonPressed(sender, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Close)));
        }

        public string SelectedPath
        {
            get
            {
                return _selectedPath;
            }
            set
            {
                // Outside BELDEVAN.RUNTIME the setter does nothing, so neither the stored path nor
                // browseButton changes.
                if (!BELDEVAN.RUNTIME)
                    return;
                // Assigning the same value again skips the browseButton updates.
                if (_selectedPath != value)
                {
                    _selectedPath = value;
                    browseButton.EditValue = _selectedPath;
                    if (value == null)
                    {
                        browseButton.Text = "";
                        browseButton.ShowToolTips = false;
                        browseButton.Text = "";
                    }
                    else
                    {
                        browseButton.ForeColor = System.Drawing.Color.MidnightBlue;
                        browseButton.Text = _selectedPath;
                    }

                }
            }
        }

        /// <summary>
        /// Packs the form fields into a single-element list; the producer name joins first and last
        /// name with a space.
        /// </summary>
        public List<Protocol_ID> setProtocol() {
            List<Protocol_ID> prots = new List<Protocol_ID>();
            Protocol_ID prot = new Protocol_ID();
            prot.OrgCode = orgCode.Text;
            prot.DivanOrgCode = divanOrgCode.Text;
            prot.OrgTitle = orgTitle.Text;
            prot.ProvinceName = provinceName.Text;
            prot.StartDate = startDate.Text;
            prot.EndDate = endDate.Text;
            prot.RepDate = HSDate.Now.ToString();
            prot.RepTime = HSDate.Now.ToString("HH:mm");
            prot.ProducerName = producerName.Text + " " + producerLastName.Text;
            prot.ProducerRole = producerRole.Text;
            prot.Description_ = desc.Text;
            prots.Add(prot);
            return prots;        
        }

        private void progressInfo_EditValueChanged(object sender, EventArgs e)
        {
            // BeginInvoke runs SetSelection after the current event finishes, so the caret moves
            // to the end of the updated text.
            this.BeginInvoke(new MethodInvoker(
            () =>
            {
                SetSelection();
            }));
        }

        private void SetSelection()
        {
            progressInfo.SelectionStart = this.progressInfo.Text.Length;
            progressInfo.ScrollToCaret();
        }

        private void createXmlFiles_Click(object sender, EventArgs e)
        {
            // Same checks as preCreateExcels, but failures are reported through CallSendError and
            // the handler returns instead of throwing.
            if (SelectedPath == null ||
                    orgCode.Text == "" ||
                    divanOrgCode.Text == "" ||
                    provinceName.Text == "" ||
                    orgTitle.Text == "" ||
                    producerName.Text == "" ||
                    producerLastName.Text == "" ||
                    producerRole.Text == "")
            {
                CallSendError("لطفاً تمام اطلاعات را تکمیل نماييد.");
                return;
            }
            if (startDate.ValidatedDate > endDate.ValidatedDate)
            {
                CallSendError("تاريخ وارد شده صحيح نيست");
                return;
            }
            CreateXml();
            CallSendMessage("فایل مورد نظر ایجاد شد");
        }




    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;
using System.Drawing;
using OfficeOpenXml;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls;
using RATES.UI.ACC.RPT;
using RATES.UI.Helper;
using RATES.UI.ORG;
using RATES.BL;
using RATES.BL.ORG;
using RATES.BL.Search;
using RATES.BL.Helper;
using RATES.BL.Enums;
using RATES.BL.Acc;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Interfaces;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI2;
using RATES.UI.Utils;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Salary
    {
        private void loadNewFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = "Excel Files|*.xlsx";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                userSelectedFilePath = dlg.FileName;
            }


        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartWaitCu();
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                if (userSelectedFilePath != "")
                {
                    StartWaitForm();

                    loadFromFile();

                    iSave.Enabled = true;
                    StopWaitForm();
                }
                else
                {
                    CallSendError("لطفاً فايل مورد نظر را انتخاب کنيد");
                }
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }
        }
        private void iSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartWaitForm();
            try
            {

                if (date == 0)
                {
                    if (CallQuesstion("آیا از ذخيره‌ی اطلاعات در " + cmbMonth2.SelectedItem + " ماه " + cmbYear2.SelectedItem + "اطمينان داريد؟"))
                        date = Convert.ToInt32(cmbYear2.SelectedItem) * 100 + (cmbMonth2.SelectedIndex + 1);
                }

                if (date != 0)
                {
                    Save();
                    iRefresh_ItemClick(this, null);
                    docList = SalaryDoc.LoadDocs(HSDate.Now.Year * 100 + HSDate.Now.Month, BELDEVAN.Client.LogedUserT3.Code, false);
                    grdDoc.DataSource = docList;
                    StopWaitForm();
                    if (savedoc)
                    {
                        CallSendMessage(unitmessage + grpmessage + benfmessage + accmappMessage + orgMessage +
                                        personelMessage + docMessage);
                    }
                    btnCreateDoc.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitForm();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {

            if (SelectedUnit != null)
            {
                SelectedUnit.UnitId = 0;
                SelectedUnit.UnitName = "";
                grdOrganization.RefreshDataSource();
            }
        }
        private void grvOrganization_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grvOrganization.DataRowCount != 0)
                {
                    SelectedUnit = grvOrganization.GetRow(e.FocusedRowHandle) as SalaryOrgUnit;
                    if (SelectedUnit != null)
                    {
                        if (SelectedUnit.OrganizationUnit == null)
                        {
                            SelectedUnit.OrganizationUnit = OrganizationUnit.GetById(SelectedUnit.UnitId);
                        }
                        CCT1Selector.SelectedUnit = SelectedUnit.OrganizationUnit;

                    }
                    else
                    {
                        CCT1Selector.SelectedUnit = null;
                    }
                }
            }
            catch
            {
            }
        }
        private void grvBenefits_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grvBenefits.DataRowCount != 0)
                {
                    SelectedBenefRecr = grvBenefits.GetRow(e.FocusedRowHandle) as SalaryAccMap;
                    if (SelectedBenefRecr != null)
                    {
                        // نمایش حساب مورد نظر
                        AccCodeSelector.SelectedItem = SelectedBenefRecr.AccCode;

                        for (int i = 0; i < grpRecList.Count; i++)
                        {
                            if (grpRecList[i].Code == SelectedBenefRecr.GrpRecCode)
                            {
                                cmbRecrGrp.SelectedIndex = i;
                                break;
                            }
                        }
                        for (int i = 0; i < benefitList.Count; i++)
                        {
                            if (benefitList[i].Code == SelectedBenefRecr.BenfCode)
                            {
                                cmbBenefits.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        AccCodeSelector.SelectedItem = null;
                    }
                }
            }
            catch
            {
            }
        }
        private void grvRltOrg_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grvRltOrg.DataRowCount != 0)
                {
                    SelectedOrg = grvRltOrg.GetRow(e.FocusedRowHandle) as SalaryT1;
                    if (SelectedOrg != null)
                    {
                        if (SelectedOrg.GetT1() == null)
                            SelectedOrg.SetT1(T1.LoadByCode(BELDEVAN.Client.LogedUserT3Id, SelectedOrg.T1Code));

                        //اختصاص بخش
                        T1Selector.SelectedItem = SelectedOrg.GetT1();
                    }
                    else
                    {
                        T1Selector.SelectedItem = null;
                    }
                }
            }
            catch
            {
                // ignored
            }
        }
        private void grvMonthData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grvMonthData.DataRowCount != 0)
                {
                    if (grvMonthData.GetSelectedRows().Length != 0)
                        SelectedDoc = grvMonthData.GetRow(e.FocusedRowHandle) as SalaryDoc;

                    else
                        SelectedDoc = grvMonthData.GetRow(0) as SalaryDoc;

                }
            }
            catch
            {
                // ignored
            }
        }
        private void grvPersonnel_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grvPersonnel.DataRowCount != 0)
                {
                    SelectedPersonnel = grvPersonnel.GetRow(e.FocusedRowHandle) as SalaryPersonnel;

                    if (SelectedPersonnel != null && !string.IsNullOrEmpty(SelectedPersonnel.T1Code))
                    {
                        if (SelectedPersonnel.GetT1() == null)
                            SelectedPersonnel.SetT1(T1.LoadByCode(BELDEVAN.Client.LogedUserT3Id, SelectedPersonnel.T1Code));

                        //اختصاص بخش
                        T1Selector2.SelectedItem = SelectedPersonnel.GetT1();
                    }
                    else
                    {
                        T1Selector2.SelectedItem = null;
                    }
                }

            }
            catch
            {
                //ignored
            }
        }

        private void btnOK1_Click(object sender, EventArgs e)
        {
            if (SelectedUnit != null)
            {
                if (CCT1Selector.SelectedUnit != null)
                {
                    SelectedUnit.UnitId = CCT1Selector.SelectedUnitId;
                    SelectedUnit.UnitName = CCT1Selector.SelectedUnit.Name;
                    SelectedUnit.OrganizationUnit = CCT1Selector.SelectedUnit;
                }
                SelectedUnit.Date = date;
                grdOrganization.RefreshDataSource();
            }
        }
        private void btnOK2_Click(object sender, EventArgs e)
        {
            if (accMappedList.Count != 0)
            {
                if (SelectedBenefRecr != null)
                {
                    if (selectedBenefit != null)
                    {
                        if (SelectedGrpRec != null)
                        {
                            if (AccCodeSelector.SelectedItem != null)
                            {
                                var equal = false;
                                SalaryAccMap matched = null;
                                foreach (var accMap in accMappedList)
                                {
                                    if (accMap.BenfCode == SelectedBenefit.Code && accMap.GrpRecCode == SelectedGrpRec.Code)
                                    {
                                        equal = true;
                                        matched = accMap;
                                        break;
                                    }
                                }
                                if (!equal)
                                {
                                    t3c = BELDEVAN.Client.LogedUserT3.Code;
                                    if (AccCodeSelector.SelectedItem != null)
                                        if (AccCodeSelector.SelectedItem.Code.Length < 6)
                                        {
                                            CallSendError("کد حساب بايد در سطح جزء معين انتخاب شود");
                                            return;
                                        }
                                    var accMapSet = new SalaryAccMap()
                                    {
                                        BenfCode = SelectedBenefit.Code,
                                        BenfName = SelectedBenefit.Name,
                                        GrpRecCode = SelectedGrpRec.Code,
                                        GrpRecName = SelectedGrpRec.Name,
                                        Type = SelectedBenefit.Type,
                                        AccCode = AccCodeSelector.SelectedItem,
                                        T3Code = t3c,
                                        Date = date,
                                        Returned = false,

                                    };


                                    accMappedList.Add(accMapSet);
                                    grvBenefits.FocusedRowHandle = accMappedList.Count - 1;
                                }
                                else
                                {
                                    //اصلاح
                                    if (AccCodeSelector.SelectedItem.Code.Length < 6)
                                    {
                                        CallSendError("کد حساب بايد در سطح جزء معين انتخاب شود");
                                        return;
                                    }
                                    matched.AccCode = AccCodeSelector.SelectedItem;
                                    matched.AccCodeCode = Convert.ToInt32(matched.AccCode.Code);
                                    matched.AccCodeName = matched.AccCode.Name;
                                    matched.AccCodeId = matched.AccCode.Id;
                                }
                            }
                            else
                            {
                                CallSendError("سرفصل حساب انتخاب نشده است.");
                            }
                        }
                    }
                    grdBenefits.RefreshDataSource();
                    return;
                }

            }
            else
            {
                if (selectedBenefit != null)
                {
                    if (SelectedGrpRec != null)
                    {
                        if (AccCodeSelector.SelectedItem != null)
                        {
                            var equal = false;
                            foreach (var accMap in accMappedList)
                            {
                                if (accMap.BenfCode == SelectedBenefit.Code && accMap.GrpRecCode == SelectedGrpRec.Code)
                                {
                                    equal = true;
                                    break;
                                }
                            }
                            if (!equal)
                            {

                                t3c = BELDEVAN.Client.LogedUserT3.Code;
                                if (AccCodeSelector.SelectedItem != null)
                                    if (AccCodeSelector.SelectedItem.Code.Length < 6)
                                    {
                                        CallSendError("کد حساب بايد در سطح جزء معين انتخاب شود");
                                        return;
                                    }
                                var accMapSet = new SalaryAccMap()
                                {
                                    BenfCode = SelectedBenefit.Code,
                                    BenfName = SelectedBenefit.Name,
                                    GrpRecCode = SelectedGrpRec.Code,
                                    GrpRecName = SelectedGrpRec.Name,
                                    Type = SelectedBenefit.Type,
                                    AccCode = AccCodeSelector.SelectedItem,
                                    T3Code = t3c,
                                    Date = date,
                                    Returned = false,

                                };


                                accMappedList.Add(accMapSet);
                                grvBenefits.FocusedRowHandle = accMappedList.Count - 1;
                            }
                            else
                            {
                                //اصلاح
                                SelectedBenefRecr.AccCode = AccCodeSelector.SelectedItem;
                                SelectedBenefRecr.AccCodeCode = Convert.ToInt32(SelectedBenefRecr.AccCode.Code);
                                SelectedBenefRecr.AccCodeName = SelectedBenefRecr.AccCode.Name;
                                SelectedBenefRecr.AccCodeId = SelectedBenefRecr.AccCode.Id;
                            }
                        }
                        else
                        {
                            CallSendError("سرفصل حساب انتخاب نشده است.");
                        }
                    }
                }
                grdBenefits.RefreshDataSource();
            }
        }
        private void btnOK3_Click(object sender, EventArgs e)
        {
            if (SelectedOrg != null)
            {
                if (T1Selector.SelectedItem != null)
                {
                    if (!T1Selector.SelectedItem.Active)
                    {
                        CallSendError("تفصيل يک انتخابي غيرفعال است");
                        return;
                    }
                    SelectedOrg.T1Code = T1Selector.SelectedItem.Code;
                    SelectedOrg.T1Name = T1Selector.SelectedItem.Name;
                    selectedOrg.T1Id = T1Selector.SelectedItem.Id;
                }
                else
                {
                    SelectedOrg.T1Code = "";
                    SelectedOrg.T1Name = "";
                    selectedOrg.T1Id = 0;
                }
                grdRltOrg.RefreshDataSource();
            }
        }
        private void btnOKT12ForPersonnel_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedPersonnel != null)
                {
                    if (T1Selector2.SelectedItem != null)
                    {
                        if (!T1Selector2.SelectedItem.Active)
                        {
                            CallSendError("تفصيل يک انتخابي غيرفعال است");
                            return;
                        }
                        SelectedPersonnel.T1Code = T1Selector2.SelectedItem.Code;
                        SelectedPersonnel.T1Name = T1Selector2.SelectedItem.Name;
                        SelectedPersonnel.T1Id = T1Selector2.SelectedItem.Id;
                    }
                    else
                    {
                        SelectedPersonnel.T1Code = "";
                        SelectedPersonnel.T1Name = "";
                        SelectedPersonnel.T1Id = 0;
                    }
                    try
                    {
                        grvPersonnel.RefreshRow(grvPersonnel.FocusedRowHandle);
                        grvPersonnel.RefreshData();
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        private void cmbRecrGrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedGrpRec = grpRecList[cmbRecrGrp.SelectedIndex];
        }
        private void cmbBenefits_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedBenefit = benefitList[cmbBenefits.SelectedIndex];
        }
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                StartWaitForm();

                if (cmbYear.SelectedItem != null)
                    if (!string.IsNullOrEmpty(cmbYear.SelectedItem.ToString().Trim()))
                    {
                        int date = Convert.ToInt32(cmbYear.SelectedItem) * 100 + (cmbMonth.SelectedIndex + 1);
                        if (!chkHasDoc.Checked)
                        {
                            HasDoc = false;
                            btnCreateDoc.Enabled = true;
                            iSave.Enabled = true;
                        }
                        else
                        {
                            HasDoc = true;
                            btnCreateDoc.Enabled = false;
                            iSave.Enabled = false;
                        }

                        var list = new List<SalaryDoc>();
                        list = SalaryDoc.LoadDocs(date, BELDEVAN.Client.LogedUserT3.Code, HasDoc);
                        if (list.Count == 0)
                        {
                            CallSendError("اطلاعاتي جهت نمايش وجود ندارد.");

                            btnCreateDoc.Enabled = false;
                            iSave.Enabled = false;
                            StopWaitForm();

                            return;
                        }
                        else
                        {
                            docList = null;
                            docList = list;
                            for (int i = 0; i < docList.Count; i++)
                            {
                                docList[i].Returned = true;
                            }
                            grdDoc.DataSource = docList;

                        }
                    }
                StopWaitForm();

            }
            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(BELDEVAN.Client.LogedUser.T3Id, BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string camp = "خواندن اطلاعات با مشکل مواجه شد." + Name + ex.Message;
                    string xml = LogSetting.GetXMLFromObject(camp);

                    LogSetting.SaveLog(BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xml,
                        BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.LogedUser.T3Id, camp);
                }
                StopWaitForm();
                throw;
            }
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (grvBenefits.RowCount != 0)
            {
                var row = grvBenefits.GetSelectedRows()[0];
                if (CallQuesstion("آيا از حذف رديف مطمئن هستيد؟"))
                {
                    try
                    {
                        if (SelectedBenefRecr.Returned)
                            if (!SalaryAccMap.DeleteBenefRecrs(SelectedBenefRecr))
                            {
                                CallSendError(
                                    "از اطلاعات اين رديف در سند حقوق دستمزد استفاده شده است،امکان حذف وجود ندارد");
                                return;
                            }

                        if (accMappedList.Count == 1)
                        {
                            accMappedList = new List<SalaryAccMap>();
                        }

                        grvBenefits.FocusedRowHandle = (int)row;
                        SelectedBenefRecr = (SalaryAccMap)grvBenefits.GetRow(grvBenefits.GetSelectedRows()[0]);
                        accMappedList.Remove(SelectedBenefRecr);
                        grdBenefits.DataSource = accMappedList;
                        grdBenefits.RefreshDataSource();
                    }
                    catch (Exception ex)
                    {
                        if (LogSetting.IsLoggable(BELDEVAN.Client.LogedUser.T3Id, BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                        {
                            string camp = "حذف اطلاعات با مشکل مواجه شد." + Name + ex.Message;
                            string xml = LogSetting.GetXMLFromObject(camp);

                            LogSetting.SaveLog(BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xml,
                                BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.LogedUser.T3Id, camp);
                        }
                        throw;
                    }
                }
            }
        }
        private void btnDel2_Click(object sender, EventArgs e)
        {


            if (grvMonthData.RowCount != 0)
            {
                var list = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<SalaryDoc>(grvMonthData);

                var cnt = list.Count;
                if (cnt == 0) return;

                if (CallQuesstion("آيا از حذف رديف هاي انتخابي مطمئن هستيد؟"))
                {
                    for (var i = 0; i < cnt; i++)
                    {

                        try
                        {
                            SalaryDoc.DeleteDoc(list[i]);
                        }
                        catch (Exception ex)
                        {
                            if (LogSetting.IsLoggable(BELDEVAN.Client.LogedUser.T3Id, BELDEVAN.Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                            {
                                string camp = "حذف سند با مشکل مواجه شد." + Name + ex.Message;
                                string xml = LogSetting.GetXMLFromObject(camp);

                                LogSetting.SaveLog(BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xml,
                                    BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.LogedUser.T3Id, camp);
                            }
                            CallSendError(ex);
                            return;
                        }
                        docList.Remove(list[i]);
                        grdDoc.RefreshDataSource();
                    }
                }

                grvMonthData.FocusedRowHandle = 0;
            }
        }

        private void grvOrganization_RowStyle(object sender, RowStyleEventArgs e)
        {
        }
        private void grvBenefits_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            var rowHandle = e.RowHandle;
            var val = false;
            if (rowHandle >= 0)
            {
                try
                {
                    var code = grvBenefits.GetRowCellDisplayText(rowHandle, colAccCode_grvBenefits) ?? string.Empty;
                    val = code == "0" || code.Trim() == string.Empty;
                    var obj = grvBenefits.GetRow(rowHandle) as SalaryAccMap;

                    if (obj != null && obj.UI_GRD_UnMatched != val)
                    {
                        obj.UI_GRD_UnMatched = val;
                        grvBenefits.RefreshRowCell(rowHandle, colUI_GRD_UnMatched_Benef);
                    }
                }
                catch
                {
                }
            }
            if (val) e.Appearance.ForeColor = Color.Red;
        }
        private void grvRltOrg_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;

            var rowHandle = e.RowHandle;
            var val = false;
            if (rowHandle >= 0)
            {
                try
                {
                    var T1Code = grvRltOrg.GetRowCellDisplayText(rowHandle, colT1Code) ?? string.Empty;
                    val = T1Code == "0" || T1Code.Trim() == string.Empty;
                    var obj = grvRltOrg.GetRow(rowHandle) as SalaryT1;

                    if (obj != null && obj.UI_GRD_UnMatched != val)
                    {
                        obj.UI_GRD_UnMatched = val;
                        grvRltOrg.RefreshRowCell(rowHandle, colUI_GRD_UnMatched_Org);
                    }
                }
                catch
                {
                }
            }
            if (val) e.Appearance.ForeColor = Color.Red;
        }

        private void grvPersonnel_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            var rowHandle = e.RowHandle;
            var val = false;
            if (e.RowHandle >= 0)
            {
                try
                {

                    var T1Code = grvPersonnel.GetRowCellDisplayText(rowHandle, colT1) ?? string.Empty;
                    val = T1Code == "0" || T1Code.Trim() == string.Empty;
                    var obj = grvPersonnel.GetRow(rowHandle) as SalaryPersonnel;

                    if (obj != null && obj.UI_GRD_UnMatched != val)
                    {
                        obj.UI_GRD_UnMatched = val;
                        grvPersonnel.RefreshRowCell(rowHandle, colUI_GRD_UnMatched_Personnel);
                    }
                }
                catch
                {
                }
            }
            if (val) e.Appearance.ForeColor = Color.Red;
        }

        private void grvMonthData_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (!BELDEVAN.RUNTIME) return;
                var rowHandle = e.RowHandle;
                if (rowHandle >= 0)
                {
                    try
                    {
                        var val = false;

                        var objSDoc = grvMonthData.GetRow(rowHandle) as SalaryDoc;
                        if (objSDoc == null) return;
                        if (!objSDoc.Returned)
                        {
                            objSDoc.UI_GRD_UnMatched = false;
                            e.Appearance.ForeColor = Color.Blue;
                        }

                        var benf = false;
                        var org = false;
                        var pers = false;
                        var pp = false;
                        var grp = objSDoc.GrpRecrCode;
                        var benef = objSDoc.BenefitCode;

                        var unit = objSDoc.UnitId;
                        var t1 = objSDoc.T1Code;
                        var nationalCode = objSDoc.PersonnelNationalCode;
                        for (var i = 0; i < accMappedList.Count; i++)
                        {
                            if (accMappedList[i].BenfCode == benef && accMappedList[i].GrpRecCode == grp && accMappedList[i].AccCode != null)
                            {
                                benf = true;
                                break;
                            }
                        }
                        for (var i = 0; i < unitsList.Count; i++)
                        {
                            if (unitsList[i].Code == unit)
                            {
                                org = true;
                                break;
                            }
                        }
                        for (var i = 0; i < personnelList.Count; i++)
                        {
                            if (personnelList[i].NationalCode == nationalCode && personnelList[i].T1Code != ""
                                 && personnelList[i].T1Code != null)
                            {
                                pp = true;
                                break;
                            }
                        }
                        for (var i = 0; i < orgList.Count; i++)
                        {

                            if (!string.IsNullOrEmpty(t1))
                            {
                                if (orgList[i].Code == t1 && orgList[i].T1Code != ""
                                     && orgList[i].T1Code != null)
                                {
                                    pers = true;
                                    break;
                                }
                            }
                            else
                            {
                                if (pp)
                                {
                                    pers = true;
                                    break;
                                }
                            }

                        }

                        for (var i = 0; i < docList.Count; i++)
                        {
                            if (objSDoc.Cs == 2 || objSDoc.Cs == 3)
                            {
                                if (objSDoc.T1Code != "" && objSDoc.T1Code != null)
                                {
                                    if (benf && org && pers && pp)
                                    {
                                        continue;
                                    }
                                    val = true;
                                    break;
                                }
                                if (benf && org && pp)
                                {
                                    continue;
                                }
                                val = true;
                                break;


                            }
                            if (objSDoc.Cs == 1)
                            {
                                if (objSDoc.T1Code != "" && objSDoc.T1Code != null)
                                {
                                    if (benf && pers && pp)
                                    {
                                        continue;
                                    }
                                    val = true;
                                    break;
                                }
                                if (benf && pp)
                                {
                                    continue;
                                }
                                val = true;
                                break;
                            }
                            if (objSDoc.Cs == 4)
                            {
                                if (benf == false || pp == false)
                                {
                                    val = true;
                                    break;
                                }
                            }

                        }
                        try
                        {
                            if (objSDoc.UI_GRD_UnMatched != val)
                            {
                                objSDoc.UI_GRD_UnMatched = val;
                                grvMonthData.RefreshRowCell(rowHandle, colUI_GRD_UnMatched_Month);
                            }
                        }
                        catch
                        {
                        }
                        if (val) e.Appearance.ForeColor = Color.Red;
                    }
                    catch
                    { }
                }
            }
            catch { }
        }

    }
}

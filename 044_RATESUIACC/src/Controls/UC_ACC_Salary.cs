/*
 * A salary-document screen, built as a partial user control on the shared base control. At runtime
 * the constructor fills the cmbDetail combo with document titles loaded from the server for the
 * logged-in user. If that load fails, the error is reported and the control closes. The control
 * keeps the current selection of each salary entity, a pair of working lists per entity, message
 * strings and counters, and mirrors a chosen path into the btnPreBrowse editor. Pressing the
 * browse editor's button hands control to loadNewFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraEditors.Controls;
using RATES.BL.Helper;
using TORRITRA.BL.Acc;
using RATES.BL.Acc;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Salary : TELVEVIO.UI.Controls.BaseControl
    {
        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox cmbOrgType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private SimpleButton_ btnLoad;
        /// <summary>
        /// Holds no path of its own: userSelectedFilePath reads and writes this editor's Text, so
        /// the editor is where that value lives.
        /// </summary>
        private ButtonEdit_ btnDel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private SimpleButton_ btnOK1;
        private GridControl_ grdOrganization;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOrganization;
        private DevExpress.XtraGrid.Columns.GridColumn grdOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private GridControl_ grdBenefits;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBenefits;
        private DevExpress.XtraGrid.Columns.GridColumn colBnfCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBnfName;
        private DevExpress.XtraGrid.Columns.GridColumn colGrpCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGrpName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colAccCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccCode_grvBenefits;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private ExtraCodeSelector AccCodeSelector;
        private System.Windows.Forms.GroupBox groupBox3;
        private ComboBoxEdit_ cmbBenefits;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComboBoxEdit_ cmbRecrGrp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private SimpleButton_ btnOK2;
        private SimpleButton_ btnDel_1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private SimpleButton_ btnOK3;
        private GridControl_ grdRltOrg;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRltOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colRltOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRltOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Code;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private GridControl_ grdDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMonthData;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colRltdOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colNationalId;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBenefitCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGrpRecrCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.GroupBox groupBox4;
        private ComboBoxEdit_ cmbYear;
        private System.Windows.Forms.GroupBox groupBox5;
        private ComboBoxEdit_ cmbMonth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private SimpleButton_ btnOKT12ForPersonnel;
        private GridControl_ grdPersonnel;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPersonnel;
        private DevExpress.XtraGrid.Columns.GridColumn colMarital;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceBirth;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGender;
        private DevExpress.XtraGrid.Columns.GridColumn colFatherName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colNationalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonnelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT1;
        private UC_ACC_CC_OR_T1_Selector CCT1Selector;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colCostCenter;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private SimpleButton_ btnPreDoc;
        private DevExpress.XtraEditors.CheckEdit chkHasDoc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private SimpleButton_ btnDel2;
        private SimpleButton_ btnReport;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        /// <summary>
        /// Shows the value of SelectedPath, both as EditValue and as Text.
        /// </summary>
        private ButtonEdit_ btnPreBrowse;
        private ExtraT1Selector T1Selector2;
        private ExtraT1Selector T1Selector;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox5;
        private ComboBoxEdit_ cmbMonth2;
        private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox4;
        private ComboBoxEdit_ cmbYear2;
        private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox2;
        private TextEdit_ D_ControlCode;
        private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox1;
        private TextEdit_Date D_DocDate;
        private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox3;
        /// <summary>
        /// Filled by SetDocDetial with one item per document title returned for the logged-in user.
        /// </summary>
        private ComboBoxEdit_ cmbDetail;
        private SimpleButton_ btnCreateDoc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox6;
        private TextEdit_Date R_DocDate;
        private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox7;
        private TextEdit_ R_DocId;
        private DevExpress.XtraEditors.RA.RAXGroupBox raxGroupBox8;
        private TextEdit_ R_ControlCode;
        private SimpleButton_ btnCreateReverseDoc;
        private SimpleButton_ btnDel_3;
        private DevExpress.XtraGrid.Columns.GridColumn colUI_GRD_UnMatched_Month;
        private DevExpress.XtraGrid.Columns.GridColumn colUI_GRD_UnMatched_Personnel;
        private DevExpress.XtraGrid.Columns.GridColumn colUI_GRD_UnMatched_Org;
        private DevExpress.XtraGrid.Columns.GridColumn colUI_GRD_UnMatched_Benef;

        #endregion Designer Fields

        #region Constructor 

        /// <summary>
        /// Initializes a new instance of the <see cref="UC_ACC_Salary"/> class.
        /// </summary>
        public UC_ACC_Salary()
        {
            // Must run before the next steps, because LableText and SetDocDetial work on controls
            // that InitializeComponent creates, such as cmbDetail.
            InitializeComponent();
            // Sets the base control's LableText to a fixed caption.
            LableText = "تنظيم سند حقوق و دستمزد";
            // Designer mode skips the rest, because SetDocDetial reaches the server through
            // BELDEVAN.Client, which the designer cannot do.
            if (!BELDEVAN.RUNTIME)
                return;
            // Runtime only: cmbDetail gets its titles here, once, when the control is built.
            SetDocDetial();
        }
        #endregion Constructor
        #region Public Properties

        /// <summary>
        /// Backing fields for the Selected* properties. Those properties store and return them as
        /// they are, with no checks and no events.
        /// </summary>
        private SalaryOrgUnit selectedUnit;
        private SalaryGroupRecruitment selectedGrpRec;
        private SalaryAccMap selectedBenefRecr;
        private SalaryT1 selectedOrg;
        private SalaryDoc selectedDoc;
        private SalaryBenefit selectedBenefit;
        private SalaryPersonnel selectedPersonnel;
        private string _selectedPath;

        /// <summary>
        /// A pass-through to btnDel.Text. Setting it changes the editor's displayed text at once,
        /// and reading it returns whatever is typed there now.
        /// </summary>
        public string userSelectedFilePath { get { return btnDel.Text; } set { btnDel.Text = value; } }

        /// <summary>
        /// Hidden serialization keeps the designer from writing these runtime business objects into
        /// the form's generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SalaryBenefit SelectedBenefit { get { return selectedBenefit; } set { selectedBenefit = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SalaryAccMap SelectedBenefRecr { get { return selectedBenefRecr; } set { selectedBenefRecr = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SalaryGroupRecruitment SelectedGrpRec { get { return selectedGrpRec; } set { selectedGrpRec = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SalaryOrgUnit SelectedUnit { get { return selectedUnit; } set { selectedUnit = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SalaryT1 SelectedOrg { get { return selectedOrg; } set { selectedOrg = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SalaryDoc SelectedDoc { get { return selectedDoc; } set { selectedDoc = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SalaryPersonnel SelectedPersonnel { get { return selectedPersonnel; } set { selectedPersonnel = value; } }

        /// <summary>
        /// Hidden from designer serialization, like the selection properties, so the designer never
        /// writes a path into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                // In the designer every assignment is dropped, so _selectedPath stays null and the
                // editor is left alone.
                if (!BELDEVAN.RUNTIME)
                    return;
                // Acts only when the value really changes. Assigning the current path again, or
                // null when it is already null, does not touch the editor.
                if (_selectedPath != value)
                {
                    // EditValue is updated before the null check, so both branches below leave the
                    // editor's value in step with the field.
                    _selectedPath = value;
                    ((DevExpress.XtraEditors.BaseEdit)btnPreBrowse).EditValue = _selectedPath;
                    // Setting null clears the text and turns off tooltips, then returns before the
                    // color line. The ForeColor from the last non-null path is therefore left as
                    // it was.
                    if (value == null)
                    {
                        btnPreBrowse.Text = "";
                        ((DevExpress.XtraEditors.BaseControl)btnPreBrowse).ShowToolTips = false;
                        btnPreBrowse.Text = "";
                        return;
                    }
                    // Any non-null value takes this branch, including an empty string. An empty
                    // string gives MidnightBlue color with blank text, unlike null, which also
                    // hides tooltips.
                    btnPreBrowse.ForeColor = System.Drawing.Color.MidnightBlue;
                    btnPreBrowse.Text = _selectedPath;
                }
            }
        }
        #endregion Public Properties
        #region Public Method
        /// <summary>
        /// Current lists, one per salary entity type. Each starts empty and is never replaced, so
        /// outside references stay valid.
        /// </summary>
        List<SalaryOrgUnit> unitsList = new List<SalaryOrgUnit>();
        List<SalaryGroupRecruitment> grpRecList = new List<SalaryGroupRecruitment>();
        List<SalaryAccMap> accMappedList = new List<SalaryAccMap>();
        List<SalaryT1> orgList = new List<SalaryT1>();
        List<SalaryDoc> docList = new List<SalaryDoc>();
        List<SalaryBenefit> benefitList = new List<SalaryBenefit>();
        List<SalaryPersonnel> personnelList = new List<SalaryPersonnel>();

        /// <summary>
        /// A second set of lists with the New suffix. ClearList empties only these, and there is no
        /// New counterpart of accMappedList.
        /// </summary>
        List<SalaryOrgUnit> unitsListNew = new List<SalaryOrgUnit>();
        List<SalaryGroupRecruitment> grpRecListNew = new List<SalaryGroupRecruitment>();
        List<SalaryT1> orgListNew = new List<SalaryT1>();
        List<SalaryDoc> docListNew = new List<SalaryDoc>();
        List<SalaryBenefit> benefitListNew = new List<SalaryBenefit>();
        List<SalaryPersonnel> personnelListNew = new List<SalaryPersonnel>();

        /// <summary>
        /// One message string per entity kind, each starting empty. ClearList does not reset them.
        /// </summary>
        string unitmessage = "";
        string grpmessage = "";
        string benfmessage = "";
        string accmappMessage = "";
        string orgMessage = "";
        string personelMessage = "";
        string docMessage = "";
        /// <summary>
        /// These counters have no initializer, so as fields they start at 0.
        /// </summary>
        int EndRowsheet2, EndRowsheet3, EndRowsheet4, EndRowsheet5, EndRowsheet6;
        bool HasDoc = false;
        int date = 0;
        string t3c = "";
        int dateR = 0;
        /// <summary>
        /// Unassigned fields: savedoc starts false and userdate starts at DateTime.MinValue.
        /// </summary>
        bool savedoc;
        DateTime userdate;

        /// <summary>
        /// Kept apart from docList and docListNew. ClearList leaves it untouched.
        /// </summary>
        private List<SalaryDoc> preDoc = new List<SalaryDoc>();

        /// <summary>
        /// Empties the six New lists in place, keeping the same list objects. The current lists,
        /// accMappedList, preDoc, the selections and the messages keep their contents. Order does
        /// not matter, and calling it on empty lists does nothing.
        /// </summary>
        public void ClearList()
        {
            unitsListNew.Clear();
            benefitListNew.Clear();
            grpRecListNew.Clear();
            orgListNew.Clear();
            personnelListNew.Clear();
            docListNew.Clear();
        }

        #endregion Public Method
        #region Private Method

        /// <summary>
        /// Rebuilds cmbDetail's items from ACC_Salary_DocTitles.LoadAllData for
        /// BELDEVAN.Client.IDofLogedUser. The wait form wraps the server call.
        /// </summary>
        private void SetDocDetial()
        {
            try
            {
                ((DevExpress.XtraEditors.ComboBoxEdit)cmbDetail).Properties.Items.Clear();
                base.StartWaitForm();
                List<ACC_Salary_DocTitles> d = ACC_Salary_DocTitles.LoadAllData(BELDEVAN.Client.IDofLogedUser);
                // A null or empty result leaves the combo with no items and raises no error.
                if (d != null && d.Count > 0)
                {
                    // Titles are added in the order returned, one per record. Duplicate titles
                    // become duplicate items.
                    d.ForEach(t => ((DevExpress.XtraEditors.ComboBoxEdit)cmbDetail).Properties.Items.Add(t.Title));
                }
                // Reached only on success. The catch block stops the wait form itself for the
                // failure path.
                base.StopWaitForm();
            }
            catch (Exception e)
            {
                // Stops the wait form even though the failure may come from the server call, so
                // the wait form is not left on screen.
                base.StopWaitForm();
                // Hands the exception to the base control's error reporting instead of rethrowing
                // it, so the constructor still completes.
                base.CallSendError(e);
                // After a failed load the control closes itself rather than staying open without
                // document titles.
                Close();
            }
        }

        #endregion Private Method
        #region  Private Event


        /// <summary>
        /// Ignores the sender and which button was pressed: every press goes straight to
        /// loadNewFile.
        /// </summary>
        private void btnBrowse_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            loadNewFile();
        }
        #endregion Private Event
    }
}

/*
 * Lets a user build an account coding tree of up to six levels for one CodingMetadata, with one
 * dialog row per level. Each row's Add button opens the details dialog and stamps the returned
 * CodeDetails with a running form-wide id, its level, the metadata id and the CodeId of the
 * current code one level up. It then appends the code to that level's list and to that row's name
 * combo. Choosing a name in a combo makes that code the current parent for the next level and
 * blanks every row below it. Save links children into their parents' ChildrenCodes by matching
 * ParentId to CodeId, hands the combined list to CodeDetails.SaveCoding and closes the form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RATES.BL.Acc;
using TELVEVIO.UI.Forms;
using System;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// Rows for levels two to six start hidden and are shown one at a time as codes are added,
    /// never beyond metaData.LevelCount levels.
    /// </summary>
    public class frm_ACC_Coding : BaseForm
    {
        /// <summary>
        /// Next CodeId to hand out. It starts at 0 and rises by one for each code added at any
        /// level, so CodeIds are unique within one form instance and follow add order. For example,
        /// one level-one code followed by two level-two codes get ids 0, 1 and 2.
        /// </summary>
        private int id;
        /// <summary>
        /// Codes added at each level, kept in add order. List N has the same order as the items of
        /// textNameN, which the SelectedIndexChanged handlers rely on to map a combo index back to
        /// a code.
        /// </summary>
        private List<CodeDetails> tmpCodeList1;
        private List<CodeDetails> tmpCodeList2;
        private List<CodeDetails> tmpCodeList3;
        private List<CodeDetails> tmpCodeList4;
        private List<CodeDetails> tmpCodeList5;
        private List<CodeDetails> tmpCodeList6;
        /// <summary>
        /// The currently chosen code at each level, set by the matching Add handler or combo
        /// selection. The next level's Add handler copies its CodeId into ParentId, and the Add
        /// handlers for levels three to six do nothing while the level above is null.
        /// </summary>
        private CodeDetails lvl1Parent;
        private CodeDetails lvl2Parent;
        private CodeDetails lvl3Parent;
        private CodeDetails lvl4Parent;
        private CodeDetails lvl5Parent;
        private CodeDetails lvl6Parent;
        /// <summary>
        /// metaData is stored before InitializeComponent and the list setup; it is read later by
        /// the Add handlers for LevelCount and Id.
        /// </summary>
        public frm_ACC_Coding(CodingMetadata meta)
        {
            metaData = meta;
            InitializeComponent();
            codeList = new List<CodeDetails>();
            tmpCodeList1 = new List<CodeDetails>();
            tmpCodeList2 = new List<CodeDetails>();
            tmpCodeList3 = new List<CodeDetails>();
            tmpCodeList4 = new List<CodeDetails>();
            tmpCodeList5 = new List<CodeDetails>();
            tmpCodeList6 = new List<CodeDetails>();
        }

        /// <summary>
        /// Supplies Id, which is copied into each code's MId, and LevelCount, which decides how
        /// many level rows the Add handlers reveal.
        /// </summary>
        CodingMetadata metaData;
        /// <summary>
        /// Exposed through CodeList and replaced with the level-one list when Save runs.
        /// </summary>
        List<CodeDetails> codeList;

        /// <summary>
        /// Adds a root code with ParentId and CodeLevel both 0. If the details dialog returns null,
        /// nothing changes and id is not consumed. The new code becomes the current level-one
        /// parent, so later level-two adds go under it until another level-one name is chosen.
        /// </summary>
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            List<string> name = new List<string>();
            CodeDetails cd = frm_ACC_CodingDetails.ShowForm(this); // Show Form With Parent
            if (cd != null)
            {
                name.Add(cd.Name);
                // The name goes into the combo's items as well as its text, which keeps item index
                // equal to the index in tmpCodeList1.
                textName1.Properties.Items.AddRange(name);
                textName1.Text = cd.Name;
                textCode1.Text = cd.Code.ToString();
                cd.ParentId = 0;
                cd.CodeLevel = 0;
                cd.CodeId = id;
                // id is advanced only after it is used, so no two codes on this form share a
                // CodeId.
                id++;
                cd.MId = metaData.Id;
                cd.ChildrenCodes = new List<CodeDetails>();
                tmpCodeList1.Add(cd);
                // Level two is revealed only when the metadata allows more than one level; with
                // LevelCount 1 that row stays hidden.
                if (metaData.LevelCount > 1)
                {
                    groupBox4.Visible = true;
                }
                lvl1Parent = cd;
            }
        }

        /// <summary>
        /// Adds a level-two code under lvl1Parent. CodeLevel counts from 0, so row N stores N-1 and
        /// this row stores 1.
        /// </summary>
        private void btnAdd2_Click(object sender, EventArgs e)
        {
            List<string> name = new List<string>();
            CodeDetails cd = frm_ACC_CodingDetails.ShowForm(this); // Show Form With Parent
            if (cd != null)
            {
                name.Add(cd.Name);
                textName2.Properties.Items.AddRange(name);
                textName2.Text = cd.Name;
                textCode2.Text = cd.Code.ToString();
                cd.CodeId = id;
                id++;
                cd.MId = metaData.Id;
                // The link uses the parent's form-local CodeId, not its Code.
                cd.ParentId = lvl1Parent.CodeId;
                cd.CodeLevel = 1;
                cd.ChildrenCodes = new List<CodeDetails>();
                tmpCodeList2.Add(cd);
                if (metaData.LevelCount > 2)
                {
                    groupBox7.Visible = true;
                }
                lvl2Parent = cd;
            }
        }

        /// <summary>
        /// Runs the same steps as the level-two add, one level lower. It returns without opening
        /// the dialog when no level-two code is current, which is the state right after a level-one
        /// selection change.
        /// </summary>
        private void btnAdd3_Click(object sender, EventArgs e)
        {
            if (lvl2Parent == null)
            {
                return;
            }
            List<string> name = new List<string>();
            CodeDetails cd = frm_ACC_CodingDetails.ShowForm(this); // Show Form With Parent
            if (cd != null)
            {
                name.Add(cd.Name);
                textName3.Properties.Items.AddRange(name);
                textName3.Text = cd.Name;
                textCode3.Text = cd.Code.ToString();
                cd.ParentId = lvl2Parent.CodeId;
                cd.CodeId = id;
                id++;
                cd.MId = metaData.Id;
                cd.CodeLevel = 2;
                cd.ChildrenCodes = new List<CodeDetails>();
                tmpCodeList3.Add(cd);
                if (metaData.LevelCount > 3)
                {
                    groupBox10.Visible = true;
                }
                lvl3Parent = cd;
            }
        }

        /// <summary>
        /// Level-four add, guarded by a current level-three code; it reveals level five only when
        /// LevelCount exceeds 4.
        /// </summary>
        private void btnAdd4_Click(object sender, EventArgs e)
        {
            if (lvl3Parent == null)
            {
                return;
            }
            List<string> name = new List<string>();
            CodeDetails cd = frm_ACC_CodingDetails.ShowForm(this); // Show Form With Parent
            if (cd != null)
            {
                name.Add(cd.Name);
                textName4.Properties.Items.AddRange(name);
                textName4.Text = cd.Name;
                textCode4.Text = cd.Code.ToString();
                cd.ParentId = lvl3Parent.CodeId;
                cd.CodeId = id;
                id++;
                cd.MId = metaData.Id;
                cd.CodeLevel = 3;
                cd.ChildrenCodes = new List<CodeDetails>();
                tmpCodeList4.Add(cd);
                if (metaData.LevelCount > 4)
                {
                    groupBox13.Visible = true;
                }
                lvl4Parent = cd;
            }
        }

        /// <summary>
        /// Level-five add, guarded by a current level-four code; it reveals level six only when
        /// LevelCount exceeds 5.
        /// </summary>
        private void btnAdd5_Click(object sender, EventArgs e)
        {
            if (lvl4Parent == null)
            {
                return;
            }
            List<string> name = new List<string>();
            CodeDetails cd = frm_ACC_CodingDetails.ShowForm(this); // Show Form With Parent
            if (cd != null)
            {
                name.Add(cd.Name);
                textName5.Properties.Items.AddRange(name);
                textName5.Text = cd.Name;
                textCode5.Text = cd.Code.ToString();
                cd.ParentId = lvl4Parent.CodeId;
                cd.CodeId = id;
                id++;
                cd.MId = metaData.Id;
                cd.CodeLevel = 4;
                cd.ChildrenCodes = new List<CodeDetails>();
                tmpCodeList5.Add(cd);
                if (metaData.LevelCount > 5)
                {
                    groupBox16.Visible = true;
                }
                lvl5Parent = cd;
            }
        }

        /// <summary>
        /// Adds a code at the deepest level. The form has six rows, so no further row is revealed.
        /// </summary>
        private void btnAdd6_Click(object sender, EventArgs e)
        {
            if (lvl5Parent == null)
            {
                return;
            }
            List<string> name = new List<string>();
            CodeDetails cd = frm_ACC_CodingDetails.ShowForm(this); // Show Form With Parent
            if (cd != null)
            {
                name.Add(cd.Name);
                textName6.Properties.Items.AddRange(name);
                textName6.Text = cd.Name;
                textCode6.Text = cd.Code.ToString();
                cd.ParentId = lvl5Parent.CodeId;
                cd.CodeId = id;
                id++;
                cd.MId = metaData.Id;
                cd.CodeLevel = 5;
                cd.ChildrenCodes = new List<CodeDetails>();
                tmpCodeList6.Add(cd);
                lvl6Parent = cd;
            }
        }

        /// <summary>
        /// Gathers the codes from all levels into cList, then links them bottom-up from level six
        /// to level two so each code ends up in its parent's ChildrenCodes. After that it saves and
        /// closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            List<CodeDetails> cList = tmpCodeList1;
            cList.AddRange(tmpCodeList2);
            cList.AddRange(tmpCodeList3);
            cList.AddRange(tmpCodeList4);
            cList.AddRange(tmpCodeList5);
            cList.AddRange(tmpCodeList6);

            // Each level-six code is attached to the level-five code whose CodeId equals its
            // ParentId. The break stops at the first match, and because CodeIds are unique within
            // the form that is the only match.
            for (int i = 0; i < tmpCodeList6.Count; i++)
            {
                for (int j = 0; j < tmpCodeList5.Count; j++)
                {
                    if (tmpCodeList6[i].ParentId == tmpCodeList5[j].CodeId)
                    {
                        tmpCodeList5[j].ChildrenCodes.Add(tmpCodeList6[i]);
                        break;
                    }
                }
            }

            // Same matching one level up: each level-five code joins its level-four parent.
            for (int i = 0; i < tmpCodeList5.Count; i++)
            {
                for (int j = 0; j < tmpCodeList4.Count; j++)
                {
                    if (tmpCodeList5[i].ParentId == tmpCodeList4[j].CodeId)
                    {
                        tmpCodeList4[j].ChildrenCodes.Add(tmpCodeList5[i]);
                        break;
                    }
                }
            }

            // Level-four codes join their level-three parents.
            for (int i = 0; i < tmpCodeList4.Count; i++)
            {
                for (int j = 0; j < tmpCodeList3.Count; j++)
                {
                    if (tmpCodeList4[i].ParentId == tmpCodeList3[j].CodeId)
                    {
                        tmpCodeList3[j].ChildrenCodes.Add(tmpCodeList4[i]);
                        break;
                    }
                }
            }

            // Level-three codes join their level-two parents.
            for (int i = 0; i < tmpCodeList3.Count; i++)
            {
                for (int j = 0; j < tmpCodeList2.Count; j++)
                {
                    if (tmpCodeList3[i].ParentId == tmpCodeList2[j].CodeId)
                    {
                        tmpCodeList2[j].ChildrenCodes.Add(tmpCodeList3[i]);
                        break;
                    }
                }
            }

            // Last pass: level-two codes are matched against tmpCodeList1. A code whose ParentId
            // finds no match is left out of every ChildrenCodes but is still in cList.
            for (int i = 0; i < tmpCodeList2.Count; i++)
            {
                for (int j = 0; j < tmpCodeList1.Count; j++)
                {
                    if (tmpCodeList2[i].ParentId == tmpCodeList1[j].CodeId)
                    {
                        tmpCodeList1[j].ChildrenCodes.Add(tmpCodeList2[i]);
                        break;
                    }
                }
            }

            // After the passes, the top codes carry their subtrees through ChildrenCodes, and
            // CodeList returns this list.
            codeList = tmpCodeList1;
            // Close runs only if SaveCoding returns without throwing; on an exception the dialog
            // stays open.
            CodeDetails.SaveCoding(cList);
            Close();
        }
        /// <summary>
        /// Releases the designer component container, if one was created, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// مورد نظر را جهت نمایش ایجاد می کند Form ، کدیناگ حساب های معین dialog نام متد،
        /// </summary>
        public static void  ShowForm(CodingMetadata meta)
        {
            // The using block disposes the form once ShowDialog returns, however the dialog was
            // closed.
            using (frm_ACC_Coding form = new frm_ACC_Coding(meta))
            {
                form.ShowDialog();
            }
        }

        #region Event

        /// <summary>
        /// Makes the chosen level-one code current, clears the current parents for levels two to
        /// five, and blanks the text of rows two to six. This keeps a later add lower down from
        /// attaching to a code chosen under the previous selection. An index outside 0 to Count-1,
        /// such as -1, still resets the rows below.
        /// </summary>
        private void textName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = textName1.SelectedIndex;
            if (i >= 0 && i < tmpCodeList1.Count)
            {
                textCode1.Text = tmpCodeList1[i].Code.ToString();
                textName1.Text = tmpCodeList1[i].Name;
                lvl1Parent = tmpCodeList1[i];
            }
            lvl2Parent = null;
            lvl3Parent = null;
            lvl4Parent = null;
            lvl5Parent = null;
            textName2.Text = "";
            textName3.Text = "";
            textName4.Text = "";
            textName5.Text = "";
            textName6.Text = "";
            textCode2.Text = "";
            textCode3.Text = "";
            textCode4.Text = "";
            textCode5.Text = "";
            textCode6.Text = "";
        }

        /// <summary>
        /// Same as the level-one handler, one level down: it sets lvl2Parent and resets levels
        /// three to six.
        /// </summary>
        private void textName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = textName2.SelectedIndex;
            if (i >= 0 && i < tmpCodeList2.Count)
            {
                textCode2.Text = tmpCodeList2[i].Code.ToString();
                textName2.Text = tmpCodeList2[i].Name;
                lvl2Parent = tmpCodeList2[i];
            }
            lvl3Parent = null;
            lvl4Parent = null;
            lvl5Parent = null;
            textName3.Text = "";
            textName4.Text = "";
            textName5.Text = "";
            textName6.Text = "";
            textCode3.Text = "";
            textCode4.Text = "";
            textCode5.Text = "";
            textCode6.Text = "";
        }

        /// <summary>
        /// Sets lvl3Parent and resets the current parents and text of levels four to six.
        /// </summary>
        private void textName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = textName3.SelectedIndex;
            if (i >= 0 && i < tmpCodeList3.Count)
            {
                textCode3.Text = tmpCodeList3[i].Code.ToString();
                textName3.Text = tmpCodeList3[i].Name;
                lvl3Parent = tmpCodeList3[i];
            }
            lvl4Parent = null;
            lvl5Parent = null;
            textName4.Text = "";
            textName5.Text = "";
            textName6.Text = "";
            textCode4.Text = "";
            textCode5.Text = "";
            textCode6.Text = "";
        }

        /// <summary>
        /// Sets lvl4Parent and resets levels five and six.
        /// </summary>
        private void textName4_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = textName4.SelectedIndex;
            if (i >= 0 && i < tmpCodeList4.Count)
            {
                textCode4.Text = tmpCodeList4[i].Code.ToString();
                textName4.Text = tmpCodeList4[i].Name;
                lvl4Parent = tmpCodeList4[i];
            }
            lvl5Parent = null;
            textName5.Text = "";
            textName6.Text = "";
            textCode5.Text = "";
            textCode6.Text = "";
        }

        /// <summary>
        /// Sets lvl5Parent and blanks only row six, since level six keeps no current code that an
        /// add depends on.
        /// </summary>
        private void textName5_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = textName5.SelectedIndex;
            if (i >= 0 && i < tmpCodeList5.Count)
            {
                textCode5.Text = tmpCodeList5[i].Code.ToString();
                textName5.Text = tmpCodeList5[i].Name;
                lvl5Parent = tmpCodeList5[i];
            }
            textName6.Text = "";
            textCode6.Text = "";
        }

        /// <summary>
        /// Level six has no rows below, so only its own display and lvl6Parent change.
        /// </summary>
        private void textName6_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = textName6.SelectedIndex;
            if (i >= 0 && i < tmpCodeList6.Count)
            {
                textCode6.Text = tmpCodeList6[i].Code.ToString();
                textName6.Text = tmpCodeList6[i].Name;
                lvl6Parent = tmpCodeList6[i];
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns codeList, which is empty until Save replaces it with the level-one list.
        /// </summary>
        public List<CodeDetails> CodeList
        {
            get { return codeList; }
            set { codeList = value; }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds six identical level rows, each with a code box, a name combo and three buttons,
        /// plus the save button. Rows two to six start hidden. The combos use DisableTextEditor, so
        /// a name can only be picked from items the Add handlers inserted, and the code boxes are
        /// disabled so they only display the selected code.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButton[] buttons1 = new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            DevExpress.XtraEditors.Controls.EditorButton[] buttons2 = new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            DevExpress.XtraEditors.Controls.EditorButton[] buttons3 = new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            DevExpress.XtraEditors.Controls.EditorButton[] buttons4 = new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            DevExpress.XtraEditors.Controls.EditorButton[] buttons5 = new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            DevExpress.XtraEditors.Controls.EditorButton[] buttons6 = new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) };
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textCode1 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textName1 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btnAdd1 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_3 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textCode2 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textName2 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btnAdd2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_4 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_5 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textCode3 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textName3 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btnAdd3 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_7 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_8 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.textCode4 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textName4 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btnAdd4 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_10 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_11 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textCode5 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.textName5 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btnAdd5 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_13 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_14 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.s = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.textCode6 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.textName6 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btnAdd6 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_16 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_17 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnOK = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCode1.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName1.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCode2.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName2.Properties)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCode3.Properties)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName3.Properties)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCode4.Properties)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName4.Properties)).BeginInit();
            this.groupBox13.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCode5.Properties)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName5.Properties)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.s.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCode6.Properties)).BeginInit();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Controls.Add(this.groupBox16);
            this.pnlBase.Controls.Add(this.groupBox13);
            this.pnlBase.Controls.Add(this.groupBox10);
            this.pnlBase.Controls.Add(this.groupBox7);
            this.pnlBase.Controls.Add(this.groupBox4);
            this.pnlBase.Controls.Add(this.groupBox3);
            this.pnlBase.Size = new System.Drawing.Size(584, 492);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel1);
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(584, 75);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "سطح یک";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.31828F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.68172F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton_2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton_3, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(578, 53);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textCode1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(410, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(165, 47);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کد";
            // 
            // textCode1
            // 
            this.textCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCode1.Enabled = false;
            this.textCode1.EnterMoveNextControl = true;
            this.textCode1.Location = new System.Drawing.Point(3, 18);
            this.textCode1.Name = "textCode1";
            this.textCode1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCode1.Size = new System.Drawing.Size(159, 20);
            this.textCode1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textName1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(97, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(307, 47);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نام";
            // 
            // textName1
            // 
            this.textName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName1.EnterMoveNextControl = true;
            this.textName1.Location = new System.Drawing.Point(3, 18);
            this.textName1.Name = "textName1";
            this.textName1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textName1.Properties.Appearance.Options.UseFont = true;
            this.textName1.Properties.Appearance.Options.UseTextOptions = true;
            this.textName1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName1.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.textName1.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName1.Properties.Buttons.AddRange(buttons1);
            this.textName1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textName1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textName1.Size = new System.Drawing.Size(301, 20);
            this.textName1.TabIndex = 2;
            this.textName1.SelectedIndexChanged += new System.EventHandler(this.textName1_SelectedIndexChanged);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd1.Image = global::RATES.UI.ACC.Properties.Resources.Add_1616;
            this.btnAdd1.Location = new System.Drawing.Point(67, 15);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(24, 23);
            this.btnAdd1.TabIndex = 2;
            this.btnAdd1.Text = "btnAdd1";
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // simpleButton_2
            // 
            this.simpleButton_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_2.Image = global::RATES.UI.ACC.Properties.Resources.Delete_1616;
            this.simpleButton_2.Location = new System.Drawing.Point(37, 15);
            this.simpleButton_2.Name = "simpleButton_2";
            this.simpleButton_2.Size = new System.Drawing.Size(24, 23);
            this.simpleButton_2.TabIndex = 3;
            this.simpleButton_2.Text = "simpleButton_2";
            // 
            // simpleButton_3
            // 
            this.simpleButton_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_3.Image = global::RATES.UI.ACC.Properties.Resources.edit_1616;
            this.simpleButton_3.Location = new System.Drawing.Point(5, 15);
            this.simpleButton_3.Name = "simpleButton_3";
            this.simpleButton_3.Size = new System.Drawing.Size(25, 23);
            this.simpleButton_3.TabIndex = 4;
            this.simpleButton_3.Text = "simpleButton_3";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel2);
            this.groupBox4.Location = new System.Drawing.Point(0, 76);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(584, 75);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "سطح دو";
            this.groupBox4.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.31828F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.68172F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox6, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnAdd2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.simpleButton_4, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.simpleButton_5, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(578, 53);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textCode2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(410, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(165, 47);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "کد";
            // 
            // textCode2
            // 
            this.textCode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCode2.Enabled = false;
            this.textCode2.EnterMoveNextControl = true;
            this.textCode2.Location = new System.Drawing.Point(3, 18);
            this.textCode2.Name = "textCode2";
            this.textCode2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCode2.Size = new System.Drawing.Size(159, 20);
            this.textCode2.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textName2);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(97, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(307, 47);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "نام";
            // 
            // textName2
            // 
            this.textName2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName2.EnterMoveNextControl = true;
            this.textName2.Location = new System.Drawing.Point(3, 18);
            this.textName2.Name = "textName2";
            this.textName2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textName2.Properties.Appearance.Options.UseFont = true;
            this.textName2.Properties.Appearance.Options.UseTextOptions = true;
            this.textName2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName2.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.textName2.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName2.Properties.Buttons.AddRange(buttons2);
            this.textName2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textName2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textName2.Size = new System.Drawing.Size(301, 20);
            this.textName2.TabIndex = 0;
            this.textName2.SelectedIndexChanged += new System.EventHandler(this.textName2_SelectedIndexChanged);
            // 
            // btnAdd2
            // 
            this.btnAdd2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd2.Image = global::RATES.UI.ACC.Properties.Resources.Add_1616;
            this.btnAdd2.Location = new System.Drawing.Point(67, 15);
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.Size = new System.Drawing.Size(24, 23);
            this.btnAdd2.TabIndex = 2;
            this.btnAdd2.Text = "simpleButton_1";
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            // 
            // simpleButton_4
            // 
            this.simpleButton_4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_4.Image = global::RATES.UI.ACC.Properties.Resources.Delete_1616;
            this.simpleButton_4.Location = new System.Drawing.Point(37, 15);
            this.simpleButton_4.Name = "simpleButton_4";
            this.simpleButton_4.Size = new System.Drawing.Size(24, 23);
            this.simpleButton_4.TabIndex = 3;
            this.simpleButton_4.Text = "simpleButton_4";
            // 
            // simpleButton_5
            // 
            this.simpleButton_5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_5.Image = global::RATES.UI.ACC.Properties.Resources.edit_1616;
            this.simpleButton_5.Location = new System.Drawing.Point(5, 15);
            this.simpleButton_5.Name = "simpleButton_5";
            this.simpleButton_5.Size = new System.Drawing.Size(25, 23);
            this.simpleButton_5.TabIndex = 4;
            this.simpleButton_5.Text = "simpleButton_5";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tableLayoutPanel3);
            this.groupBox7.Location = new System.Drawing.Point(0, 152);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(584, 75);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "سطح سه";
            this.groupBox7.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.31828F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.68172F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox8, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox9, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnAdd3, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton_7, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButton_8, 4, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(578, 53);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textCode3);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(410, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(165, 47);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "کد";
            // 
            // textCode3
            // 
            this.textCode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCode3.Enabled = false;
            this.textCode3.EnterMoveNextControl = true;
            this.textCode3.Location = new System.Drawing.Point(3, 18);
            this.textCode3.Name = "textCode3";
            this.textCode3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCode3.Size = new System.Drawing.Size(159, 20);
            this.textCode3.TabIndex = 1;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textName3);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(97, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(307, 47);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "نام";
            // 
            // textName3
            // 
            this.textName3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName3.EnterMoveNextControl = true;
            this.textName3.Location = new System.Drawing.Point(3, 18);
            this.textName3.Name = "textName3";
            this.textName3.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textName3.Properties.Appearance.Options.UseFont = true;
            this.textName3.Properties.Appearance.Options.UseTextOptions = true;
            this.textName3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName3.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.textName3.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName3.Properties.Buttons.AddRange(buttons3);
            this.textName3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textName3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textName3.Size = new System.Drawing.Size(301, 20);
            this.textName3.TabIndex = 0;
            this.textName3.SelectedIndexChanged += new System.EventHandler(this.textName3_SelectedIndexChanged);
            // 
            // btnAdd3
            // 
            this.btnAdd3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd3.Image = global::RATES.UI.ACC.Properties.Resources.Add_1616;
            this.btnAdd3.Location = new System.Drawing.Point(67, 15);
            this.btnAdd3.Name = "btnAdd3";
            this.btnAdd3.Size = new System.Drawing.Size(24, 23);
            this.btnAdd3.TabIndex = 2;
            this.btnAdd3.Text = "simpleButton_6";
            this.btnAdd3.Click += new System.EventHandler(this.btnAdd3_Click);
            // 
            // simpleButton_7
            // 
            this.simpleButton_7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_7.Image = global::RATES.UI.ACC.Properties.Resources.Delete_1616;
            this.simpleButton_7.Location = new System.Drawing.Point(37, 15);
            this.simpleButton_7.Name = "simpleButton_7";
            this.simpleButton_7.Size = new System.Drawing.Size(24, 23);
            this.simpleButton_7.TabIndex = 3;
            this.simpleButton_7.Text = "simpleButton_7";
            // 
            // simpleButton_8
            // 
            this.simpleButton_8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_8.Image = global::RATES.UI.ACC.Properties.Resources.edit_1616;
            this.simpleButton_8.Location = new System.Drawing.Point(5, 15);
            this.simpleButton_8.Name = "simpleButton_8";
            this.simpleButton_8.Size = new System.Drawing.Size(25, 23);
            this.simpleButton_8.TabIndex = 4;
            this.simpleButton_8.Text = "simpleButton_8";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.tableLayoutPanel4);
            this.groupBox10.Location = new System.Drawing.Point(0, 225);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(584, 75);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "سطح چهار";
            this.groupBox10.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.31828F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.68172F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox11, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupBox12, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnAdd4, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButton_10, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButton_11, 4, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(578, 53);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textCode4);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Location = new System.Drawing.Point(410, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(165, 47);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "کد";
            // 
            // textCode4
            // 
            this.textCode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCode4.Enabled = false;
            this.textCode4.EnterMoveNextControl = true;
            this.textCode4.Location = new System.Drawing.Point(3, 18);
            this.textCode4.Name = "textCode4";
            this.textCode4.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCode4.Size = new System.Drawing.Size(159, 20);
            this.textCode4.TabIndex = 1;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textName4);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Location = new System.Drawing.Point(97, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(307, 47);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "نام";
            // 
            // textName4
            // 
            this.textName4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName4.EnterMoveNextControl = true;
            this.textName4.Location = new System.Drawing.Point(3, 18);
            this.textName4.Name = "textName4";
            this.textName4.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textName4.Properties.Appearance.Options.UseFont = true;
            this.textName4.Properties.Appearance.Options.UseTextOptions = true;
            this.textName4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName4.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.textName4.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName4.Properties.Buttons.AddRange(buttons4);
            this.textName4.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textName4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textName4.Size = new System.Drawing.Size(301, 20);
            this.textName4.TabIndex = 0;
            this.textName4.SelectedIndexChanged += new System.EventHandler(this.textName4_SelectedIndexChanged);
            // 
            // btnAdd4
            // 
            this.btnAdd4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd4.Image = global::RATES.UI.ACC.Properties.Resources.Add_1616;
            this.btnAdd4.Location = new System.Drawing.Point(67, 15);
            this.btnAdd4.Name = "btnAdd4";
            this.btnAdd4.Size = new System.Drawing.Size(24, 23);
            this.btnAdd4.TabIndex = 2;
            this.btnAdd4.Text = "simpleButton_9";
            this.btnAdd4.Click += new System.EventHandler(this.btnAdd4_Click);
            // 
            // simpleButton_10
            // 
            this.simpleButton_10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_10.Image = global::RATES.UI.ACC.Properties.Resources.Delete_1616;
            this.simpleButton_10.Location = new System.Drawing.Point(37, 15);
            this.simpleButton_10.Name = "simpleButton_10";
            this.simpleButton_10.Size = new System.Drawing.Size(24, 23);
            this.simpleButton_10.TabIndex = 3;
            this.simpleButton_10.Text = "simpleButton_10";
            // 
            // simpleButton_11
            // 
            this.simpleButton_11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_11.Image = global::RATES.UI.ACC.Properties.Resources.edit_1616;
            this.simpleButton_11.Location = new System.Drawing.Point(5, 15);
            this.simpleButton_11.Name = "simpleButton_11";
            this.simpleButton_11.Size = new System.Drawing.Size(25, 23);
            this.simpleButton_11.TabIndex = 4;
            this.simpleButton_11.Text = "simpleButton_11";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.tableLayoutPanel5);
            this.groupBox13.Location = new System.Drawing.Point(0, 302);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(584, 75);
            this.groupBox13.TabIndex = 5;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "سطح پنج";
            this.groupBox13.Visible = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.31828F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.68172F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel5.Controls.Add(this.groupBox14, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.groupBox15, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnAdd5, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.simpleButton_13, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.simpleButton_14, 4, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(578, 53);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.textCode5);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Location = new System.Drawing.Point(410, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(165, 47);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "کد";
            // 
            // textCode5
            // 
            this.textCode5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCode5.Enabled = false;
            this.textCode5.EnterMoveNextControl = true;
            this.textCode5.Location = new System.Drawing.Point(3, 18);
            this.textCode5.Name = "textCode5";
            this.textCode5.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCode5.Size = new System.Drawing.Size(159, 20);
            this.textCode5.TabIndex = 1;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.textName5);
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox15.Location = new System.Drawing.Point(97, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(307, 47);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "نام";
            // 
            // textName5
            // 
            this.textName5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName5.EnterMoveNextControl = true;
            this.textName5.Location = new System.Drawing.Point(3, 18);
            this.textName5.Name = "textName5";
            this.textName5.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textName5.Properties.Appearance.Options.UseFont = true;
            this.textName5.Properties.Appearance.Options.UseTextOptions = true;
            this.textName5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName5.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.textName5.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName5.Properties.Buttons.AddRange(buttons5);
            this.textName5.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textName5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textName5.Size = new System.Drawing.Size(301, 20);
            this.textName5.TabIndex = 0;
            this.textName5.SelectedIndexChanged += new System.EventHandler(this.textName5_SelectedIndexChanged);
            // 
            // btnAdd5
            // 
            this.btnAdd5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd5.Image = global::RATES.UI.ACC.Properties.Resources.Add_1616;
            this.btnAdd5.Location = new System.Drawing.Point(67, 15);
            this.btnAdd5.Name = "btnAdd5";
            this.btnAdd5.Size = new System.Drawing.Size(24, 23);
            this.btnAdd5.TabIndex = 2;
            this.btnAdd5.Text = "simpleButton_12";
            this.btnAdd5.Click += new System.EventHandler(this.btnAdd5_Click);
            // 
            // simpleButton_13
            // 
            this.simpleButton_13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_13.Image = global::RATES.UI.ACC.Properties.Resources.Delete_1616;
            this.simpleButton_13.Location = new System.Drawing.Point(37, 15);
            this.simpleButton_13.Name = "simpleButton_13";
            this.simpleButton_13.Size = new System.Drawing.Size(24, 23);
            this.simpleButton_13.TabIndex = 3;
            this.simpleButton_13.Text = "simpleButton_13";
            // 
            // simpleButton_14
            // 
            this.simpleButton_14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_14.Image = global::RATES.UI.ACC.Properties.Resources.edit_1616;
            this.simpleButton_14.Location = new System.Drawing.Point(5, 15);
            this.simpleButton_14.Name = "simpleButton_14";
            this.simpleButton_14.Size = new System.Drawing.Size(25, 23);
            this.simpleButton_14.TabIndex = 4;
            this.simpleButton_14.Text = "simpleButton_14";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.s);
            this.groupBox16.Location = new System.Drawing.Point(2, 378);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(584, 75);
            this.groupBox16.TabIndex = 6;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "سطح شش";
            this.groupBox16.Visible = false;
            // 
            // s
            // 
            this.s.ColumnCount = 5;
            this.s.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.31828F));
            this.s.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.68172F));
            this.s.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.s.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.s.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.s.Controls.Add(this.groupBox17, 0, 0);
            this.s.Controls.Add(this.groupBox18, 1, 0);
            this.s.Controls.Add(this.btnAdd6, 2, 0);
            this.s.Controls.Add(this.simpleButton_16, 3, 0);
            this.s.Controls.Add(this.simpleButton_17, 4, 0);
            this.s.Dock = System.Windows.Forms.DockStyle.Top;
            this.s.Location = new System.Drawing.Point(3, 18);
            this.s.Name = "s";
            this.s.RowCount = 1;
            this.s.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.s.Size = new System.Drawing.Size(578, 53);
            this.s.TabIndex = 1;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.textCode6);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Location = new System.Drawing.Point(410, 3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(165, 47);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "کد";
            // 
            // textCode6
            // 
            this.textCode6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCode6.Enabled = false;
            this.textCode6.EnterMoveNextControl = true;
            this.textCode6.Location = new System.Drawing.Point(3, 18);
            this.textCode6.Name = "textCode6";
            this.textCode6.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCode6.Size = new System.Drawing.Size(159, 20);
            this.textCode6.TabIndex = 1;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.textName6);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox18.Location = new System.Drawing.Point(97, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(307, 47);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "نام";
            // 
            // textName6
            // 
            this.textName6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName6.EnterMoveNextControl = true;
            this.textName6.Location = new System.Drawing.Point(3, 18);
            this.textName6.Name = "textName6";
            this.textName6.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textName6.Properties.Appearance.Options.UseFont = true;
            this.textName6.Properties.Appearance.Options.UseTextOptions = true;
            this.textName6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName6.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.textName6.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textName6.Properties.Buttons.AddRange(buttons6);
            this.textName6.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textName6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textName6.Size = new System.Drawing.Size(301, 20);
            this.textName6.TabIndex = 0;
            this.textName6.SelectedIndexChanged += new System.EventHandler(this.textName6_SelectedIndexChanged);
            // 
            // btnAdd6
            // 
            this.btnAdd6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd6.Image = global::RATES.UI.ACC.Properties.Resources.Add_1616;
            this.btnAdd6.Location = new System.Drawing.Point(67, 15);
            this.btnAdd6.Name = "btnAdd6";
            this.btnAdd6.Size = new System.Drawing.Size(24, 23);
            this.btnAdd6.TabIndex = 2;
            this.btnAdd6.Text = "simpleButton_15";
            this.btnAdd6.Click += new System.EventHandler(this.btnAdd6_Click);
            // 
            // simpleButton_16
            // 
            this.simpleButton_16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_16.Image = global::RATES.UI.ACC.Properties.Resources.Delete_1616;
            this.simpleButton_16.Location = new System.Drawing.Point(37, 15);
            this.simpleButton_16.Name = "simpleButton_16";
            this.simpleButton_16.Size = new System.Drawing.Size(24, 23);
            this.simpleButton_16.TabIndex = 3;
            this.simpleButton_16.Text = "simpleButton_16";
            // 
            // simpleButton_17
            // 
            this.simpleButton_17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton_17.Image = global::RATES.UI.ACC.Properties.Resources.edit_1616;
            this.simpleButton_17.Location = new System.Drawing.Point(5, 15);
            this.simpleButton_17.Name = "simpleButton_17";
            this.simpleButton_17.Size = new System.Drawing.Size(25, 23);
            this.simpleButton_17.TabIndex = 4;
            this.simpleButton_17.Text = "simpleButton_17";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(5, 466);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "ذخيره";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frm_ACC_Coding
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 492);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "frm_ACC_Coding";
            this.Name = "frm_ACC_Coding";
            this.ShowIcon = false;
            this.Text = "ایجاد کدینگ";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCode1.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textName1.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCode2.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textName2.Properties)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCode3.Properties)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textName3.Properties)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCode4.Properties)).EndInit();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textName4.Properties)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCode5.Properties)).EndInit();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textName5.Properties)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.s.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCode6.Properties)).EndInit();
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textName6.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Stays null unless something assigns it; Dispose checks for null before releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TableLayoutPanel s;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd6;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_16;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_17;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd5;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_13;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_14;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd4;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_10;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_11;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd3;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_7;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_4;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_3;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOK;
        /// <summary>
        /// Each textNameN combo lists the level-N names in the order they were added, matching
        /// tmpCodeListN index for index.
        /// </summary>
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ textName1;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ textName6;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ textName5;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ textName4;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ textName3;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ textName2;
        /// <summary>
        /// The textCodeN boxes are written only by the handlers, which show the Code of the level's
        /// current selection or blank it when a higher level changes.
        /// </summary>
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textCode6;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textCode5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textCode4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textCode3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textCode2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textCode1;
    }
}

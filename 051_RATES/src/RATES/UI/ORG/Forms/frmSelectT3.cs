/*
 * Shows a modal dialog with a tree of T3 objects and returns the user's choice, either the single
 * chosen node or the path of nodes from the root down to it. The static SelectT3 and
 * SelectT3FromRoot helpers build the form with a T3 to preselect, show it, and read back what
 * btnOk_Click stored. frmSelectT3_Load creates the tree control. The tree gets its first-level
 * rows through RefreshT3FirstLevelData and asks the form to clear all cached data through an
 * event. Pressing Enter anywhere in the form runs the same OK handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELVEVIO.UI.Interfaces;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Forms;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;

using RATES.BL;
using RATES.BL.ORG;
using RATES.BL.Interfaces;
using RATES.BL.Helper;
using RATES.BL.Cache;
using RATES.BL.Search;

using RATES.UI;


namespace RATES.UI.ORG.Forms
{
    public partial class frmSelectT3 : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// T3 handed to the tree in frmSelectT3_Load so it can be preselected when the tree is
        /// built.
        /// </summary>
        private T3 mustSelect;
        TreeViewObject<T3> myTrv;
        bool loadCalled = false;
        #region show Methods

        T3 _SelectedT3;
        List<T3> _SelectedT3FromRoot;


        /// <summary>
        /// Returns null when the dialog closes without OK. When no T3 is given, the logged-in
        /// user's T3 is shown instead, if it exists and is a T3.
        /// </summary>
        public static T3 SelectT3(System.Windows.Forms.IWin32Window owner, T3 lastOneForShow)
        {
            T3 _SelectedT3=null;

            if (lastOneForShow == null
                && BELDEVAN.Client.LogedUserT3 != null)
            {
                lastOneForShow = BELDEVAN.Client.LogedUserT3.GetThis() as T3;
            }

            frmSelectT3 frmST3 = new frmSelectT3(lastOneForShow);
            if (frmST3.ShowDialog(owner)== DialogResult.OK)
            {
                _SelectedT3 = frmST3.SelectedT3;
            }

            return _SelectedT3;
        }


        /// <summary>
        /// Same flow as SelectT3, but returns the nodes from the root down to the chosen one. The
        /// result is never null: an empty list stands for a cancelled dialog.
        /// </summary>
        public static List<T3> SelectT3FromRoot(System.Windows.Forms.IWin32Window owner, T3 lastOneForShow)
        {
            List<T3> _SelectedT3FromRoot=null;

            if (lastOneForShow == null
                && BELDEVAN.Client.LogedUserT3 != null)
            {
                lastOneForShow = BELDEVAN.Client.LogedUserT3.GetThis() as T3;
            }

            frmSelectT3 frmST3 = new frmSelectT3(lastOneForShow);
            if (frmST3.ShowDialog(owner) == DialogResult.OK)
            {
                _SelectedT3FromRoot = frmST3.SelectedT3FromRoot;
            }
            if (_SelectedT3FromRoot == null)
            {
                _SelectedT3FromRoot = new List<T3>();
            }

            return _SelectedT3FromRoot;
        }
        #endregion

        public frmSelectT3()
        {
            InitializeComponent();
        }

        public frmSelectT3(T3 mustSelect)
            : this()
        {
            this.mustSelect = mustSelect;
        }

        private void frmSelectT3_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // Guards the body so the tree is built only once, even if Load fires again.
            if (loadCalled) return;
            loadCalled = true;
            StartWaitForm();

            this.SuspendLayout();

            myTrv = new TreeViewObject<T3>(mustSelect);
            myTrv.CanBeFreeAtFirstLevel = false;
            myTrv.CleareAllCacheCaller += new TreeViewObject<T3>.CleareAllCacheCallerHandeler(myTrv_CleareAllCacheCaller);

            myTrv.Size = new System.Drawing.Size(this.Width, this.Height);
            myTrv.Location = new System.Drawing.Point(0, 0);
            // The tree calls back into RefreshT3FirstLevelData whenever it needs its top-level
            // rows.
            myTrv.RefresherMetode = RefreshT3FirstLevelData;

            pnlTrv.Controls.Add(myTrv);
            myTrv.Dock = DockStyle.Fill;
            this.ResumeLayout();

            StopWaitForm();

            this.Cursor = Cursors.Default;
            pnlBase.Enabled = true;
            this.Enabled = true;
            pnlTrv.Enabled = true;
            myTrv.Enabled = true;
            myTrv.Focus();
            myTrv.Select();
        }


        /// <summary>
        /// Empties the caller's old list before replacing the reference through ref, so any other
        /// holder of that old list also sees it cleared.
        /// </summary>
        public void RefreshT3FirstLevelData(ref List<T3> data)
        {
            if (data != null)
                data.Clear();

            data = T3.GetFirstLevelData();
        }

        private void myTrv_CleareAllCacheCaller(object sender)
        {
            CacheControl.ClearAllCachedData();
        }

        public override void DoDefaultSelection()
        {
            myTrv.Select();
            myTrv.DoDefaultSelection();
        }



        public T3 SelectedT3
        {
            get { return _SelectedT3; }
        }


        public List<T3> SelectedT3FromRoot
        {
            get { return _SelectedT3FromRoot; }
        }
        /// <summary>
        /// The selection and its root path are stored before the check. The dialog closes with OK
        /// only when the chosen T3 is ISSelectableForUse; otherwise the form stays open for another
        /// choice.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (myTrv.SelectedObject != null)
            {
                _SelectedT3 = (T3)myTrv.SelectedObject;

                _SelectedT3FromRoot = new List<T3>();
                foreach (var item in this.myTrv.SelectedObjectFromRoot)
                {
                    _SelectedT3FromRoot.Add((T3)item);
                }

                if (_SelectedT3 != null && _SelectedT3.ISSelectableForUse)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void frmSelectT3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so Enter pressed in any child control reaches
            // here and acts like the OK button.
            if (e.KeyChar == '\r')
            {
                btnOk_Click(sender, e);
            }
        }
    }
}

/*
 * Tree-view control over Project items that reloads the logged-in user's first-level projects
 * through a refresher delegate set in its constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TELVEVIO.UI.Controls;
using RATES.BL; 
using RATES.BL.Acc;
namespace RATES.UI.ACC.Controls
{
    public class UnUsable_AccTrvProjects : TreeViewObject<Project> 
    {
        private System.ComponentModel.IContainer components;

        public UnUsable_AccTrvProjects()
        {
            InitializeComponent();
            RefresherMetode = new FirstLevelDataRefresher(RefreshTrvData);
        }
        public void RefreshTrvData(ref List<Project> data)
        {
            // A null list is replaced through the ref parameter, and clearing makes each refresh
            // replace old entries; a null query result leaves the list empty.
            if (data == null) data = new  List<Project>();
            data.Clear();
            List<Project> list = Project.GetFirstLevelData(BL.Helper.BELDEVAN.Client.LogedUserT3Id);
            if (list!=null)
                data.AddRange(list);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only when disposing managed resources.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}

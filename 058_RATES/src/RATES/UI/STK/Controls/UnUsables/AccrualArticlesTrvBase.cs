/*
 * A tree-view object over Articles built on AccrualTreeViewObject<Articles>; both constructors and
 * the OnBeforeApendObjList override only call the base class, so all behaviour is inherited.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.STK;
using TELVEVIO.DATA;
using TELVEVIO.UI.Interfaces;
using RATES.UI.ORG;
using RATES.UI.STK.Accrual;
using RATES.BL.Acc;
using TELVEVIO.UI.Controls.XtraBars;

namespace RATES.UI.STK.Controls.UnUsables
{
    public class AccrualArticlesTrvBase : AccrualTreeViewObject<Articles>
    {
        public AccrualArticlesTrvBase()
            : base()
        {
        }

        public AccrualArticlesTrvBase(Articles forSelect)
            : base(forSelect)
        { }

        public override void OnBeforeApendObjList(ref List<Articles> objList)
        {
            base.OnBeforeApendObjList(ref objList);
        }
    }
}

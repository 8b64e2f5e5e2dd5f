/*
 * Presents an Articles record through the asset-code interface, mapping its three measure ids to
 * UnitId through UnitId3, its coefficients to Factor2 and Factor3, and each measure to a Units
 * object; ConvertFrom builds one by filling a new instance from an existing article.
 */
using System;
using RATES.BL.STK;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Interfaces;
using TORRITRA.BL.Interfaces.STM;
using RATES.BL.Search;

namespace TORRITRA.BL.STM
{
    [Serializable]
    public class AssetCode : Articles, IBaseSearchable, TORRITRA.BL.Interfaces.STM.IAssetCode
    {
       
        public static AssetCode ConvertFrom(Articles article)
        {
            var a = new AssetCode();
            a.FillBy(article, true);
            return a;
        }

        public short UnitId => measureId;
        public short UnitId2 => measureId2;
        public short UnitId3 => measureId3;
        public Units Unit1(int userId)
        {
            return Units.ConvertFrom(Measure);
        }

        public Units Unit2(int userId)
        {
            return Units.ConvertFrom(Measure2);
        }

        public Units Unit3(int userId)
        {
            return Units.ConvertFrom(Measure3);
        }
        public double Factor2 => Coefficien2;
        public double Factor3 => Coefficien3;

        public bool Delete()
        {
            throw new NotImplementedException("AC_1317");
        }

        public int CompareTo(IAssetCode other)
        {
            return base.CompareTo(other);
        }
        
        /// <summary>
        /// Two nulls compare equal; otherwise the non-null side's CompareTo is used, negated when
        /// it is y so the sign still describes x relative to y.
        /// </summary>
        public int Compare(IAssetCode x, IAssetCode y)
        {

            if (x == null && y == null)
                return 0;
            if (x != null)
                return x.CompareTo(y);
            else
                return -y.CompareTo(x);
        }
    }
}

/*
 * Wraps either a goods import row or an export article row behind one set of read-only properties,
 * so both can be listed or printed alike. The constructor used fixes which row is held and sets
 * IsImport. Every property branches on that flag to read the matching member of the held row.
 */
using RATES.BL.STK;

namespace RATES.BL.STK.RPT
{
    /// <summary>
    /// Only one of ir and er is ever set; the other stays null, so the Get method for the unused
    /// side returns null.
    /// </summary>
    public class ImportOrExportRow
    {
        private GoodsImportRow ir;
        private ExportArticleRow er;
        private bool isImport = false;
        /// <summary>
        /// Passing null still marks the wrapper as an import, and any property read then throws a
        /// NullReferenceException.
        /// </summary>
        public ImportOrExportRow(GoodsImportRow ir)
        {
            isImport = true;
            this.ir = ir;
        }
        public ImportOrExportRow(ExportArticleRow er)
        {
            isImport = false;
            this.er = er;
        }
        public GoodsImportRow GetImportRow() { return ir; }
        public ExportArticleRow GetExportRow() { return er; }

        public bool IsImport { get { return isImport; } }

        public string Code
        {
            get
            {
                if (isImport == false) { return er.Code; }
                else { return ir.Code; };
            }
        }
        public string Descript
        {
            get
            {
                // Import rows supply RowDescription here, while export rows supply Descript.
                if (isImport == false) { return er.Descript; }
                else { return ir.RowDescription; };
            }
        }
        /// <summary>
        /// Alias of Descript, so both names give the same text for either row kind.
        /// </summary>
        public string RowDescription
        {
            get { return this.Descript; }
        }
        public double Fee
        {
            get
            {
                if (isImport == false) { return er.Fee; }
                else { return ir.Fee; };
            }
        }
        public int GoodsId
        {
            get
            {
                if (isImport == false) { return er.GoodsId; }
                else { return ir.GoodsId; };
            }
        }
        public long Id
        {
            get
            {
                if (isImport == false) { return er.Id; }
                else { return ir.Id; };
            }
        }
        public string LocalCode
        {
            get
            {
                // For import rows the local code is taken from OLDCode.
                if (isImport == false) { return er.LocalCode; }
                else { return ir.OLDCode; };
            }
        }
        public string MeasureName
        {
            get
            {
                if (isImport == false) { return er.MeasureName; }
                else { return ir.MeasureName; };
            }
        }
        public bool MustSave
        {
            get
            {
                if (isImport == false) { return er.MustSave; }
                else { return ir.MustSave; };
            }
        }
        public string Name
        {
            get
            {
                if (isImport == false) { return er.Name; }
                else { return ir.Name; };
            }
        }
        public double Quantity
        {
            get
            {
                if (isImport == false) { return er.Quantity; }
                else { return ir.Quantity; };
            }
        }
        public int RowNo
        {
            get
            {
                // Import rows number themselves through Row, export rows through RowNo; the Row
                // property below simply returns this value.
                if (isImport == false) { return er.RowNo; }
                else { return ir.Row; };
            }
        }
        public int Row
        {
            get
            {
                return this.RowNo;
            }
        }
    }
}

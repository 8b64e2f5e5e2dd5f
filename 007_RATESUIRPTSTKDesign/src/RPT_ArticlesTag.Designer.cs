using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RATES.UI.RPT.STK.Design
{
    /// <summary>
    /// The layout of the stock-count tags: each data row (ArticlesTagPair) prints two tags side by side, the odd one at
    /// the right and the even one at the left; each tag has three parts to tear off (one per count), each with the date,
    /// the tag's number and stock, the good's code and name, its local code and measure, and a box for the counted
    /// quantity. A group per T3 and stock; the page footer carries the page number and the print's identification.
    /// </summary>
    partial class RPT_ArticlesTag
    {
        const float TagWidth = 370f;

        static XRTableRow Row(XRTableRow row, params object[] cells)
        {
            for (int i = 0; i < cells.Length; i += 3)
            {
                var cell = (XRTableCell)cells[i];
                cell.Borders = BorderSide.All;
                cell.TextAlignment = TextAlignment.MiddleCenter;
                cell.Weight = 1;
                if (cells[i + 1] is string field)
                    cell.DataBindings.Add(new XRBinding("Text", null, field, ""));
                if (cells[i + 2] is string text)
                    cell.Text = text;
                row.Cells.Add(cell);
            }
            return row;
        }

        static XRTable Table(XRTable table, string name, float left, params XRTableRow[] rows)
        {
            table.Name = name;
            table.LocationFloat = new PointFloat(left, 0f);
            table.SizeF = new SizeF(TagWidth, 22f * rows.Length);
            foreach (XRTableRow row in rows)
                table.Rows.Add(row);
            return table;
        }

        /// <summary>The four rows of one part of a tag, for the odd or even good.</summary>
        static XRTableRow[] Part(string side, XRTableRow rowA, XRTableCell date, XRTableCell number, XRTableCell stock,
            XRTableRow rowB, XRTableCell code, XRTableCell name, XRTableRow rowC, XRTableCell localCode, XRTableCell measure,
            XRTableRow rowD, XRTableCell countTitle, XRTableCell count)
        {
            return new[]
            {
                Row(rowA, date, null, null, number, "RowNumberStr" + side, null, stock, "StockFullName", null),
                Row(rowB, code, "Code" + side, null, name, "Name" + side, null),
                Row(rowC, localCode, "LocalCode" + side, null, measure, "MeatureName" + side, null),
                Row(rowD, countTitle, null, "تعداد شمارش شده:", count, null, ""),
            };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableRow2 = new XRTableRow();
            this.cellDate01 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell48 = new XRTableCell();
            this.xrTableCell50 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell66 = new XRTableCell();
            this.xrTableCell67 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell76 = new XRTableCell();
            this.xrTableCell79 = new XRTableCell();
            this.xrTableCell81 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell90 = new XRTableCell();
            this.xrTableCell92 = new XRTableCell();
            this.xrTableCell95 = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell108 = new XRTableCell();
            this.xrTableCell109 = new XRTableCell();
            this.c11 = new XRTableCell();
            this.c12 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell93 = new XRTableCell();
            this.t11 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.cellDate03 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.t12 = new XRTableRow();
            this.c13 = new XRTableCell();
            this.c14 = new XRTableCell();
            this.xrTableRow19 = new XRTableRow();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableRow20 = new XRTableRow();
            this.cellDate05 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.xrTableCell44 = new XRTableCell();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell45 = new XRTableCell();
            this.xrTableCell46 = new XRTableCell();
            this.xrTableCell47 = new XRTableCell();
            this.xrTableCell49 = new XRTableCell();
            this.xrTableRow22 = new XRTableRow();
            this.xrTableCell51 = new XRTableCell();
            this.xrTableCell54 = new XRTableCell();
            this.xrTableCell55 = new XRTableCell();
            this.xrTableCell56 = new XRTableCell();
            this.xrTableRow23 = new XRTableRow();
            this.xrTableCell57 = new XRTableCell();
            this.xrTableCell58 = new XRTableCell();
            this.xrTableRow24 = new XRTableRow();
            this.xrTableCell59 = new XRTableCell();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableCell63 = new XRTableCell();
            this.xrTableRow25 = new XRTableRow();
            this.xrTableCell64 = new XRTableCell();
            this.xrTableCell65 = new XRTableCell();
            this.xrTableCell68 = new XRTableCell();
            this.xrTableCell69 = new XRTableCell();
            this.xrTableRow26 = new XRTableRow();
            this.xrTableCell70 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.t13 = new XRTableRow();
            this.c15 = new XRTableCell();
            this.c16 = new XRTableCell();
            this.xrTableRow55 = new XRTableRow();
            this.xrTableCell169 = new XRTableCell();
            this.xrTableRow29 = new XRTableRow();
            this.xrTableCell77 = new XRTableCell();
            this.xrLPage = new XRLabel();
            this.xrPageInfo = new XRPageInfo();
            this.lblBtnData = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrLine2 = new XRLine();
            this.xrLine3 = new XRLine();
            this.xrTableRow59 = new XRTableRow();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableRow60 = new XRTableRow();
            this.xrTableCell112 = new XRTableCell();
            this.xrTableRow61 = new XRTableRow();
            this.xrTableCell143 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow28 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableRow30 = new XRTableRow();
            this.cellDate02 = new XRTableCell();
            this.xrTableCell75 = new XRTableCell();
            this.xrTableCell78 = new XRTableCell();
            this.xrTableRow31 = new XRTableRow();
            this.xrTableCell80 = new XRTableCell();
            this.xrTableCell82 = new XRTableCell();
            this.xrTableCell83 = new XRTableCell();
            this.xrTableCell84 = new XRTableCell();
            this.xrTableRow32 = new XRTableRow();
            this.xrTableCell85 = new XRTableCell();
            this.xrTableCell86 = new XRTableCell();
            this.xrTableCell87 = new XRTableCell();
            this.xrTableCell88 = new XRTableCell();
            this.xrTableRow33 = new XRTableRow();
            this.xrTableCell89 = new XRTableCell();
            this.xrTableCell91 = new XRTableCell();
            this.xrTableRow34 = new XRTableRow();
            this.xrTableCell94 = new XRTableCell();
            this.xrTableCell96 = new XRTableCell();
            this.xrTableCell97 = new XRTableCell();
            this.xrTableCell98 = new XRTableCell();
            this.xrTableCell99 = new XRTableCell();
            this.xrTableRow35 = new XRTableRow();
            this.xrTableCell100 = new XRTableCell();
            this.xrTableCell101 = new XRTableCell();
            this.xrTableCell102 = new XRTableCell();
            this.xrTableCell103 = new XRTableCell();
            this.xrTableRow36 = new XRTableRow();
            this.xrTableCell104 = new XRTableCell();
            this.xrTableCell105 = new XRTableCell();
            this.t21 = new XRTableRow();
            this.c21 = new XRTableCell();
            this.c22 = new XRTableCell();
            this.xrTableRow38 = new XRTableRow();
            this.xrTableCell110 = new XRTableCell();
            this.xrTableRow39 = new XRTableRow();
            this.xrTableCell111 = new XRTableCell();
            this.xrTableRow40 = new XRTableRow();
            this.xrTableCell113 = new XRTableCell();
            this.xrTableCell114 = new XRTableCell();
            this.xrTableRow41 = new XRTableRow();
            this.cellDate04 = new XRTableCell();
            this.xrTableCell116 = new XRTableCell();
            this.xrTableCell117 = new XRTableCell();
            this.xrTableRow42 = new XRTableRow();
            this.xrTableCell118 = new XRTableCell();
            this.xrTableCell119 = new XRTableCell();
            this.xrTableCell121 = new XRTableCell();
            this.xrTableCell122 = new XRTableCell();
            this.xrTableRow43 = new XRTableRow();
            this.xrTableCell124 = new XRTableCell();
            this.xrTableCell125 = new XRTableCell();
            this.xrTableCell126 = new XRTableCell();
            this.xrTableCell127 = new XRTableCell();
            this.xrTableRow44 = new XRTableRow();
            this.xrTableCell128 = new XRTableCell();
            this.xrTableCell129 = new XRTableCell();
            this.xrTableRow45 = new XRTableRow();
            this.xrTableCell130 = new XRTableCell();
            this.xrTableCell131 = new XRTableCell();
            this.xrTableCell132 = new XRTableCell();
            this.xrTableCell133 = new XRTableCell();
            this.xrTableCell134 = new XRTableCell();
            this.xrTableRow46 = new XRTableRow();
            this.xrTableCell135 = new XRTableCell();
            this.xrTableCell136 = new XRTableCell();
            this.xrTableCell137 = new XRTableCell();
            this.xrTableCell138 = new XRTableCell();
            this.xrTableRow47 = new XRTableRow();
            this.xrTableCell139 = new XRTableCell();
            this.xrTableCell140 = new XRTableCell();
            this.t22 = new XRTableRow();
            this.c23 = new XRTableCell();
            this.c24 = new XRTableCell();
            this.xrTableRow49 = new XRTableRow();
            this.xrTableCell144 = new XRTableCell();
            this.xrTableRow50 = new XRTableRow();
            this.xrTableCell145 = new XRTableCell();
            this.xrTableRow51 = new XRTableRow();
            this.xrTableCell146 = new XRTableCell();
            this.xrTableCell147 = new XRTableCell();
            this.xrTableRow52 = new XRTableRow();
            this.cellDate06 = new XRTableCell();
            this.xrTableCell149 = new XRTableCell();
            this.xrTableCell150 = new XRTableCell();
            this.xrTableRow53 = new XRTableRow();
            this.xrTableCell151 = new XRTableCell();
            this.xrTableCell152 = new XRTableCell();
            this.xrTableCell153 = new XRTableCell();
            this.xrTableCell154 = new XRTableCell();
            this.xrTableRow54 = new XRTableRow();
            this.xrTableCell155 = new XRTableCell();
            this.xrTableCell156 = new XRTableCell();
            this.xrTableCell157 = new XRTableCell();
            this.xrTableCell158 = new XRTableCell();
            this.xrTableRow56 = new XRTableRow();
            this.xrTableCell159 = new XRTableCell();
            this.xrTableCell160 = new XRTableCell();
            this.xrTableRow57 = new XRTableRow();
            this.xrTableCell161 = new XRTableCell();
            this.xrTableCell162 = new XRTableCell();
            this.xrTableCell163 = new XRTableCell();
            this.xrTableCell164 = new XRTableCell();
            this.xrTableCell165 = new XRTableCell();
            this.xrTableRow58 = new XRTableRow();
            this.xrTableCell166 = new XRTableCell();
            this.xrTableCell167 = new XRTableCell();
            this.xrTableCell168 = new XRTableCell();
            this.xrTableCell170 = new XRTableCell();
            this.xrTableRow62 = new XRTableRow();
            this.xrTableCell171 = new XRTableCell();
            this.xrTableCell172 = new XRTableCell();
            this.t23 = new XRTableRow();
            this.c25 = new XRTableCell();
            this.c26 = new XRTableCell();
            this.xrTableRow64 = new XRTableRow();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell74 = new XRTableCell();
            this.xrTableCell72 = new XRTableCell();
            this.xrTableCell106 = new XRTableCell();
            this.xrTableCell73 = new XRTableCell();
            this.xrTableCell115 = new XRTableCell();
            this.xrTableCell107 = new XRTableCell();
            this.xrTableCell120 = new XRTableCell();
            this.xrTableCell142 = new XRTableCell();
            this.xrTableCell123 = new XRTableCell();
            this.xrTableCell148 = new XRTableCell();
            this.xrTableCell141 = new XRTableCell();
            // 
            // Detail: the odd tag at the right, the even one at the left
            // 
            var odd = new System.Collections.Generic.List<XRTableRow>();
            odd.AddRange(Part("Odd", this.xrTableRow2, this.cellDate01, this.xrTableCell22, this.xrTableCell24, this.xrTableRow4, this.xrTableCell48,
                this.xrTableCell50, this.xrTableRow5, this.xrTableCell66, this.xrTableCell67, this.t11, this.xrTableCell1, this.c11));
            odd.AddRange(Part("Odd", this.xrTableRow11, this.cellDate03, this.xrTableCell6, this.xrTableCell7, this.xrTableRow12, this.xrTableCell8,
                this.xrTableCell10, this.xrTableRow14, this.xrTableCell21, this.xrTableCell23, this.t12, this.c13, this.c14));
            odd.AddRange(Part("Odd", this.xrTableRow20, this.cellDate05, this.xrTableCell43, this.xrTableCell44, this.xrTableRow21, this.xrTableCell45,
                this.xrTableCell46, this.xrTableRow23, this.xrTableCell57, this.xrTableCell58, this.t13, this.c15, this.c16));
            var even = new System.Collections.Generic.List<XRTableRow>();
            even.AddRange(Part("Even", this.xrTableRow30, this.cellDate02, this.xrTableCell75, this.xrTableCell78, this.xrTableRow31, this.xrTableCell80,
                this.xrTableCell82, this.xrTableRow33, this.xrTableCell89, this.xrTableCell91, this.t21, this.c21, this.c22));
            even.AddRange(Part("Even", this.xrTableRow41, this.cellDate04, this.xrTableCell116, this.xrTableCell117, this.xrTableRow42, this.xrTableCell118,
                this.xrTableCell119, this.xrTableRow44, this.xrTableCell128, this.xrTableCell129, this.t22, this.c23, this.c24));
            even.AddRange(Part("Even", this.xrTableRow52, this.cellDate06, this.xrTableCell149, this.xrTableCell150, this.xrTableRow53, this.xrTableCell151,
                this.xrTableCell152, this.xrTableRow56, this.xrTableCell159, this.xrTableCell160, this.t23, this.c25, this.c26));
            this.xrTable1 = Table(this.xrTable1, "xrTable1", 380f, odd.ToArray());
            this.xrTable2 = Table(this.xrTable2, "xrTable2", 0f, even.ToArray());
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.LocationFloat = new PointFloat(0f, 266f);
            this.xrLine1.SizeF = new SizeF(750f, 2f);
            this.Detail.Name = "Detail";
            this.Detail.HeightF = 270f;
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable1, this.xrTable2, this.xrLine1 });
            // 
            // GroupHeader1: the stock whose tags follow
            // 
            this.xrTableCell169.Borders = BorderSide.None;
            this.xrTableCell169.DataBindings.Add(new XRBinding("Text", null, "StockFullName", ""));
            this.xrTableCell169.Weight = 1;
            this.xrTableRow55.Cells.Add(this.xrTableCell169);
            var header = new XRTable { Name = "tblHeader", LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(750f, 22f) };
            header.Rows.Add(this.xrTableRow55);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.LocationFloat = new PointFloat(0f, 24f);
            this.xrLine2.SizeF = new SizeF(750f, 2f);
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.GroupFields.Add(new GroupField("StockFullName", XRColumnSortOrder.None));
            this.GroupHeader1.HeightF = 28f;
            this.GroupHeader1.Controls.AddRange(new XRControl[] { header, this.xrLine2 });
            // 
            // PageFooter
            // 
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.LocationFloat = new PointFloat(0f, 0f);
            this.xrLine3.SizeF = new SizeF(750f, 2f);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.LocationFloat = new PointFloat(0f, 4f);
            this.xrPageInfo.SizeF = new SizeF(80f, 20f);
            this.xrLPage.Name = "xrLPage";
            this.xrLPage.Text = "صفحه";
            this.xrLPage.LocationFloat = new PointFloat(80f, 4f);
            this.xrLPage.SizeF = new SizeF(40f, 20f);
            this.lblBtnData.Name = "lblBtnData";
            this.lblBtnData.LocationFloat = new PointFloat(300f, 4f);
            this.lblBtnData.SizeF = new SizeF(450f, 20f);
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.HeightF = 26f;
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrLine3, this.xrPageInfo, this.xrLPage, this.lblBtnData });
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.HeightF = 40f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.HeightF = 40f;
            // 
            // RPT_ArticlesTag
            // 
            this.bindingSource1.DataSource = typeof(RATES.BL.STK.RPT.ArticlesTagPair);
            this.Bands.AddRange(new Band[] { this.TopMargin, this.GroupHeader1, this.Detail, this.PageFooter, this.BottomMargin });
            this.DataSource = this.bindingSource1;
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.AfterPrint += new System.EventHandler(this.RPT_ArticlesTag_AfterPrint);
        }
    }
}

/*
 * Writes the SOLNEVIK XML export in a single method. It opens an XmlWriter on a fixed file in
 * SelectedPath and writes a header built from the form controls. It then gets a list from
 * T3.GetUnitSolnevik for BELDEVAN.Client.LogedUserT3.Id. The shared chart sections come from the
 * SolnevikMain of the list's first entry and are written once. After that, each entry gets its own
 * SolnevikMain and its per-unit sections, all under one root. Every fetched collection is stored
 * in a member of the form, so these members are shared state and keep the last unit's data when
 * the method returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using static TELVEVIO.UI.Utils;
using RATES.BL;
using RATES.BL.ORG;
using RATES.BL.RP;
using RATES.BL.Helper;
using RATES.BL.Acc;
using RATES.BL.Cache;
using System.Xml;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA;
using RATES.BL.Acc.SOLNEVIK;
using RATES.UI.Helper;

namespace RATES.UI.ACC.Forms
{
    public partial class frm_ACC_SOLNEVIK : BaseForm
    {
        /// <summary>
        /// Writes the whole export to SOLNEVIK.xml in the chosen folder, in this order: a header, then
        /// one set of shared sections taken from the first unit, then one block of sections for
        /// every unit. Each section is a container element holding a flat run of field elements
        /// with no wrapper per record. A reader can only tell records apart by the fixed order of
        /// fields, so fields must never be reordered, skipped or added in the middle of a record.
        /// </summary>
        private void CreateXml()
        {

            // Starts as null so the finally block can tell whether the writer was ever created. If
            // XmlWriter.Create throws, there is nothing to close.
            XmlWriter xmlwrite = null;
            // The name carries no organisation code, date or hour. preCreateExcels, by contrast,
            // builds its spreadsheet name from all three. Two exports to one folder therefore give
            // one XML file but can give several spreadsheets.
            string SOLNEVIKName = "SOLNEVIK.xml";

            // Everything from the wait form to the final Close is inside this try. The finally
            // below therefore runs whether the export completes or a step throws. That includes a
            // throw inside any unit's data fetch, not just a failed write.
            try
            {
                // The wait form is started before any file work. It is stopped only on the normal
                // path near the end of the method.
                StartWaitForm();
                // Only Indent and Encoding are set; every other setting keeps its
                // XmlWriterSettings default. So the writer emits an XML declaration and checks
                // characters. A code or title holding a character not allowed in XML makes
                // WriteString throw ArgumentException partway through the file.
                XmlWriterSettings settings = new XmlWriterSettings();
                // Indenting only adds whitespace between elements. It does not change element
                // text, because every field is written as text with no mixed content.
                settings.Indent = true;
                // Encoding.UTF8 makes the writer emit a byte order mark, and the XML declaration
                // names utf-8. Any consumer must accept a BOM at the start of the file.
                settings.Encoding = System.Text.Encoding.UTF8;

                // The file name is fixed, so each export to the same folder replaces the previous
                // one.
                string path = Path.Combine(SelectedPath, SOLNEVIKName);

                // The old file is removed before writing starts. If the export then fails, the
                // folder holds neither the old file nor a complete new one.
                if (File.Exists(path))
                {
                    // If the old file is read-only or open in another program, File.Delete throws
                    // here. xmlwrite is still null at that point, so the finally has nothing to
                    // close and the export ends without touching the file.
                    File.Delete(path);
                }

                // Create opens the file at once. From here on, any exception leaves a partly
                // written file behind, which the finally block only closes.
                xmlwrite = XmlWriter.Create(path, settings);
                // The root element stays open until the final WriteEndElement near the end of the
                // method. Every section below, from all units, is a direct child of it.
                xmlwrite.WriteStartElement("SolnevikInfo");
                // The header group is closed by the WriteEndElement that follows the Description_
                // element. Header fields added later must go before that call.
                xmlwrite.WriteStartElement("Protocol_ID");

                // The header fields are ProtocolName, Version, OrgCode, DivanOrgCode, OrgTitle,
                // ProvinceName, StartDate, EndDate, RepDate, RepTime, ProducerName, ProducerRole
                // and Description_, thirteen in all. setProtocol builds the same set for the
                // spreadsheet path. This method reads the controls directly instead of calling it,
                // so a header change must be made in both places to keep the two exports alike.
                xmlwrite.WriteStartElement("ProtocolName");
                // The protocol name and version are fixed literals, not taken from the form. A
                // receiver that checks them sees the same values on every export.
                xmlwrite.WriteString("DMK");
                // Closing ProtocolName before Version opens makes the two siblings inside
                // Protocol_ID rather than nested. Every header field is written with the same
                // three calls: open, text, close.
                xmlwrite.WriteEndElement();

                // Version and ProtocolName together give DMK and 3. These are the same two parts
                // that preCreateExcels puts into the spreadsheet file name, Solnevik_DMK_3_
                // followed by the organisation code.
                xmlwrite.WriteStartElement("Version");
                // Written with WriteString as the literal text 3, not through WriteValue. The file
                // therefore holds exactly this character with no number formatting step in
                // between.
                xmlwrite.WriteString("3");
                xmlwrite.WriteEndElement();

                // This is the exporting organisation's own code. createXmlFiles_Click has already
                // refused to call CreateXml when orgCode is the empty string, so on that path this
                // element never comes out empty.
                xmlwrite.WriteStartElement("OrgCode");
                // Header values are taken from the form controls exactly as typed, with no
                // trimming or validation. An empty control gives an empty element.
                xmlwrite.WriteString(this.orgCode.Text);
                xmlwrite.WriteEndElement();

                // The click handler also requires divanOrgCode, provinceName and orgTitle not to
                // be the empty string. That check compares with "" only, so a control holding just
                // spaces passes and its spaces are written here unchanged.
                xmlwrite.WriteStartElement("DivanOrgCode");
                xmlwrite.WriteString(this.divanOrgCode.Text);
                xmlwrite.WriteEndElement();

                // OrgTitle and ProvinceName are written in the order the format expects. This
                // differs from the order the click handler checks them in, but only the write
                // order affects the file.
                xmlwrite.WriteStartElement("OrgTitle");
                xmlwrite.WriteString(this.orgTitle.Text);
                xmlwrite.WriteEndElement();

                // ProvinceName is plain text from the form, written with WriteString. Any
                // characters that are special in XML, such as & or <, are escaped by the writer.
                xmlwrite.WriteStartElement("ProvinceName");
                xmlwrite.WriteString(this.provinceName.Text);
                xmlwrite.WriteEndElement();

                // The date elements take the controls' display text, not their ValidatedDate
                // values. createXmlFiles_Click compares the ValidatedDate values and stops when
                // the start is after the end, but the text written here is whatever the two
                // controls show.
                xmlwrite.WriteStartElement("StartDate");
                xmlwrite.WriteString(this.startDate.Text);
                xmlwrite.WriteEndElement();

                // EndDate follows StartDate directly. Both are the report period from the form,
                // separate from the StartDate and EndDate elements that plans, projects and
                // sub-projects write later.
                xmlwrite.WriteStartElement("EndDate");
                xmlwrite.WriteString(this.endDate.Text);
                xmlwrite.WriteEndElement();

                // RepDate uses ToString() with no format, while RepTime uses the HH:mm pattern.
                // The date and the time therefore reach the file in two different shapes, each
                // chosen by HSDate's formatting.
                xmlwrite.WriteStartElement("RepDate");
                // The report date and time come from two separate reads of HSDate.Now. Near a
                // minute or day boundary, the two values can come from different instants.
                xmlwrite.WriteString(HSDate.Now.ToString());
                xmlwrite.WriteEndElement();

                // The same HH:mm pattern is passed to HSDate in setProtocol. Both exports stamp
                // the report time the same way, though each takes its own reading of the clock.
                xmlwrite.WriteStartElement("RepTime");
                xmlwrite.WriteString(HSDate.Now.ToString("HH:mm"));
                xmlwrite.WriteEndElement();

                // The click handler requires both name controls to be non-empty. On that path the
                // element always has text on both sides of the single joining space.
                xmlwrite.WriteStartElement("ProducerName");
                // First and last name are joined with a single space. If both controls are empty,
                // the element holds just that one space rather than being empty.
                xmlwrite.WriteString(this.producerName.Text + " " + this.producerLastName.Text);
                xmlwrite.WriteEndElement();

                // ProducerRole is the last of the required header fields. The Description_ element
                // after it is the only header value the click handler allows to be empty.
                xmlwrite.WriteStartElement("ProducerRole");
                xmlwrite.WriteString(this.producerRole.Text);
                xmlwrite.WriteEndElement();

                // The trailing underscore is part of the element name the receiver expects. The
                // same name is used again for cost centers and account flows.
                xmlwrite.WriteStartElement("Description_");
                xmlwrite.WriteString(this.desc.Text);
                xmlwrite.WriteEndElement();

                // Closes Protocol_ID. Everything written after this point is a sibling of the
                // header under the root.
                xmlwrite.WriteEndElement();

                // The unit list drives both the shared sections and the per-unit loop. If it is
                // empty, the file holds only the header inside the root: no chart of accounts and
                // no unit data.
                T3CodeSolnevik = T3.GetUnitSolnevik(BELDEVAN.Client.LogedUserT3.Id);
                // The shared sections are written only when at least one unit exists.
                if (T3CodeSolnevik != null && T3CodeSolnevik.Count > 0)
                {
                    // The shared sections are read from the first unit in the list only. Chart
                    // data held by other units is not exported here. The same unit is read again
                    // at the first pass of the per-unit loop.
                    RATES.BL.Acc.SOLNEVIK.SolnevikMain solnevikMain = Solnevik(((TELVEVIO.DATA.Types.BaseNameCode)(T3CodeSolnevik[0])).Code);
                    // Assigning with "=" clears any progress text left from an earlier run. The
                    // lines after it append with "+=".
                    progressInfo.Text = ">> Protocol_ID..." + Environment.NewLine;
                    // Each progress line is added just before its collection is read. If a read
                    // throws, the last line on screen names the section whose fetch failed, and
                    // that text stays in the control after the exception leaves.
                    progressInfo.Text += ">> AccGroupsCode..." + Environment.NewLine;
                    // All shared collections are fetched into fields before any section is
                    // written. A failure while fetching therefore stops the export before the
                    // chart sections reach the file.
                    _AccGroupsCodes = solnevikMain.AccGroupsCodes;
                    // The general account list is read into its member before any chart section is
                    // written. This member is not assigned again in the per-unit loop, so it keeps
                    // the first unit's data.
                    progressInfo.Text += ">> GeneralAccCode..." + Environment.NewLine;
                    _GeneralAccCodes = solnevikMain.GeneralAccCodEs;
                    progressInfo.Text += ">> LedgerAccCode..." + Environment.NewLine;
                    _LedgerAccCodes = solnevikMain.LedgerAccCodEs;
                    progressInfo.Text += ">> CostCenter..." + Environment.NewLine;
                    _CostCenters = solnevikMain.CostCenters;
                    progressInfo.Text += ">> Income..." + Environment.NewLine;
                    _Incomes = solnevikMain.Incomes;
                    progressInfo.Text += ">> DetailedAccCode4..." + Environment.NewLine;
                    _DetailedAccCode4 = solnevikMain.DetailedAccCode4;
                    progressInfo.Text += ">> DetailedAccCode5..." + Environment.NewLine;
                    _DetailedAccCode5 = solnevikMain.DetailedAccCode5;
                    progressInfo.Text += ">> ContrastAccountList..." + Environment.NewLine;
                    _ContrastAccountList = solnevikMain.ContrastAccountList;
                    progressInfo.Text += ">> Organization..." + Environment.NewLine;
                    // This is the last shared collection read from the first unit's SolnevikMain.
                    // After this assignment the object is no longer used, and the loop below
                    // builds a new one per unit.
                    _Organizations = solnevikMain.Organizations;

                    // The container element is named AccGroupCode while each record's first field
                    // is AccGroupsCode. The two names differ by one letter and must both stay as
                    // they are.
                    xmlwrite.WriteStartElement("AccGroupCode");
                    // A null collection still produces an empty container element. The receiver
                    // always finds the section, even with no records.
                    if (_AccGroupsCodes != null)
                    {
                        // Records are read by index from 0 to Count - 1, so they appear in the
                        // file in list order. With 2 groups, the container gets 8 child elements:
                        // four fields for index 0, then four for index 1.
                        for (int i = 0; i < _AccGroupsCodes.Count; i++)
                        {
                            // Each group record is AccGroupsCode, AccGroupsTitle,
                            // DivanAccGroupsCode and AccNameInCourtSys, in that order. Every
                            // record writes all four whatever its data holds.
                            xmlwrite.WriteStartElement("AccGroupsCode");
                            // Null and empty values both end up as an empty element, so every
                            // field of every record is always present. That keeps the record
                            // boundaries, which depend on field order, intact.
                            if (!string.IsNullOrEmpty(_AccGroupsCodes[i].AccGroupsCode))
                            {
                                // Only non-empty values reach this call. The writer escapes
                                // characters such as < and & in the text, so a code or title
                                // holding them still gives well-formed XML.
                                xmlwrite.WriteString(_AccGroupsCodes[i].AccGroupsCode);
                            }
                            else
                            {
                                // Writing an empty string closes the start tag. The element is
                                // therefore written with a separate end tag rather than as a
                                // self-closing tag.
                                xmlwrite.WriteString("");
                            }
                            // Each field element is closed right after its text. The fields of a
                            // record therefore end up as siblings inside the container, with no
                            // element grouping one record.
                            xmlwrite.WriteEndElement();

                            // Titles go through the same empty check as codes, so a group with no
                            // title still gets an AccGroupsTitle element and the four-field rhythm
                            // holds.
                            xmlwrite.WriteStartElement("AccGroupsTitle");
                            if (!string.IsNullOrEmpty(_AccGroupsCodes[i].AccGroupsTitle))
                            {
                                xmlwrite.WriteString(_AccGroupsCodes[i].AccGroupsTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // DivanAccGroupsCode is the third field. Its Divan prefix matches
                            // DivanGnrlAccCode and DivanLedgerAccCode in the general and ledger
                            // sections.
                            xmlwrite.WriteStartElement("DivanAccGroupsCode");
                            if (!string.IsNullOrEmpty(_AccGroupsCodes[i].DivanAccGroupsCode))
                            {
                                xmlwrite.WriteString(_AccGroupsCodes[i].DivanAccGroupsCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // AccNameInCourtSys is the fourth and last field of each group record.
                            // The next record starts with the AccGroupsCode element again.
                            xmlwrite.WriteStartElement("AccNameInCourtSys");
                            if (!string.IsNullOrEmpty(_AccGroupsCodes[i].AccNameInCourtSys))
                            {
                                xmlwrite.WriteString(_AccGroupsCodes[i].AccNameInCourtSys);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }

                    // Closes the AccGroupCode container. The GeneralAccCode section that opens
                    // next is its sibling under the root.
                    xmlwrite.WriteEndElement();
                    // Each general account record has four fields, ending with AccNameInCourtSys,
                    // just like the group records.
                    xmlwrite.WriteStartElement("GeneralAccCode");
                    // A null list skips only the loop. The container start above and the end after
                    // the if still run, so an empty GeneralAccCode element is written.
                    if (_GeneralAccCodes != null)
                    {
                        // With 3 general accounts, this loop writes 12 elements: GnrlAccCode,
                        // GnrlAccTitle, DivanGnrlAccCode and AccNameInCourtSys, three times over.
                        for (int i = 0; i < _GeneralAccCodes.Count; i++)
                        {
                            // GnrlAccCode is the key field of this section. The same element name
                            // appears again in every ledger record and in every voucher row.
                            xmlwrite.WriteStartElement("GnrlAccCode");
                            if (!string.IsNullOrEmpty(_GeneralAccCodes[i].GnrlAccCode))
                            {
                                xmlwrite.WriteString(_GeneralAccCodes[i].GnrlAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The title is written as text only when it is neither null nor empty.
                            // Otherwise the element is still written with no text.
                            xmlwrite.WriteStartElement("GnrlAccTitle");
                            if (!string.IsNullOrEmpty(_GeneralAccCodes[i].GnrlAccTitle))
                            {
                                xmlwrite.WriteString(_GeneralAccCodes[i].GnrlAccTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Divan codes sit beside the ordinary codes in each record. Voucher
                            // rows later carry both GnrlAccCode and DivanGnrlAccCode under the
                            // same two names.
                            xmlwrite.WriteStartElement("DivanGnrlAccCode");
                            if (!string.IsNullOrEmpty(_GeneralAccCodes[i].DivanGnrlAccCode))
                            {
                                xmlwrite.WriteString(_GeneralAccCodes[i].DivanGnrlAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // AccNameInCourtSys closes each general account record, as it closes
                            // each group record. Both sections therefore have four fields with the
                            // same last field.
                            xmlwrite.WriteStartElement("AccNameInCourtSys");
                            if (!string.IsNullOrEmpty(_GeneralAccCodes[i].AccNameInCourtSys))
                            {
                                xmlwrite.WriteString(_GeneralAccCodes[i].AccNameInCourtSys);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes GeneralAccCode. LedgerAccCode opens next as its sibling.
                    xmlwrite.WriteEndElement();
                    // The container and the first field of each record share the name
                    // LedgerAccCode. A reader must use nesting depth, not the name alone, to tell
                    // the section from its first field.
                    xmlwrite.WriteStartElement("LedgerAccCode");
                    if (_LedgerAccCodes != null)
                    {
                        // Each ledger record has six fields: LedgerAccCode, LedgerAccTitle,
                        // GnrlAccCode, DivanLedgerAccCode, Nature and AccountType. So 3 ledger
                        // accounts give 18 child elements in the container.
                        for (int i = 0; i < _LedgerAccCodes.Count; i++)
                        {
                            xmlwrite.WriteStartElement("LedgerAccCode");
                            if (!string.IsNullOrEmpty(_LedgerAccCodes[i].LedgerAccCode))
                            {
                                xmlwrite.WriteString(_LedgerAccCodes[i].LedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The title field comes second, just as in the group and general
                            // sections. Readers that pair a code with the element after it find
                            // the title there.
                            xmlwrite.WriteStartElement("LedgerAccTitle");
                            if (!string.IsNullOrEmpty(_LedgerAccCodes[i].LedgerAccTitle))
                            {
                                xmlwrite.WriteString(_LedgerAccCodes[i].LedgerAccTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Each ledger record carries the code of its parent general account.
                            // This ties it back to an entry in the GeneralAccCode section above.
                            xmlwrite.WriteStartElement("GnrlAccCode");
                            if (!string.IsNullOrEmpty(_LedgerAccCodes[i].GnrlAccCode))
                            {
                                xmlwrite.WriteString(_LedgerAccCodes[i].GnrlAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Ledger records spell this element DivanLedgerAccCode with a capital
                            // D. Voucher rows write the same value under divanLedgerAccCode, so
                            // each spelling belongs to its own section.
                            xmlwrite.WriteStartElement("DivanLedgerAccCode");
                            if (!string.IsNullOrEmpty(_LedgerAccCodes[i].DivanLedgerAccCode))
                            {
                                xmlwrite.WriteString(_LedgerAccCodes[i].DivanLedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Nature and AccountType are written as free text from the data
                            // objects. No check against a list of allowed values is made here.
                            xmlwrite.WriteStartElement("Nature");
                            if (!string.IsNullOrEmpty(_LedgerAccCodes[i].Nature))
                            {
                                xmlwrite.WriteString(_LedgerAccCodes[i].Nature);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // AccountType is the sixth and last ledger field. The next record
                            // starts again with a LedgerAccCode element one level below the
                            // container of the same name.
                            xmlwrite.WriteStartElement("AccountType");
                            if (!string.IsNullOrEmpty(_LedgerAccCodes[i].AccountType))
                            {
                                xmlwrite.WriteString(_LedgerAccCodes[i].AccountType);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes the LedgerAccCode container. After the last record, this is the
                    // element the reader sees end at container depth.
                    xmlwrite.WriteEndElement();
                    // Each cost center record has four fields in the order code, name, type,
                    // description.
                    xmlwrite.WriteStartElement("CostCenter");

                    // A null list gives an empty CostCenter container, the same as an empty list
                    // does.
                    if (_CostCenters != null)
                    {
                        // Cost center records have four fields. With 2 cost centers, the container
                        // holds 8 elements in the order code, name, type, description, repeated.
                        for (int i = 0; i < _CostCenters.Count; i++)
                        {
                            // The CostCenterCode element name is reused for the cost center field
                            // of each voucher row in every unit block.
                            xmlwrite.WriteStartElement("CostCenterCode");
                            if (!string.IsNullOrEmpty(_CostCenters[i].CostCenterCode))
                            {
                                xmlwrite.WriteString(_CostCenters[i].CostCenterCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("CostCenterName");
                            if (!string.IsNullOrEmpty(_CostCenters[i].CostCenterName))
                            {
                                xmlwrite.WriteString(_CostCenters[i].CostCenterName);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // CostCenterType goes through the string branch like the other three
                            // fields. Every cost center field is text, and none uses WriteValue.
                            xmlwrite.WriteStartElement("CostCenterType");
                            if (!string.IsNullOrEmpty(_CostCenters[i].CostCenterType))
                            {
                                xmlwrite.WriteString(_CostCenters[i].CostCenterType);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The description field uses the same underscored element name as the
                            // header description.
                            xmlwrite.WriteStartElement("Description_");
                            if (!string.IsNullOrEmpty(_CostCenters[i].Description_))
                            {
                                xmlwrite.WriteString(_CostCenters[i].Description_);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes CostCenter. Income opens next under the root.
                    xmlwrite.WriteEndElement();
                    // Each income record is exactly two fields, a code and a title.
                    xmlwrite.WriteStartElement("Income");
                    // An empty or null list still leaves an Income container with no children.
                    if (_Incomes != null)
                    {
                        // Two incomes give four children: IncomeCode, IncomeTitle, IncomeCode,
                        // IncomeTitle.
                        for (int i = 0; i < _Incomes.Count; i++)
                        {
                            // Voucher rows carry an IncomeCode element with this same name.
                            xmlwrite.WriteStartElement("IncomeCode");
                            if (!string.IsNullOrEmpty(_Incomes[i].IncomeCode))
                            {
                                xmlwrite.WriteString(_Incomes[i].IncomeCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // IncomeTitle is the last field of each income record. The next
                            // IncomeCode element starts the next record.
                            xmlwrite.WriteStartElement("IncomeTitle");
                            if (!string.IsNullOrEmpty(_Incomes[i].IncomeTitle))
                            {
                                xmlwrite.WriteString(_Incomes[i].IncomeTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes Income. The shared detailed-account levels follow.
                    xmlwrite.WriteEndElement();
                    // Levels 4 and 5 of the detailed accounts are shared across units and written
                    // once. Levels 1 to 3 are written per unit inside the loop below.
                    xmlwrite.WriteStartElement("DetailedAccCode4");
                    // A null level 4 list still gives an empty DetailedAccCode4 container.
                    if (_DetailedAccCode4 != null)
                    {
                        // Level 4 and level 5 records have three fields each: code, title and
                        // ledger code. Four records give twelve children.
                        for (int i = 0; i < _DetailedAccCode4.Count; i++)
                        {
                            // The container and the first field share the name DetailedAccCode4,
                            // as with ledger codes. The value comes from the generic
                            // DetailedAccCode property.
                            xmlwrite.WriteStartElement("DetailedAccCode4");
                            // Reads the DetailedAccCode property. Levels 2, 3 and 5 use this same
                            // property name, while level 1 reads DetailedAccCode1.
                            if (!string.IsNullOrEmpty(_DetailedAccCode4[i].DetailedAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode4[i].DetailedAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // DetailedAccTitle is the element name in all five detailed-account
                            // sections. Only the enclosing container tells the levels apart.
                            xmlwrite.WriteStartElement("DetailedAccTitle");
                            if (!string.IsNullOrEmpty(_DetailedAccCode4[i].DetailedAccTitle))
                            {
                                xmlwrite.WriteString(_DetailedAccCode4[i].DetailedAccTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The ledger code links each detailed account to an entry in the
                            // LedgerAccCode section.
                            xmlwrite.WriteStartElement("LedgerAccCode");
                            if (!string.IsNullOrEmpty(_DetailedAccCode4[i].LedgerAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode4[i].LedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes DetailedAccCode4. Level 5 opens straight after it as a sibling.
                    xmlwrite.WriteEndElement();
                    // Level 5 follows the same container-then-loop pattern as level 4. Only the
                    // member read and the container name differ.
                    xmlwrite.WriteStartElement("DetailedAccCode5");
                    if (_DetailedAccCode5 != null)
                    {
                        // Each level 5 record adds three children, so the container's child count
                        // is always a multiple of three.
                        for (int i = 0; i < _DetailedAccCode5.Count; i++)
                        {
                            // The container and the first field share the name DetailedAccCode5.
                            // The record layout is identical to level 4.
                            xmlwrite.WriteStartElement("DetailedAccCode5");
                            if (!string.IsNullOrEmpty(_DetailedAccCode5[i].DetailedAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode5[i].DetailedAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The title field appears in the same second position as in level 4.
                            xmlwrite.WriteStartElement("DetailedAccTitle");
                            if (!string.IsNullOrEmpty(_DetailedAccCode5[i].DetailedAccTitle))
                            {
                                xmlwrite.WriteString(_DetailedAccCode5[i].DetailedAccTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The ledger code comes last in every detailed-account record, at all
                            // five levels.
                            xmlwrite.WriteStartElement("LedgerAccCode");
                            if (!string.IsNullOrEmpty(_DetailedAccCode5[i].LedgerAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode5[i].LedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes DetailedAccCode5, the last detailed-account section written outside
                    // the per-unit loop.
                    xmlwrite.WriteEndElement();

                    // The Organization section is written before CONTRASTACCOUNTLIST, although the
                    // contrast list was fetched first. The write order, not the fetch order, sets
                    // the order of sections in the file.
                    xmlwrite.WriteStartElement("Organization");
                    // A null organisation list still gives an empty Organization container.
                    if (_Organizations != null)
                    {
                        // Each organisation record has two fields, OrgCode and OrgTitle. Three
                        // organisations give six children.
                        for (int i = 0; i < _Organizations.Count; i++)
                        {
                            // This OrgCode element sits inside Organization, separate from the
                            // header OrgCode of the exporting organisation.
                            xmlwrite.WriteStartElement("OrgCode");
                            if (!string.IsNullOrEmpty(_Organizations[i].OrgCode))
                            {
                                xmlwrite.WriteString(_Organizations[i].OrgCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // OrgTitle here belongs to a listed organisation. It is a different
                            // element from the header OrgTitle taken from the form.
                            xmlwrite.WriteStartElement("OrgTitle");
                            if (!string.IsNullOrEmpty(_Organizations[i].OrgTitle))
                            {
                                xmlwrite.WriteString(_Organizations[i].OrgTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes Organization. The contrast list opens next.
                    xmlwrite.WriteEndElement();


                    // The upper-case container and field names are written exactly as the receiver
                    // expects them. XML element names are case-sensitive.
                    xmlwrite.WriteStartElement("CONTRASTACCOUNTLIST");
                    // A null contrast list leaves the CONTRASTACCOUNTLIST container empty.
                    if (_ContrastAccountList != null)
                    {
                        // Each contrast record has eleven fields, from IDCONTRASTACCOUNTLIST
                        // through Description. Two records therefore give 22 child elements.
                        for (int i = 0; i < _ContrastAccountList.Count; i++)
                        {
                            // The id field has no empty branch. It is written through WriteValue,
                            // so the element always holds the record's value.
                            xmlwrite.WriteStartElement("IDCONTRASTACCOUNTLIST");
                            // WriteValue formats numbers in the invariant XML schema form, so the
                            // output does not depend on the machine's culture settings. String
                            // fields, by contrast, are written as stored.
                            xmlwrite.WriteValue(_ContrastAccountList[i].IDCONTRASTACCOUNTLIST);
                            xmlwrite.WriteEndElement();

                            // BankAccCode is also the name used in BankAccount, BANKBILL and
                            // voucher rows. Here it goes through the usual empty check.
                            xmlwrite.WriteStartElement("BankAccCode");
                            if (!string.IsNullOrEmpty(_ContrastAccountList[i].BankAccCode))
                            {
                                xmlwrite.WriteString(_ContrastAccountList[i].BankAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Year and Moth are strings, written as stored. They are not built
                            // from a date value, so their form depends on the data.
                            xmlwrite.WriteStartElement("Year");
                            if (!string.IsNullOrEmpty(_ContrastAccountList[i].Year))
                            {
                                xmlwrite.WriteString(_ContrastAccountList[i].Year);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The element and property are both spelled Moth, and that spelling is
                            // part of the file format.
                            xmlwrite.WriteStartElement("Moth");
                            if (!string.IsNullOrEmpty(_ContrastAccountList[i].Moth))
                            {
                                xmlwrite.WriteString(_ContrastAccountList[i].Moth);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BankAmount");
                            // Amounts written with WriteValue keep their full precision as typed.
                            // No rounding is applied here.
                            xmlwrite.WriteValue(_ContrastAccountList[i].BankAmount);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("ContrastType");
                            // ContrastType, like the id, goes through WriteValue with no empty
                            // branch.
                            xmlwrite.WriteValue(_ContrastAccountList[i].ContrastType);
                            xmlwrite.WriteEndElement();

                            // DocNumber is text, while VoucherNumber just below is written through
                            // WriteValue. The two document numbers therefore follow different
                            // rules in the file.
                            xmlwrite.WriteStartElement("DocNumber");
                            if (!string.IsNullOrEmpty(_ContrastAccountList[i].DocNumber))
                            {
                                xmlwrite.WriteString(_ContrastAccountList[i].DocNumber);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("VoucherNumber");
                            // VoucherNumber is the typed counterpart of DocNumber. It is always
                            // written, with no empty check.
                            xmlwrite.WriteValue(_ContrastAccountList[i].VoucherNumber);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("Amount");
                            // Amount follows BankAmount as a second typed amount in the same
                            // record. Each is written from its own property.
                            xmlwrite.WriteValue(_ContrastAccountList[i].Amount);
                            xmlwrite.WriteEndElement();

                            // Date is a string property, so it is written as stored, with no date
                            // formatting by the writer.
                            xmlwrite.WriteStartElement("Date");
                            if (!string.IsNullOrEmpty(_ContrastAccountList[i].Date))
                            {
                                xmlwrite.WriteString(_ContrastAccountList[i].Date);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // This section uses Description without an underscore. The header,
                            // CostCenter and AccountFlow use Description_.
                            xmlwrite.WriteStartElement("Description");
                            if (!string.IsNullOrEmpty(_ContrastAccountList[i].Description))
                            {
                                xmlwrite.WriteString(_ContrastAccountList[i].Description);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes CONTRASTACCOUNTLIST, the last shared section. The if block ends here,
                    // so with no entries in T3CodeSolnevik none of the shared sections appear in
                    // the file.
                    xmlwrite.WriteEndElement();
                }
                // Clears the shared-section progress text before the per-unit progress starts.
                progressInfo.Text = "";
                // Each unit adds one full block of per-unit sections under the root. With three
                // units, the root holds three AccVoucher elements, three DetailedAccCode1
                // elements, and so on, in unit order.
                for (int t = 0; T3CodeSolnevik != null && t < T3CodeSolnevik.Count; t++)
                {
                    // Assigned with "=", so only the current unit's progress is shown. The text
                    // from the previous unit is dropped.
                    progressInfo.Text = " تعداد کل واحدها: " + T3CodeSolnevik.Count.ToString() + Environment.NewLine;
                    // The unit number shown starts at 1. For t = 0 of 4 units, the text reads unit
                    // 1 of 4.
                    progressInfo.Text += " در حال گزارش گيري واحد شماره " + (t + 1).ToString() + " با شناسه " + ((TELVEVIO.DATA.Types.BaseNameCode)(T3CodeSolnevik[t])).Code + Environment.NewLine;

                    // The data is rebuilt for each unit from that unit's code. For the first unit
                    // this repeats the call already made for the shared sections.
                    RATES.BL.Acc.SOLNEVIK.SolnevikMain solnevikMain = Solnevik(((TELVEVIO.DATA.Types.BaseNameCode)(T3CodeSolnevik[t])).Code);

                    // This line is added to the progress text just rebuilt for the unit. The
                    // progress control shows only the current unit's sections.
                    progressInfo.Text += ">> AccVoucher..." + Environment.NewLine;
                    // Vouchers are fetched through a method call, while every other collection is
                    // read as a property.
                    _AccVouchers = solnevikMain.AccVouchers();
                    // Opens this unit's voucher container. Every unit writes a container with the
                    // same name, so position alone links one AccVoucher element to its unit: the
                    // nth one belongs to the nth entry of T3CodeSolnevik.
                    xmlwrite.WriteStartElement("AccVoucher");
                    // When AccVouchers() returns null, the unit still gets an empty AccVoucher
                    // container. The later sections are written as usual.
                    if (_AccVouchers != null)
                    {
                        // Voucher rows are written in list order. Each row emits the full run of
                        // fields, so the container's child count equals the row count times the
                        // fields per row.
                        for (int i = 0; i < _AccVouchers.Count; i++)
                        {
                            // Each voucher row is a flat run of many fields, from VoucherNum
                            // through LcNumber. Adding or removing one field shifts how every
                            // later row is read.
                            xmlwrite.WriteStartElement("VoucherNum");
                            // VoucherNum opens every row. With WriteValue it is always present and
                            // never takes the empty-string branch.
                            xmlwrite.WriteValue(_AccVouchers[i].VoucherNum);
                            xmlwrite.WriteEndElement();

                            // FiscalYear is written through WriteValue, while the voucher date
                            // after it is a string.
                            xmlwrite.WriteStartElement("FiscalYear");
                            xmlwrite.WriteValue(_AccVouchers[i].FiscalYear);
                            xmlwrite.WriteEndElement();

                            // VoucherDate is stored as text and written as it is, with the usual
                            // empty check.
                            xmlwrite.WriteStartElement("VoucherDate");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].VoucherDate))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].VoucherDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // VoucherDesc is free text. An empty description still gives a
                            // VoucherDesc element, keeping the row length fixed.
                            xmlwrite.WriteStartElement("VoucherDesc");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].VoucherDesc))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].VoucherDesc);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // AtfNum is formatted with ToString, which follows the current
                            // culture, unlike the WriteValue fields around it. The number format
                            // may therefore differ between machines.
                            xmlwrite.WriteStartElement("AtfNum");
                            xmlwrite.WriteString(_AccVouchers[i].AtfNum.ToString());
                            xmlwrite.WriteEndElement();

                            // VoucherType, VoucherStatus, AttachmentNum and Avidenc are four typed
                            // fields in a row, each always written.
                            xmlwrite.WriteStartElement("VoucherType");
                            xmlwrite.WriteValue(_AccVouchers[i].VoucherType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("VoucherStatus");
                            xmlwrite.WriteValue(_AccVouchers[i].VoucherStatus);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("AttachmentNum");
                            xmlwrite.WriteValue(_AccVouchers[i].AttachmentNum);
                            xmlwrite.WriteEndElement();

                            // Avidenc is written under its property's name exactly as it stands.
                            xmlwrite.WriteStartElement("Avidenc");
                            xmlwrite.WriteValue(_AccVouchers[i].Avidenc);
                            xmlwrite.WriteEndElement();

                            // Seconder is the last voucher-level field before the row-level fields
                            // that start with VoucherRowNum.
                            xmlwrite.WriteStartElement("Seconder");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].Seconder))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].Seconder);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // VoucherRowNum separates the article rows of one voucher. The rows of
                            // a voucher repeat the voucher-level fields above it.
                            xmlwrite.WriteStartElement("VoucherRowNum");
                            // VoucherRowNum is typed and always written. It is the first field of
                            // the row's own data.
                            xmlwrite.WriteValue(_AccVouchers[i].VoucherRowNum);
                            xmlwrite.WriteEndElement();

                            // The row's general account code uses the element name GnrlAccCode,
                            // the same as the key in the GeneralAccCode section.
                            xmlwrite.WriteStartElement("GnrlAccCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].GnrlAccCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].GnrlAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // DivanGnrlAccCode is written straight after GnrlAccCode, the same
                            // pairing as in the general account records.
                            xmlwrite.WriteStartElement("DivanGnrlAccCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DivanGnrlAccCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DivanGnrlAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The ledger code on the row uses the name LedgerAccCode, which is
                            // also the ledger section's container name and key field.
                            xmlwrite.WriteStartElement("LedgerAccCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].LedgerAccCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].LedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();


                            // This element name starts with a lower-case d, unlike
                            // DivanGnrlAccCode just above it. Since names are case-sensitive, the
                            // spelling must be kept exactly as the receiver expects.
                            xmlwrite.WriteStartElement("divanLedgerAccCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DivanLedgerAccCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DivanLedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Voucher rows refer to detailed accounts at all five levels. Levels 4
                            // and 5 are listed once in the shared sections, while levels 1 to 3
                            // are listed per unit after the vouchers.
                            xmlwrite.WriteStartElement("DetailedAccCode1");
                            // Each of the five detailed codes is written even when empty. Every
                            // row therefore has all five elements whichever levels the row uses.
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DetailedAccCode1))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DetailedAccCode1);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();


                            // Level 2 on the row, written with the same empty check as level 1.
                            xmlwrite.WriteStartElement("DetailedAccCode2");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DetailedAccCode2))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DetailedAccCode2);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();


                            // Level 3 on the row. Its list is written per unit after the vouchers.
                            xmlwrite.WriteStartElement("DetailedAccCode3");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DetailedAccCode3))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DetailedAccCode3);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();


                            // Level 4 on the row. Its list was written once with the shared
                            // sections.
                            xmlwrite.WriteStartElement("DetailedAccCode4");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DetailedAccCode4))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DetailedAccCode4);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();


                            // Level 5, the last of the five detailed codes on each row.
                            xmlwrite.WriteStartElement("DetailedAccCode5");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DetailedAccCode5))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DetailedAccCode5);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();


                            // ArticleDesc is the row-level description, separate from VoucherDesc
                            // at voucher level.
                            xmlwrite.WriteStartElement("ArticleDesc");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].ArticleDesc))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].ArticleDesc);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Debtor and Creditor are written as separate values for each row.
                            // Balancing them against each other is not checked here.
                            xmlwrite.WriteStartElement("Debtor");
                            // Debtor and Creditor go through WriteValue, so each row always
                            // carries both amounts, even when one is zero.
                            xmlwrite.WriteValue(_AccVouchers[i].Debtor);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("Creditor");
                            xmlwrite.WriteValue(_AccVouchers[i].Creditor);
                            xmlwrite.WriteEndElement();

                            // The cost center code should match an entry in the CostCenter
                            // section. No lookup is done while writing.
                            xmlwrite.WriteStartElement("CostCenterCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].CostCenterCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].CostCenterCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Inclusion is a string with the usual empty check, placed between the
                            // cost center code and Mojavez_khas.
                            xmlwrite.WriteStartElement("Inclusion");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].Inclusion))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].Inclusion);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The element and property share this underscored name. It is written
                            // as it stands.
                            xmlwrite.WriteStartElement("Mojavez_khas");
                            xmlwrite.WriteValue(_AccVouchers[i].Mojavez_khas);
                            xmlwrite.WriteEndElement();

                            // The row's BankAccCode uses the same element name as the BankAccount
                            // section written later in this unit block.
                            xmlwrite.WriteStartElement("BankAccCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].BankAccCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].BankAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Cheque and draft numbers and dates are four separate strings. An
                            // empty value gives an empty element, so rows with no cheque keep
                            // their length.
                            xmlwrite.WriteStartElement("ChequeNum");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].ChequeNum))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].ChequeNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ChequeDate is text, written as stored.
                            xmlwrite.WriteStartElement("ChequeDate");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].ChequeDate))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].ChequeDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // DraftNum and DraftDate follow the cheque pair in the same pattern.
                            xmlwrite.WriteStartElement("DraftNum");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DraftNum))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DraftNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("DraftDate");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DraftDate))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DraftDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // NationalID on the row uses the same element name as the key of the
                            // Nominee section.
                            xmlwrite.WriteStartElement("NationalID");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].NationalID))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].NationalID);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ContractNum and ContractTitle are both text fields, written with the
                            // empty check.
                            xmlwrite.WriteStartElement("ContractNum");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].ContractNum))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].ContractNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("ContractTitle");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].ContractTitle))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].ContractTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ProgCode, PlanCode, ProjectCode and RowCode follow in this order,
                            // all as text.
                            xmlwrite.WriteStartElement("ProgCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].ProgCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].ProgCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The row spells this element PlanCode with a capital C. The Plan
                            // section writes Plancode.
                            xmlwrite.WriteStartElement("PlanCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].PlanCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].PlanCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ProjectCode uses a capital C here, while the Projects and
                            // Sub_project sections write Projectcode.
                            xmlwrite.WriteStartElement("ProjectCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].ProjectCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].ProjectCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // RowCode is written as text with the usual empty check.
                            xmlwrite.WriteStartElement("RowCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].RowCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].RowCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The income code refers to the Income section written with the shared
                            // data.
                            xmlwrite.WriteStartElement("IncomeCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].IncomeCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].IncomeCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // CrdSource is typed and always written. The CrdOrgCode and
                            // CrdRecipOrgCode that follow are text.
                            xmlwrite.WriteStartElement("CrdSource");
                            xmlwrite.WriteValue(_AccVouchers[i].CrdSource);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("CrdOrgCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].CrdOrgCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].CrdOrgCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // CrdRecipOrgCode comes after CrdOrgCode. Both take the empty-string
                            // branch when missing.
                            xmlwrite.WriteStartElement("CrdRecipOrgCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].CrdRecipOrgCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].CrdRecipOrgCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ChapterNum is a string despite its name, so it goes through the
                            // empty check rather than WriteValue.
                            xmlwrite.WriteStartElement("ChapterNum");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].ChapterNum))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].ChapterNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ExpenseDetailArticle1 and ExpenseDetailArticle2 begin a long run of
                            // typed fields. None of them has an empty branch.
                            xmlwrite.WriteStartElement("ExpenseDetailArticle1");
                            xmlwrite.WriteValue(_AccVouchers[i].ExpenseDetailArticle1);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("ExpenseDetailArticle2");
                            xmlwrite.WriteValue(_AccVouchers[i].ExpenseDetailArticle2);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("SourceEssence");
                            xmlwrite.WriteValue(_AccVouchers[i].SourceEssence);
                            xmlwrite.WriteEndElement();

                            // ReceivedForecast, ReceiptType and OtherSourceType are written as
                            // typed values in this order.
                            xmlwrite.WriteStartElement("ReceivedForecast");
                            xmlwrite.WriteValue(_AccVouchers[i].ReceivedForecast);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("ReceiptType");
                            xmlwrite.WriteValue(_AccVouchers[i].ReceiptType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("OtherSourceType");
                            xmlwrite.WriteValue(_AccVouchers[i].OtherSourceType);
                            xmlwrite.WriteEndElement();

                            // CreditInfo is typed and always written.
                            xmlwrite.WriteStartElement("CreditInfo");
                            xmlwrite.WriteValue(_AccVouchers[i].CreditInfo);
                            xmlwrite.WriteEndElement();

                            // Written under its own name, like the other coded fields of the row.
                            xmlwrite.WriteStartElement("Noe_mahal_etebar");
                            xmlwrite.WriteValue(_AccVouchers[i].Noe_mahal_etebar);
                            xmlwrite.WriteEndElement();

                            // CreditType and TransferalType follow Noe_mahal_etebar as typed
                            // values.
                            xmlwrite.WriteStartElement("CreditType");
                            xmlwrite.WriteValue(_AccVouchers[i].CreditType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("TransferalType");
                            xmlwrite.WriteValue(_AccVouchers[i].TransferalType);
                            xmlwrite.WriteEndElement();

                            // The element name differs from the property that fills it,
                            // OtherTypeIncome. Renaming either side alone changes which value
                            // lands in this element.
                            xmlwrite.WriteStartElement("N_s_daryaft_dolat");
                            xmlwrite.WriteValue(_AccVouchers[i].OtherTypeIncome);
                            xmlwrite.WriteEndElement();

                            // TaxSeason is typed and always written.
                            xmlwrite.WriteStartElement("TaxSeason");
                            xmlwrite.WriteValue(_AccVouchers[i].TaxSeason);
                            xmlwrite.WriteEndElement();

                            // Both the element and the property use the spelling AwardArtide.
                            xmlwrite.WriteStartElement("AwardArtide");
                            xmlwrite.WriteValue(_AccVouchers[i].AwardArtide);
                            xmlwrite.WriteEndElement();

                            // SecuritiesType and GuranteeEssence are typed values, each under its
                            // property's name as spelled.
                            xmlwrite.WriteStartElement("SecuritiesType");
                            xmlwrite.WriteValue(_AccVouchers[i].SecuritiesType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("GuranteeEssence");
                            xmlwrite.WriteValue(_AccVouchers[i].GuranteeEssence);
                            xmlwrite.WriteEndElement();

                            // TenderActionNumber is the one text field in this run of typed
                            // fields, so it alone takes the empty check.
                            xmlwrite.WriteStartElement("TenderActionNumber");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].TenderActionNumber))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].TenderActionNumber);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Both the element and the property use the spelling DemandStatuse.
                            xmlwrite.WriteStartElement("DemandStatuse");
                            xmlwrite.WriteValue(_AccVouchers[i].DemandStatuse);
                            xmlwrite.WriteEndElement();

                            // TempPaymentType through Governmental are thirteen typed fields in a
                            // row, each written with WriteValue and never skipped.
                            xmlwrite.WriteStartElement("TempPaymentType");
                            xmlwrite.WriteValue(_AccVouchers[i].TempPaymentType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("LeakageSubject");
                            xmlwrite.WriteValue(_AccVouchers[i].LeakageSubject);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("AssuranceType");
                            xmlwrite.WriteValue(_AccVouchers[i].AssuranceType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("AssuranceSubject");
                            xmlwrite.WriteValue(_AccVouchers[i].AssuranceSubject);
                            xmlwrite.WriteEndElement();

                            // InsuranceType, DebitSubject, FixedAssetType, InventoryType and
                            // InvestmentType come in this fixed order.
                            xmlwrite.WriteStartElement("InsuranceType");
                            xmlwrite.WriteValue(_AccVouchers[i].InsuranceType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("DebitSubject");
                            xmlwrite.WriteValue(_AccVouchers[i].DebitSubject);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("FixedAssetType");
                            xmlwrite.WriteValue(_AccVouchers[i].FixedAssetType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("InventoryType");
                            xmlwrite.WriteValue(_AccVouchers[i].InventoryType);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("InvestmentType");
                            xmlwrite.WriteValue(_AccVouchers[i].InvestmentType);
                            xmlwrite.WriteEndElement();

                            // AnnualAdjustmentsSubject is typed, like the fields around it.
                            xmlwrite.WriteStartElement("AnnualAdjustmentsSubject");
                            xmlwrite.WriteValue(_AccVouchers[i].AnnualAdjustmentsSubject);
                            xmlwrite.WriteEndElement();

                            // Governmental is the last typed field before BudgetRowCode.
                            xmlwrite.WriteStartElement("Governmental");
                            xmlwrite.WriteValue(_AccVouchers[i].Governmental);
                            xmlwrite.WriteEndElement();

                            // The budget row code refers to the BudgetRow section written later in
                            // the same unit block.
                            xmlwrite.WriteStartElement("BudgetRowCode");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].BudgetRowCode))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].BudgetRowCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // CurrencyType is typed. Quantity follows it.
                            xmlwrite.WriteStartElement("CurrencyType");
                            xmlwrite.WriteValue(_AccVouchers[i].CurrencyType);
                            xmlwrite.WriteEndElement();

                            // Quantity is written as a typed value next to the amount fields. Its
                            // unit is not stated here.
                            xmlwrite.WriteStartElement("Quantity");
                            xmlwrite.WriteValue(_AccVouchers[i].Quantity);
                            xmlwrite.WriteEndElement();

                            // DueDate is stored as text, like the other date fields on the row.
                            xmlwrite.WriteStartElement("DueDate");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].DueDate))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].DueDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // SecuritiesProperties is free text with the usual empty check.
                            xmlwrite.WriteStartElement("SecuritiesProperties");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].SecuritiesProperties))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].SecuritiesProperties);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // TransferItem and FacilitiesNumber are typed and always written.
                            // FacilitiesNumber is also a field name in the Loan section.
                            xmlwrite.WriteStartElement("TransferItem");
                            xmlwrite.WriteValue(_AccVouchers[i].TransferItem);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("FacilitiesNumber");
                            xmlwrite.WriteValue(_AccVouchers[i].FacilitiesNumber);
                            xmlwrite.WriteEndElement();

                            // The LC number on a voucher row refers to the LCT section of the same
                            // unit.
                            xmlwrite.WriteStartElement("LcNumber");
                            if (!string.IsNullOrEmpty(_AccVouchers[i].LcNumber))
                            {
                                xmlwrite.WriteString(_AccVouchers[i].LcNumber);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }
                    }
                    // Closes this unit's AccVoucher container. It is written even when the unit
                    // has no vouchers.
                    xmlwrite.WriteEndElement();

                    // Appended after the vouchers are done, so while vouchers are written the last
                    // line shown is the AccVoucher line.
                    progressInfo.Text += ">> DetailedAccCode1..." + Environment.NewLine;
                    // Levels 1 to 3 are read from the unit's data, so each unit block carries its
                    // own detailed-account list.
                    _DetailedAccCode1 = solnevikMain.DetailedAccCode1;
                    // Opens the level 1 list for this unit. With several units, the file holds one
                    // DetailedAccCode1 container per unit, in unit order.
                    xmlwrite.WriteStartElement("DetailedAccCode1");
                    if (_DetailedAccCode1 != null)
                    {
                        for (int i = 0; i < _DetailedAccCode1.Count; i++)
                        {
                            // The container and the first field share the name DetailedAccCode1.
                            // Only nesting depth tells them apart.
                            xmlwrite.WriteStartElement("DetailedAccCode1");
                            // Level 1 reads a property named DetailedAccCode1, while levels 2 and
                            // 3 read DetailedAccCode.
                            if (!string.IsNullOrEmpty(_DetailedAccCode1[i].DetailedAccCode1))
                            {
                                xmlwrite.WriteString(_DetailedAccCode1[i].DetailedAccCode1);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The title is the second field, as in every detailed-account level.
                            xmlwrite.WriteStartElement("DetailedAccTitle");
                            if (!string.IsNullOrEmpty(_DetailedAccCode1[i].DetailedAccTitle))
                            {
                                xmlwrite.WriteString(_DetailedAccCode1[i].DetailedAccTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("LedgerAccCode");
                            if (!string.IsNullOrEmpty(_DetailedAccCode1[i].LedgerAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode1[i].LedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }
                    }
                    // Closes this unit's DetailedAccCode1 container.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> DetailedAccCode2..." + Environment.NewLine;
                    // The level 2 member is replaced for each unit. After the loop it holds the
                    // last unit's list.
                    _DetailedAccCode2 = solnevikMain.DetailedAccCode2;
                    // A null level 2 list still gives an empty container for this unit.
                    xmlwrite.WriteStartElement("DetailedAccCode2");
                    if (_DetailedAccCode2 != null)
                    {
                        for (int i = 0; i < _DetailedAccCode2.Count; i++)
                        {
                            // The container and its first field again share one name,
                            // DetailedAccCode2.
                            xmlwrite.WriteStartElement("DetailedAccCode2");
                            if (!string.IsNullOrEmpty(_DetailedAccCode2[i].DetailedAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode2[i].DetailedAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("DetailedAccTitle");
                            if (!string.IsNullOrEmpty(_DetailedAccCode2[i].DetailedAccTitle))
                            {
                                xmlwrite.WriteString(_DetailedAccCode2[i].DetailedAccTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("LedgerAccCode");
                            if (!string.IsNullOrEmpty(_DetailedAccCode2[i].LedgerAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode2[i].LedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }
                    }
                    // Closes DetailedAccCode2. Level 3 follows.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> DetailedAccCode3..." + Environment.NewLine;
                    // Read from the same per-unit object as levels 1 and 2.
                    _DetailedAccCode3 = solnevikMain.DetailedAccCode3;
                    xmlwrite.WriteStartElement("DetailedAccCode3");
                    if (_DetailedAccCode3 != null)
                    {
                        for (int i = 0; i < _DetailedAccCode3.Count; i++)
                        {
                            // Each level 3 record has three fields, so three records give nine
                            // children.
                            xmlwrite.WriteStartElement("DetailedAccCode3");
                            if (!string.IsNullOrEmpty(_DetailedAccCode3[i].DetailedAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode3[i].DetailedAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("DetailedAccTitle");
                            if (!string.IsNullOrEmpty(_DetailedAccCode3[i].DetailedAccTitle))
                            {
                                xmlwrite.WriteString(_DetailedAccCode3[i].DetailedAccTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("LedgerAccCode");
                            if (!string.IsNullOrEmpty(_DetailedAccCode3[i].LedgerAccCode))
                            {
                                xmlwrite.WriteString(_DetailedAccCode3[i].LedgerAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes DetailedAccCode3, the last detailed-account section of the unit
                    // block.
                    xmlwrite.WriteEndElement();


                    progressInfo.Text += ">> Program..." + Environment.NewLine;
                    // Program data is read per unit, so each unit block has its own Program_ list.
                    _Programs = solnevikMain.Programs;
                    // The trailing underscore is part of the expected section name.
                    xmlwrite.WriteStartElement("Program_");
                    if (_Programs != null)
                    {
                        // Each program record has three text fields: ProgCode, ProgTitle and
                        // ProgramType. Two programs give six children.
                        for (int i = 0; i < _Programs.Count; i++)
                        {
                            // Program codes are the targets of ProgCode on voucher rows.
                            xmlwrite.WriteStartElement("ProgCode");
                            if (!string.IsNullOrEmpty(_Programs[i].ProgCode))
                            {
                                xmlwrite.WriteString(_Programs[i].ProgCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("ProgTitle");
                            if (!string.IsNullOrEmpty(_Programs[i].ProgTitle))
                            {
                                xmlwrite.WriteString(_Programs[i].ProgTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ProgramType is text with the empty check, the last field of each
                            // program record.
                            xmlwrite.WriteStartElement("ProgramType");
                            if (!string.IsNullOrEmpty(_Programs[i].ProgramType))
                            {
                                xmlwrite.WriteString(_Programs[i].ProgramType);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes Program_. Plan opens next.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> Plan..." + Environment.NewLine;
                    // Plans are read from this unit's object and replace the previous unit's list
                    // in the member.
                    _Plans = solnevikMain.Plans;
                    xmlwrite.WriteStartElement("Plan");
                    if (_Plans != null)
                    {
                        // Each plan record has five fields: Plancode, PlanTitle, StartDate,
                        // EndDate and PredictedTotalCrd. Two plans give ten children.
                        for (int i = 0; i < _Plans.Count; i++)
                        {
                            // This field is spelled Plancode here, but PlanCode on vouchers and
                            // projects. Each spelling must stay where it is.
                            xmlwrite.WriteStartElement("Plancode");
                            if (!string.IsNullOrEmpty(_Plans[i].Plancode))
                            {
                                xmlwrite.WriteString(_Plans[i].Plancode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("PlanTitle");
                            if (!string.IsNullOrEmpty(_Plans[i].PlanTitle))
                            {
                                xmlwrite.WriteString(_Plans[i].PlanTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // StartDate and EndDate here reuse the header element names, but sit
                            // inside Plan, two levels below the root.
                            xmlwrite.WriteStartElement("StartDate");
                            if (!string.IsNullOrEmpty(_Plans[i].StartDate))
                            {
                                xmlwrite.WriteString(_Plans[i].StartDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("EndDate");
                            if (!string.IsNullOrEmpty(_Plans[i].EndDate))
                            {
                                xmlwrite.WriteString(_Plans[i].EndDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The predicted total is a typed value written with WriteValue. It is
                            // not derived from the projects below.
                            xmlwrite.WriteStartElement("PredictedTotalCrd");
                            xmlwrite.WriteValue(_Plans[i].PredictedTotalCrd);
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes Plan. Projects opens next.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> Project..." + Environment.NewLine;
                    // The project list comes from this unit's object.
                    _Projects = solnevikMain.Projects;
                    // The container is plural, Projects, while each record starts with a
                    // Projectcode element whose c is lower case.
                    xmlwrite.WriteStartElement("Projects");
                    if (_Projects != null)
                    {
                        // Each project record has nine fields, from Projectcode through
                        // DefinitiveDeliveryDate. So 2 projects give 18 children.
                        for (int i = 0; i < _Projects.Count; i++)
                        {
                            // The value comes from the ProjectCode property, but the element uses
                            // a lower-case c.
                            xmlwrite.WriteStartElement("Projectcode");
                            if (!string.IsNullOrEmpty(_Projects[i].ProjectCode))
                            {
                                xmlwrite.WriteString(_Projects[i].ProjectCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ProjectTitle is the second field, as with other code-and-title
                            // pairs.
                            xmlwrite.WriteStartElement("ProjectTitle");
                            if (!string.IsNullOrEmpty(_Projects[i].ProjectTitle))
                            {
                                xmlwrite.WriteString(_Projects[i].ProjectTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Each project links to its plan through PlanCode, which should match
                            // a Plancode in the Plan section.
                            xmlwrite.WriteStartElement("PlanCode");
                            if (!string.IsNullOrEmpty(_Projects[i].PlanCode))
                            {
                                xmlwrite.WriteString(_Projects[i].PlanCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Project start and end dates are text, written as stored.
                            xmlwrite.WriteStartElement("StartDate");
                            if (!string.IsNullOrEmpty(_Projects[i].StartDate))
                            {
                                xmlwrite.WriteString(_Projects[i].StartDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("EndDate");
                            if (!string.IsNullOrEmpty(_Projects[i].EndDate))
                            {
                                xmlwrite.WriteString(_Projects[i].EndDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // PredictedTotalCrd uses the same element name and WriteValue call as
                            // in the Plan records.
                            xmlwrite.WriteStartElement("PredictedTotalCrd");
                            xmlwrite.WriteValue(_Projects[i].PredictedTotalCrd);
                            xmlwrite.WriteEndElement();

                            // TemporaryDeliveryDate and DefinitiveDeliveryDate frame the
                            // ProjectCost field in each record.
                            xmlwrite.WriteStartElement("TemporaryDeliveryDate");
                            if (!string.IsNullOrEmpty(_Projects[i].TemporaryDeliveryDate))
                            {
                                xmlwrite.WriteString(_Projects[i].TemporaryDeliveryDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Project cost and predicted total are written independently. No
                            // relation between them is enforced here.
                            xmlwrite.WriteStartElement("ProjectCost");
                            xmlwrite.WriteValue(_Projects[i].ProjectCost);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("DefinitiveDeliveryDate");
                            if (!string.IsNullOrEmpty(_Projects[i].DefinitiveDeliveryDate))
                            {
                                xmlwrite.WriteString(_Projects[i].DefinitiveDeliveryDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes Projects.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> Sub_Project..." + Environment.NewLine;
                    // The property is SubProjects and the member is _Sub_project. The container
                    // takes the member's spelling.
                    _Sub_project = solnevikMain.SubProjects;
                    // The sub-project records repeat the parent Projectcode element so they can be
                    // matched back to the Projects section.
                    xmlwrite.WriteStartElement("Sub_project");
                    if (_Sub_project != null)
                    {
                        // Each sub-project record has nine fields, starting with the parent
                        // Projectcode and ending with DefinitiveDeliveryDate.
                        for (int i = 0; i < _Sub_project.Count; i++)
                        {
                            xmlwrite.WriteStartElement("Projectcode");
                            if (!string.IsNullOrEmpty(_Sub_project[i].ProjectCode))
                            {
                                xmlwrite.WriteString(_Sub_project[i].ProjectCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // SubProjectCode and SubProjectTitle follow the parent code as the
                            // record's own key and title.
                            xmlwrite.WriteStartElement("SubProjectCode");
                            if (!string.IsNullOrEmpty(_Sub_project[i].SubProjectCode))
                            {
                                xmlwrite.WriteString(_Sub_project[i].SubProjectCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("SubProjectTitle");
                            if (!string.IsNullOrEmpty(_Sub_project[i].SubProjectTitle))
                            {
                                xmlwrite.WriteString(_Sub_project[i].SubProjectTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Sub-project dates are text, written as stored, like the project
                            // dates.
                            xmlwrite.WriteStartElement("StartDate");
                            if (!string.IsNullOrEmpty(_Sub_project[i].StartDate))
                            {
                                xmlwrite.WriteString(_Sub_project[i].StartDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("EndDate");
                            if (!string.IsNullOrEmpty(_Sub_project[i].EndDate))
                            {
                                xmlwrite.WriteString(_Sub_project[i].EndDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Sub-projects use PredictedCrd and SubProjectCost, not the project
                            // field names.
                            xmlwrite.WriteStartElement("PredictedCrd");
                            xmlwrite.WriteValue(_Sub_project[i].PredictedCrd);
                            xmlwrite.WriteEndElement();

                            // The delivery dates frame SubProjectCost, the same layout as in
                            // project records.
                            xmlwrite.WriteStartElement("TemporaryDeliveryDate");
                            if (!string.IsNullOrEmpty(_Sub_project[i].TemporaryDeliveryDate))
                            {
                                xmlwrite.WriteString(_Sub_project[i].TemporaryDeliveryDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("SubProjectCost");
                            xmlwrite.WriteValue(_Sub_project[i].SubProjectCost);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("DefinitiveDeliveryDate");
                            if (!string.IsNullOrEmpty(_Sub_project[i].DefinitiveDeliveryDate))
                            {
                                xmlwrite.WriteString(_Sub_project[i].DefinitiveDeliveryDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }
                    }
                    // Closes Sub_project.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> BankAccount..." + Environment.NewLine;
                    // Bank accounts are read per unit.
                    _BankAccounts = solnevikMain.BankAccounts;
                    xmlwrite.WriteStartElement("BankAccount");
                    if (_BankAccounts != null)
                    {
                        // Each bank account record has seven fields: BankAccCode, BankName,
                        // BRANCHNAME, BankBranchNum, BankAccNum, Sheba and ACCTYPE.
                        for (int i = 0; i < _BankAccounts.Count; i++)
                        {
                            xmlwrite.WriteStartElement("BankAccCode");
                            if (!string.IsNullOrEmpty(_BankAccounts[i].BankAccCode))
                            {
                                xmlwrite.WriteString(_BankAccounts[i].BankAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // BankName is text. The AccountFlow and Loan sections also use an
                            // element named BankName.
                            xmlwrite.WriteStartElement("BankName");
                            if (!string.IsNullOrEmpty(_BankAccounts[i].BankName))
                            {
                                xmlwrite.WriteString(_BankAccounts[i].BankName);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The element and property share the name BRANCHNAME in capitals,
                            // alongside mixed-case siblings.
                            xmlwrite.WriteStartElement("BRANCHNAME");
                            if (!string.IsNullOrEmpty(_BankAccounts[i].BRANCHNAME))
                            {
                                xmlwrite.WriteString(_BankAccounts[i].BRANCHNAME);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // BankBranchNum and BankAccNum are strings, so leading zeros in the
                            // stored text are kept as they are.
                            xmlwrite.WriteStartElement("BankBranchNum");
                            if (!string.IsNullOrEmpty(_BankAccounts[i].BankBranchNum))
                            {
                                xmlwrite.WriteString(_BankAccounts[i].BankBranchNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BankAccNum");
                            if (!string.IsNullOrEmpty(_BankAccounts[i].BankAccNum))
                            {
                                xmlwrite.WriteString(_BankAccounts[i].BankAccNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The Sheba value is written as stored, without any format check.
                            xmlwrite.WriteStartElement("Sheba");
                            if (!string.IsNullOrEmpty(_BankAccounts[i].Sheba))
                            {
                                xmlwrite.WriteString(_BankAccounts[i].Sheba);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The account type is written with WriteValue rather than as text. Its
                            // form therefore depends on the property's type.
                            xmlwrite.WriteStartElement("ACCTYPE");
                            xmlwrite.WriteValue(_BankAccounts[i].ACCTYPE);
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes BankAccount.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> AccountFlow..." + Environment.NewLine;
                    // Account flows are read per unit.
                    _AccountFlows = solnevikMain.AccountFlows;
                    xmlwrite.WriteStartElement("AccountFlow");
                    if (_AccountFlows != null)
                    {
                        // Each account flow record has fifteen fields, from IdAccountFlow through
                        // RemaindCreditor. So 2 flows give 30 children.
                        for (int i = 0; i < _AccountFlows.Count; i++)
                        {
                            // The flow id is a typed value written first, marking the start of
                            // each account flow record.
                            xmlwrite.WriteStartElement("IdAccountFlow");
                            xmlwrite.WriteValue(_AccountFlows[i].IdAccountFlow);
                            xmlwrite.WriteEndElement();

                            // A flow names its bank by BankName, BankBranchNum and BankAccNnum,
                            // not by BankAccCode.
                            xmlwrite.WriteStartElement("BankName");
                            if (!string.IsNullOrEmpty(_AccountFlows[i].BankName))
                            {
                                xmlwrite.WriteString(_AccountFlows[i].BankName);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BankBranchNum");
                            if (!string.IsNullOrEmpty(_AccountFlows[i].BankBranchNum))
                            {
                                xmlwrite.WriteString(_AccountFlows[i].BankBranchNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The element name BankAccNnum has a doubled n, while the property is
                            // BankAccNum. The element spelling is part of the format.
                            xmlwrite.WriteStartElement("BankAccNnum");
                            if (!string.IsNullOrEmpty(_AccountFlows[i].BankAccNum))
                            {
                                xmlwrite.WriteString(_AccountFlows[i].BankAccNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // ItemNum and ItemDate are text fields for the flow's item.
                            xmlwrite.WriteStartElement("ItemNum");
                            if (!string.IsNullOrEmpty(_AccountFlows[i].ItemNum))
                            {
                                xmlwrite.WriteString(_AccountFlows[i].ItemNum);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("ItemDate");
                            if (!string.IsNullOrEmpty(_AccountFlows[i].ItemDate))
                            {
                                xmlwrite.WriteString(_AccountFlows[i].ItemDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The transaction type is written as a typed value, not as text.
                            xmlwrite.WriteStartElement("TRANSACTIONTYPE");
                            xmlwrite.WriteValue(_AccountFlows[i].TRANSACTIONTYPE);
                            xmlwrite.WriteEndElement();

                            // ActorName and Description_ come before the amount fields.
                            xmlwrite.WriteStartElement("ActorName");
                            if (!string.IsNullOrEmpty(_AccountFlows[i].ActorName))
                            {
                                xmlwrite.WriteString(_AccountFlows[i].ActorName);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("Description_");
                            if (!string.IsNullOrEmpty(_AccountFlows[i].Description_))
                            {
                                xmlwrite.WriteString(_AccountFlows[i].Description_);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Debtor and Creditor are typed and always written, then the four
                            // remainder fields.
                            xmlwrite.WriteStartElement("Debtor");
                            xmlwrite.WriteValue(_AccountFlows[i].Debtor);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("Creditor");
                            xmlwrite.WriteValue(_AccountFlows[i].Creditor);
                            xmlwrite.WriteEndElement();

                            // Each flow carries its opening remainder, its movements, and its
                            // closing remainder as separate values. Whether they add up is not
                            // checked while writing.
                            xmlwrite.WriteStartElement("FirstRemaindDebtor");
                            xmlwrite.WriteValue(_AccountFlows[i].FirstRemaindDebtor);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("FirstRemaindCreditor");
                            xmlwrite.WriteValue(_AccountFlows[i].FirstRemaindCreditor);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("RemaindDebtor");
                            xmlwrite.WriteValue(_AccountFlows[i].RemaindDebtor);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("RemaindCreditor");
                            xmlwrite.WriteValue(_AccountFlows[i].RemaindCreditor);
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes AccountFlow.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> BANKBILL..." + Environment.NewLine;
                    // Bank bills are read per unit.
                    _BANKBILLs = solnevikMain.BANKBILLs;
                    // Bank bill records carry a BankAccCode that should match the BankAccount
                    // section of the same unit.
                    xmlwrite.WriteStartElement("BANKBILL");
                    if (_BANKBILLs != null)
                    {
                        // Each bank bill record has seven fields: BankAccCode, DocNumber, DocDate,
                        // Debtor, Creditor, RemaindDebtor and NomineeDesc.
                        for (int i = 0; i < _BANKBILLs.Count; i++)
                        {
                            xmlwrite.WriteStartElement("BankAccCode");
                            if (!string.IsNullOrEmpty(_BANKBILLs[i].BankAccCode))
                            {
                                xmlwrite.WriteString(_BANKBILLs[i].BankAccCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // DocNumber here is text, as in the contrast list.
                            xmlwrite.WriteStartElement("DocNumber");
                            if (!string.IsNullOrEmpty(_BANKBILLs[i].DocNumber))
                            {
                                xmlwrite.WriteString(_BANKBILLs[i].DocNumber);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("DocDate");
                            if (!string.IsNullOrEmpty(_BANKBILLs[i].DocDate))
                            {
                                xmlwrite.WriteString(_BANKBILLs[i].DocDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The amounts are typed and always written, even when zero.
                            xmlwrite.WriteStartElement("Debtor");
                            xmlwrite.WriteValue(_BANKBILLs[i].Debtor);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("Creditor");
                            xmlwrite.WriteValue(_BANKBILLs[i].Creditor);
                            xmlwrite.WriteEndElement();

                            // Only a debtor remainder is written for bank bills. There is no
                            // creditor remainder field in this section.
                            xmlwrite.WriteStartElement("RemaindDebtor");
                            xmlwrite.WriteValue(_BANKBILLs[i].RemaindDebtor);
                            xmlwrite.WriteEndElement();

                            // NomineeDesc is text and closes each bill record.
                            xmlwrite.WriteStartElement("NomineeDesc");
                            if (!string.IsNullOrEmpty(_BANKBILLs[i].NomineeDesc))
                            {
                                xmlwrite.WriteString(_BANKBILLs[i].NomineeDesc);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes BANKBILL.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> BudgetRow..." + Environment.NewLine;
                    // Budget rows are read per unit.
                    _BudgetRows = solnevikMain.BudgetRows;
                    // Budget rows are listed per unit and are the targets of BudgetRowCode on
                    // voucher rows.
                    xmlwrite.WriteStartElement("BudgetRow");
                    if (_BudgetRows != null)
                    {
                        // Each budget row record has two fields: BudgetRowCode and BudgetRowTitle.
                        for (int i = 0; i < _BudgetRows.Count; i++)
                        {
                            xmlwrite.WriteStartElement("BudgetRowCode");
                            if (!string.IsNullOrEmpty(_BudgetRows[i].BudgetRowCode))
                            {
                                xmlwrite.WriteString(_BudgetRows[i].BudgetRowCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BudgetRowTitle");
                            if (!string.IsNullOrEmpty(_BudgetRows[i].BudgetRowTitle))
                            {
                                xmlwrite.WriteString(_BudgetRows[i].BudgetRowTitle);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }
                    }
                    // Closes BudgetRow.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> Loan..." + Environment.NewLine;
                    // Loans are read per unit.
                    _Loans = solnevikMain.Loans;
                    xmlwrite.WriteStartElement("Loan");
                    if (_Loans != null)
                    {
                        // Each loan record has 27 fields, from BankName through PenDur. So 2 loans
                        // give 54 children in the Loan container.
                        for (int i = 0; i < _Loans.Count; i++)
                        {
                            xmlwrite.WriteStartElement("BankName");
                            if (!string.IsNullOrEmpty(_Loans[i].BankName))
                            {
                                xmlwrite.WriteString(_Loans[i].BankName);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // AccountCode is written with WriteValue rather than as text, unlike
                            // the BankAccCode strings elsewhere.
                            xmlwrite.WriteStartElement("AccountCode");
                            xmlwrite.WriteValue(_Loans[i].AccountCode);
                            xmlwrite.WriteEndElement();

                            // The facilities number matches the FacilitiesNumber field on voucher
                            // rows.
                            xmlwrite.WriteStartElement("FacilitiesNumber");
                            xmlwrite.WriteValue(_Loans[i].FacilitiesNumber);
                            xmlwrite.WriteEndElement();

                            // LoanType is text. RecieveDate and ExpireDate follow as text dates.
                            xmlwrite.WriteStartElement("LoanType");
                            if (!string.IsNullOrEmpty(_Loans[i].LoanType))
                            {
                                xmlwrite.WriteString(_Loans[i].LoanType);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // RecieveDate is written with its property's spelling, unchanged.
                            xmlwrite.WriteStartElement("RecieveDate");
                            if (!string.IsNullOrEmpty(_Loans[i].RecieveDate))
                            {
                                xmlwrite.WriteString(_Loans[i].RecieveDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("ExpireDate");
                            if (!string.IsNullOrEmpty(_Loans[i].ExpireDate))
                            {
                                xmlwrite.WriteString(_Loans[i].ExpireDate);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // InterestRate and Term are typed values, always written.
                            xmlwrite.WriteStartElement("InterestRate");
                            xmlwrite.WriteValue(_Loans[i].InterestRate);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("Term");
                            xmlwrite.WriteValue(_Loans[i].Term);
                            xmlwrite.WriteEndElement();

                            // PrimaryLoan and LoanInterest come before SumLoan in each record.
                            xmlwrite.WriteStartElement("PrimaryLoan");
                            xmlwrite.WriteValue(_Loans[i].PrimaryLoan);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("LoanInterest");
                            xmlwrite.WriteValue(_Loans[i].LoanInterest);
                            xmlwrite.WriteEndElement();

                            // Principal, interest and sum are written separately for each loan
                            // stage. The sums are taken from the data objects, not added up here.
                            xmlwrite.WriteStartElement("SumLoan");
                            xmlwrite.WriteValue(_Loans[i].SumLoan);
                            xmlwrite.WriteEndElement();

                            // The order of the remainder, received, paid, end-remainder and
                            // penalty fields is part of the record layout and must be kept.
                            xmlwrite.WriteStartElement("BeginPerdRmindOriginalOrgnl");
                            xmlwrite.WriteValue(_Loans[i].BeginPerdRmindOriginalOrgnl);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BeginPerdRmindOriginalIntrst");
                            xmlwrite.WriteValue(_Loans[i].BeginPerdRmindOriginalIntrst);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("SumRmindBeginPerdOriginal");
                            xmlwrite.WriteValue(_Loans[i].SumRmindBeginPerdOriginal);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("RcvedDurngPeriodOrgnl");
                            xmlwrite.WriteValue(_Loans[i].RcvedDurngPeriodOrgnl);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("RcvedDurngPeriodIntrst");
                            xmlwrite.WriteValue(_Loans[i].RcvedDurngPeriodIntrst);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("SumRcvedDurngPeriod");
                            xmlwrite.WriteValue(_Loans[i].SumRcvedDurngPeriod);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("PayDurngPeriodOrgnl");
                            xmlwrite.WriteValue(_Loans[i].PayDurngPeriodOrgnl);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("PayDurngPeriodIntrst");
                            xmlwrite.WriteValue(_Loans[i].PayDurngPeriodIntrst);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("SumPayDurngPeriod");
                            xmlwrite.WriteValue(_Loans[i].SumPayDurngPeriod);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("RmindOfEndPerdOrgino");
                            xmlwrite.WriteValue(_Loans[i].RmindOfEndPerdOrgino);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("RmindOfEndPerdOrglIntrst");
                            xmlwrite.WriteValue(_Loans[i].RmindOfEndPerdOrglIntrst);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("FinancialExpenses");
                            xmlwrite.WriteValue(_Loans[i].FinancialExpenses);
                            xmlwrite.WriteEndElement();

                            // The short names BegPendBal, ClPenBal, PenPayDur and PenDur are
                            // written exactly as they stand.
                            xmlwrite.WriteStartElement("BegPendBal");
                            xmlwrite.WriteValue(_Loans[i].BegPendBal);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("ClPenBal");
                            xmlwrite.WriteValue(_Loans[i].ClPenBal);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("PenPayDur");
                            xmlwrite.WriteValue(_Loans[i].PenPayDur);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("PenDur");
                            xmlwrite.WriteValue(_Loans[i].PenDur);
                            xmlwrite.WriteEndElement();
                        }

                    }

                    // Closes Loan.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> LCT..." + Environment.NewLine;
                    // Letters of credit are read per unit.
                    _LCTs = solnevikMain.LCTs;
                    // Each letter of credit record starts with LcNumber, the key that voucher rows
                    // refer to.
                    xmlwrite.WriteStartElement("LCT");
                    if (_LCTs != null)
                    {
                        // Each LCT record has nine fields: LcNumber, OperatingBank, CreditOpener,
                        // History_, Rate_, PenaltiesForLate, IntContType, CreditAmount and
                        // Subcontract.
                        for (int i = 0; i < _LCTs.Count; i++)
                        {
                            xmlwrite.WriteStartElement("LcNumber");
                            if (!string.IsNullOrEmpty(_LCTs[i].LcNumber))
                            {
                                xmlwrite.WriteString(_LCTs[i].LcNumber);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("OperatingBank");
                            if (!string.IsNullOrEmpty(_LCTs[i].OperatingBank))
                            {
                                xmlwrite.WriteString(_LCTs[i].OperatingBank);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("CreditOpener");
                            if (!string.IsNullOrEmpty(_LCTs[i].CreditOpener))
                            {
                                xmlwrite.WriteString(_LCTs[i].CreditOpener);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The trailing underscores on History_ and Rate_ are part of the
                            // element names.
                            xmlwrite.WriteStartElement("History_");
                            if (!string.IsNullOrEmpty(_LCTs[i].History_))
                            {
                                xmlwrite.WriteString(_LCTs[i].History_);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Rate_ and PenaltiesForLate are typed. History_ before them is text.
                            xmlwrite.WriteStartElement("Rate_");
                            xmlwrite.WriteValue(_LCTs[i].Rate_);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("PenaltiesForLate");
                            xmlwrite.WriteValue(_LCTs[i].PenaltiesForLate);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IntContType");
                            if (!string.IsNullOrEmpty(_LCTs[i].IntContType))
                            {
                                xmlwrite.WriteString(_LCTs[i].IntContType);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // CreditAmount is typed. Subcontract, after it, is text.
                            xmlwrite.WriteStartElement("CreditAmount");
                            xmlwrite.WriteValue(_LCTs[i].CreditAmount);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("Subcontract");
                            if (!string.IsNullOrEmpty(_LCTs[i].Subcontract))
                            {
                                xmlwrite.WriteString(_LCTs[i].Subcontract);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }

                    }

                    // Closes LCT.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> GeneralBALANCE..." + Environment.NewLine;
                    // General balances are read per unit.
                    _GeneralBALANCEs = solnevikMain.GeneralBALANCEs;
                    // The balance sections use upper-case field names taken directly from the data
                    // properties.
                    xmlwrite.WriteStartElement("GeneralBALANCE");
                    if (_GeneralBALANCEs != null)
                    {
                        // Each general balance record has nine fields: five text keys and
                        // descriptions, then four typed sums.
                        for (int i = 0; i < _GeneralBALANCEs.Count; i++)
                        {
                            xmlwrite.WriteStartElement("IDKOL");
                            if (!string.IsNullOrEmpty(_GeneralBALANCEs[i].IDKOL))
                            {
                                xmlwrite.WriteString(_GeneralBALANCEs[i].IDKOL);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // IDACCBALANCE also appears as the key of GacBalanceSheet and in each
                            // GacNoteFinStatement record.
                            xmlwrite.WriteStartElement("IDACCBALANCE");
                            if (!string.IsNullOrEmpty(_GeneralBALANCEs[i].IDACCBALANCE))
                            {
                                xmlwrite.WriteString(_GeneralBALANCEs[i].IDACCBALANCE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IDECTORGACC");
                            if (!string.IsNullOrEmpty(_GeneralBALANCEs[i].IDECTORGACC))
                            {
                                xmlwrite.WriteString(_GeneralBALANCEs[i].IDECTORGACC);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("KOLCODE");
                            if (!string.IsNullOrEmpty(_GeneralBALANCEs[i].KOLCODE))
                            {
                                xmlwrite.WriteString(_GeneralBALANCEs[i].KOLCODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("KOLDES");
                            if (!string.IsNullOrEmpty(_GeneralBALANCEs[i].KOLDES))
                            {
                                xmlwrite.WriteString(_GeneralBALANCEs[i].KOLDES);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // Last-period and current-period debit and credit sums are written as
                            // four separate values for each general account.
                            xmlwrite.WriteStartElement("KOLSUMLASBED");
                            // These names use LAS, as in KOLSUMLASBED. The ledger balance section
                            // below uses LAST, as in MONSUMLASTBED.
                            xmlwrite.WriteValue(_GeneralBALANCEs[i].KOLSUMLASBED);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("KOLSUMLASBES");
                            xmlwrite.WriteValue(_GeneralBALANCEs[i].KOLSUMLASBES);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("KOLSUMNOWBED");
                            xmlwrite.WriteValue(_GeneralBALANCEs[i].KOLSUMNOWBED);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("KOLSUMNOWBES");
                            xmlwrite.WriteValue(_GeneralBALANCEs[i].KOLSUMNOWBES);
                            xmlwrite.WriteEndElement();
                        }

                    }

                    // Closes GeneralBALANCE.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> GacMoeenBalance..." + Environment.NewLine;
                    // Ledger balances are read per unit.
                    _GacMoeenBalances = solnevikMain.GacMoeenBalances;
                    // Each record links to its general balance through IDKOL.
                    xmlwrite.WriteStartElement("GacMoeenBalance");
                    if (_GacMoeenBalances != null)
                    {
                        // Each record has eight fields: IDMONCODE, IDKOL, MONCODE, MONDES and four
                        // typed sums.
                        for (int i = 0; i < _GacMoeenBalances.Count; i++)
                        {
                            xmlwrite.WriteStartElement("IDMONCODE");
                            if (!string.IsNullOrEmpty(_GacMoeenBalances[i].IDMONCODE))
                            {
                                xmlwrite.WriteString(_GacMoeenBalances[i].IDMONCODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IDKOL");
                            if (!string.IsNullOrEmpty(_GacMoeenBalances[i].IDKOL))
                            {
                                xmlwrite.WriteString(_GacMoeenBalances[i].IDKOL);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("MONCODE");
                            if (!string.IsNullOrEmpty(_GacMoeenBalances[i].MONCODE))
                            {
                                xmlwrite.WriteString(_GacMoeenBalances[i].MONCODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("MONDES");
                            if (!string.IsNullOrEmpty(_GacMoeenBalances[i].MONDES))
                            {
                                xmlwrite.WriteString(_GacMoeenBalances[i].MONDES);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The four sums follow the LAST-then-NOW, BED-then-BES order.
                            xmlwrite.WriteStartElement("MONSUMLASTBED");
                            xmlwrite.WriteValue(_GacMoeenBalances[i].MONSUMLASTBED);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("MONSUMLASTBES");
                            xmlwrite.WriteValue(_GacMoeenBalances[i].MONSUMLASTBES);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("MONSUMNOWBED");
                            xmlwrite.WriteValue(_GacMoeenBalances[i].MONSUMNOWBED);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("MONSUMNOWBES");
                            xmlwrite.WriteValue(_GacMoeenBalances[i].MONSUMNOWBES);
                            xmlwrite.WriteEndElement();
                        }

                    }

                    // Closes GacMoeenBalance.
                    xmlwrite.WriteEndElement();

                    // Each record links to its ledger balance through IDMONCODE.
                    progressInfo.Text += ">> GacDetaillAccBalance..." + Environment.NewLine;
                    _GacDetaillAccBalances = solnevikMain.GacDetaillAccBalances;
                    xmlwrite.WriteStartElement("GacDetaillAccBalance");
                    if (_GacDetaillAccBalances != null)
                    {
                        // Each detailed balance record has eight fields: IDACCTAF, IDMONCODE,
                        // TAFCODE, TAFDES and four typed sums.
                        for (int i = 0; i < _GacDetaillAccBalances.Count; i++)
                        {
                            xmlwrite.WriteStartElement("IDACCTAF");
                            if (!string.IsNullOrEmpty(_GacDetaillAccBalances[i].IDACCTAF))
                            {
                                xmlwrite.WriteString(_GacDetaillAccBalances[i].IDACCTAF);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IDMONCODE");
                            if (!string.IsNullOrEmpty(_GacDetaillAccBalances[i].IDMONCODE))
                            {
                                xmlwrite.WriteString(_GacDetaillAccBalances[i].IDMONCODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("TAFCODE");
                            if (!string.IsNullOrEmpty(_GacDetaillAccBalances[i].TAFCODE))
                            {
                                xmlwrite.WriteString(_GacDetaillAccBalances[i].TAFCODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("TAFDES");
                            if (!string.IsNullOrEmpty(_GacDetaillAccBalances[i].TAFDES))
                            {
                                xmlwrite.WriteString(_GacDetaillAccBalances[i].TAFDES);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The four TAF sum names mix LAST, NOW, CR and DR, and each element
                            // reads the property of exactly the same name.
                            xmlwrite.WriteStartElement("TAFSUMLASTCRBED");
                            xmlwrite.WriteValue(_GacDetaillAccBalances[i].TAFSUMLASTCRBED);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("TAFSUMLASTCRBES");
                            xmlwrite.WriteValue(_GacDetaillAccBalances[i].TAFSUMLASTCRBES);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("TAFSUMNOWDRBED");
                            xmlwrite.WriteValue(_GacDetaillAccBalances[i].TAFSUMNOWDRBED);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("TAFSUMNOWCRBES");
                            xmlwrite.WriteValue(_GacDetaillAccBalances[i].TAFSUMNOWCRBES);
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes GacDetaillAccBalance.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> GacBalanceSheet..." + Environment.NewLine;
                    // Balance sheet data is read per unit.
                    _GacBalanceSheets = solnevikMain.GacBalanceSheets;
                    // Balance sheet records are keyed by IDACCBALANCE, which the notes section
                    // below also refers to.
                    xmlwrite.WriteStartElement("GacBalanceSheet");
                    if (_GacBalanceSheets != null)
                    {
                        // Each balance sheet record has eight fields: four text keys and titles,
                        // then four typed balances.
                        for (int i = 0; i < _GacBalanceSheets.Count; i++)
                        {
                            xmlwrite.WriteStartElement("IDACCBALANCE");
                            if (!string.IsNullOrEmpty(_GacBalanceSheets[i].IDACCBALANCE))
                            {
                                xmlwrite.WriteString(_GacBalanceSheets[i].IDACCBALANCE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IDECTORGACC");
                            if (!string.IsNullOrEmpty(_GacBalanceSheets[i].IDECTORGACC))
                            {
                                xmlwrite.WriteString(_GacBalanceSheets[i].IDECTORGACC);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("GROUPACCCODE");
                            if (!string.IsNullOrEmpty(_GacBalanceSheets[i].GROUPACCCODE))
                            {
                                xmlwrite.WriteString(_GacBalanceSheets[i].GROUPACCCODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("GROUPACCTITLE");
                            if (!string.IsNullOrEmpty(_GacBalanceSheets[i].GROUPACCTITLE))
                            {
                                xmlwrite.WriteString(_GacBalanceSheets[i].GROUPACCTITLE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // BALANCELASTDR, BALANCELASTCR, BALANCECURRDR and BALANCECURRCR are
                            // written in this order, and GacCashStatement repeats them.
                            xmlwrite.WriteStartElement("BALANCELASTDR");
                            xmlwrite.WriteValue(_GacBalanceSheets[i].BALANCELASTDR);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BALANCELASTCR");
                            xmlwrite.WriteValue(_GacBalanceSheets[i].BALANCELASTCR);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BALANCECURRDR");
                            xmlwrite.WriteValue(_GacBalanceSheets[i].BALANCECURRDR);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BALANCECURRCR");
                            xmlwrite.WriteValue(_GacBalanceSheets[i].BALANCECURRCR);
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes GacBalanceSheet.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> GacProfitLossStatement..." + Environment.NewLine;
                    _GacProfitLossStatements = solnevikMain.GacProfitLossStatements;
                    // Profit and loss records are keyed by IDINCOMST, which the notes section
                    // below also refers to.
                    xmlwrite.WriteStartElement("GacProfitLossStatement");
                    if (_GacProfitLossStatements != null)
                    {
                        // Each profit and loss record has six fields: four text keys and titles,
                        // then AMNDR and AMNCR.
                        for (int i = 0; i < _GacProfitLossStatements.Count; i++)
                        {
                            xmlwrite.WriteStartElement("IDINCOMST");
                            if (!string.IsNullOrEmpty(_GacProfitLossStatements[i].IDINCOMST))
                            {
                                xmlwrite.WriteString(_GacProfitLossStatements[i].IDINCOMST);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IDECTORGACC");
                            if (!string.IsNullOrEmpty(_GacProfitLossStatements[i].IDECTORGACC))
                            {
                                xmlwrite.WriteString(_GacProfitLossStatements[i].IDECTORGACC);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("GROUPACCCODE");
                            if (!string.IsNullOrEmpty(_GacProfitLossStatements[i].GROUPACCCODE))
                            {
                                xmlwrite.WriteString(_GacProfitLossStatements[i].GROUPACCCODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("GROUPACCTITLE");
                            if (!string.IsNullOrEmpty(_GacProfitLossStatements[i].GROUPACCTITLE))
                            {
                                xmlwrite.WriteString(_GacProfitLossStatements[i].GROUPACCTITLE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // AMNDR and AMNCR are typed and always written.
                            xmlwrite.WriteStartElement("AMNDR");
                            xmlwrite.WriteValue(_GacProfitLossStatements[i].AMNDR);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("AMNCR");
                            xmlwrite.WriteValue(_GacProfitLossStatements[i].AMNCR);
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes GacProfitLossStatement.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> GacCashStatement..." + Environment.NewLine;
                    _GacCashStatements = solnevikMain.GacCashStatements;
                    // Cash statement records are keyed by IDCASHFLOW, which the notes section
                    // below also refers to.
                    xmlwrite.WriteStartElement("GacCashStatement");
                    if (_GacCashStatements != null)
                    {
                        // Cash statement records have the same eight-field layout as balance sheet
                        // records, with IDCASHFLOW as the first field.
                        for (int i = 0; i < _GacCashStatements.Count; i++)
                        {
                            xmlwrite.WriteStartElement("IDCASHFLOW");
                            if (!string.IsNullOrEmpty(_GacCashStatements[i].IDCASHFLOW))
                            {
                                xmlwrite.WriteString(_GacCashStatements[i].IDCASHFLOW);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IDECTORGACC");
                            if (!string.IsNullOrEmpty(_GacCashStatements[i].IDECTORGACC))
                            {
                                xmlwrite.WriteString(_GacCashStatements[i].IDECTORGACC);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("GROUPACCCODE");
                            if (!string.IsNullOrEmpty(_GacCashStatements[i].GROUPACCCODE))
                            {
                                xmlwrite.WriteString(_GacCashStatements[i].GROUPACCCODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("GROUPACCTITLE");
                            if (!string.IsNullOrEmpty(_GacCashStatements[i].GROUPACCTITLE))
                            {
                                xmlwrite.WriteString(_GacCashStatements[i].GROUPACCTITLE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BALANCELASTDR");
                            xmlwrite.WriteValue(_GacCashStatements[i].BALANCELASTDR);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BALANCELASTCR");
                            xmlwrite.WriteValue(_GacCashStatements[i].BALANCELASTCR);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BALANCECURRDR");
                            xmlwrite.WriteValue(_GacCashStatements[i].BALANCECURRDR);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("BALANCECURRCR");
                            xmlwrite.WriteValue(_GacCashStatements[i].BALANCECURRCR);
                            xmlwrite.WriteEndElement();
                        }

                    }
                    // Closes GacCashStatement.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> GacNoteFinStatement..." + Environment.NewLine;
                    _GacNoteFinStatements = solnevikMain.GacNoteFinStatements;
                    // Each note carries all three statement keys, and TYPFINST names the statement
                    // it belongs to.
                    xmlwrite.WriteStartElement("GacNoteFinStatement");
                    if (_GacNoteFinStatements != null)
                    {
                        // Each note record has nine fields: three statement keys, TYPFINST,
                        // NOTECODE, NOTETITLE, AMNTDR, AMNCR and REMARK.
                        for (int i = 0; i < _GacNoteFinStatements.Count; i++)
                        {
                            xmlwrite.WriteStartElement("IDINCOMST");
                            if (!string.IsNullOrEmpty(_GacNoteFinStatements[i].IDINCOMST))
                            {
                                xmlwrite.WriteString(_GacNoteFinStatements[i].IDINCOMST);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IDACCBALANCE");
                            if (!string.IsNullOrEmpty(_GacNoteFinStatements[i].IDACCBALANCE))
                            {
                                xmlwrite.WriteString(_GacNoteFinStatements[i].IDACCBALANCE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("IDCASHFLOW");
                            if (!string.IsNullOrEmpty(_GacNoteFinStatements[i].IDCASHFLOW))
                            {
                                xmlwrite.WriteString(_GacNoteFinStatements[i].IDCASHFLOW);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("TYPFINST");
                            if (!string.IsNullOrEmpty(_GacNoteFinStatements[i].TYPFINST))
                            {
                                xmlwrite.WriteString(_GacNoteFinStatements[i].TYPFINST);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("NOTECODE");
                            if (!string.IsNullOrEmpty(_GacNoteFinStatements[i].NOTECODE))
                            {
                                xmlwrite.WriteString(_GacNoteFinStatements[i].NOTECODE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("NOTETITLE");
                            if (!string.IsNullOrEmpty(_GacNoteFinStatements[i].NOTETITLE))
                            {
                                xmlwrite.WriteString(_GacNoteFinStatements[i].NOTETITLE);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            // The debit element is AMNTDR, while the credit element is AMNCR,
                            // without the T.
                            xmlwrite.WriteStartElement("AMNTDR");
                            xmlwrite.WriteValue(_GacNoteFinStatements[i].AMNTDR);
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("AMNCR");
                            xmlwrite.WriteValue(_GacNoteFinStatements[i].AMNCR);
                            xmlwrite.WriteEndElement();

                            // REMARK is text and closes each note record.
                            xmlwrite.WriteStartElement("REMARK");
                            if (!string.IsNullOrEmpty(_GacNoteFinStatements[i].REMARK))
                            {
                                xmlwrite.WriteString(_GacNoteFinStatements[i].REMARK);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }
                    }

                    // Closes GacNoteFinStatement.
                    xmlwrite.WriteEndElement();

                    progressInfo.Text += ">> Nominee..." + Environment.NewLine;
                    _Nominees = solnevikMain.Nominees;
                    // Nominee is the last section of each unit block. Its NationalID matches the
                    // NationalID on voucher rows.
                    xmlwrite.WriteStartElement("Nominee");
                    if (_Nominees != null)
                    {
                        // Each nominee record has three text fields: NationalID, NomineeTypeCode
                        // and RecipientName.
                        for (int i = 0; i < _Nominees.Count; i++)
                        {
                            xmlwrite.WriteStartElement("NationalID");
                            if (!string.IsNullOrEmpty(_Nominees[i].NationalID))
                            {
                                xmlwrite.WriteString(_Nominees[i].NationalID);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("NomineeTypeCode");
                            if (!string.IsNullOrEmpty(_Nominees[i].NomineeTypeCode))
                            {
                                xmlwrite.WriteString(_Nominees[i].NomineeTypeCode);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();

                            xmlwrite.WriteStartElement("RecipientName");
                            if (!string.IsNullOrEmpty(_Nominees[i].RecipientName))
                            {
                                xmlwrite.WriteString(_Nominees[i].RecipientName);
                            }
                            else
                            {
                                xmlwrite.WriteString("");
                            }
                            xmlwrite.WriteEndElement();
                        }
                    }
                    // Closes Nominee, the end of this unit's block. The loop then moves to the
                    // next entry, or ends after the last one.
                    xmlwrite.WriteEndElement();
                }

                // Closes the root SolnevikInfo element. Every section opened above must already be
                // closed by now, or this call closes the wrong element.
                xmlwrite.WriteEndElement();
                // Flushing before closing pushes all buffered output to the file while the writer
                // is still open.
                xmlwrite.Flush();
                // After Close, the file is complete on disk and any further write on this writer
                // throws.
                xmlwrite.Close();
                // Runs only after the file is closed, so the wait form stays up until the last
                // byte is written.
                StopWaitForm();
            }
            finally
            {
                // There is no catch block, so any exception reaches the caller after the writer is
                // closed. A partly written SOLNEVIK.xml then stays on disk.
                if (xmlwrite != null)
                {
                    // On the normal path the writer was already closed, so this second Close runs
                    // on a closed writer.
                    xmlwrite.Close();
                }
            }
        }
    }
}

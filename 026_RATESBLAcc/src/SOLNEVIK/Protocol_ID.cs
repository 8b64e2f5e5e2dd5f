/*
 * Carries header fields for an exported data set: protocol name and version, organization codes
 * and title, province, reporting period, report date and time, and who produced it. All values are
 * kept as strings, dates included, with no parsing or checks. The constructor fills in only the
 * protocol name and version. Every other field stays null until a caller sets it.
 */
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.SOLNEVIK
{
    [System.Serializable()]
    public class Protocol_ID : BASE
    {
        string protocolName;

        public string ProtocolName
        {
            get { return protocolName; }
            set { protocolName = value; }
        }


        string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }


        string orgCode;

        public string OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }


        string divanOrgCode;

        public string DivanOrgCode
        {
            get { return divanOrgCode; }
            set { divanOrgCode = value; }
        }

        string orgTitle;

        public string OrgTitle
        {
            get { return orgTitle; }
            set { orgTitle = value; }
        }


        string provinceName;

        public string ProvinceName
        {
            get { return provinceName; }
            set { provinceName = value; }
        }


        /// <summary>
        /// StartDate, EndDate, RepDate and RepTime keep whatever text is assigned; no date format
        /// is checked or converted here.
        /// </summary>
        string startDate;

        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }


        string endDate;

        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }


        string repDate;

        public string RepDate
        {
            get { return repDate; }
            set { repDate = value; }
        }


        string repTime;

        public string RepTime
        {
            get { return repTime; }
            set { repTime = value; }
        }

        string producerName;

        public string ProducerName
        {
            get { return producerName; }
            set { producerName = value; }
        }


        string producerRole;

        public string ProducerRole
        {
            get { return producerRole; }
            set { producerRole = value; }
        }

        string description_;

        public string Description_
        {
            get { return description_; }
            set { description_ = value; }
        }

        /// <summary>
        /// Every new instance starts with Version "3" and ProtocolName "DMK". Both have public
        /// setters, so a caller can still replace them after construction.
        /// </summary>
        public Protocol_ID()
        {
            Version = "3";
            ProtocolName = "DMK";
        }
    }
}

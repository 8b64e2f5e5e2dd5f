/*
 * Represents one organizational post row with capacity, assigned and personnel counts. A post is
 * loaded by id directly through the data layer on the server, or by forwarding the same Load call
 * through APSHelper on a client. Rows become objects through BaseConverter, and each property
 * setter flags the post for saving only when the value actually changes. Tasks for the post are
 * fetched through OrganizationTask using the post's id.
 */
namespace RATES.BL.ORG
{
    using System;


    using TELVEVIO.DATA.Types;
    using TELVEVIO.DATA.Interfaces;

    using TELVEVIO.IO.Helper;
    using RATES.DAL.Helper;
    using RATES.BL.Helper;

    using RATES.BL.Cache;



    /// <summary>
    /// ظرفیت ایجاد شده در واحد سازمانی - نمایشگر جدول سمت سازمانی
    /// </summary>
    [Serializable()]
    public class OrganizationPost : BaseObject
    {
        /// <summary>
        /// Holds the name of the static BaseConverter method as text, for callers that find the row
        /// converter by name.
        /// </summary>
        public const String BaseConverterMetodeName = "BaseConverter";

        public static OrganizationPost GetById(Int32 id)
        {
            return OrganizationPost.Load(id);
        }

        public static OrganizationPost Load(Int32 id)
        {
            // Ids below 1 are never looked up and return null; GetById inherits this by
            // delegation.
            if (id < 1)
                return null;

            OrganizationPost res = null;
            try
            {
                // The server runs the stored procedure and converts its first row; a client
                // instead asks APSHelper to run this Load method with the same id.
                if (BELDEVAN.ExecutedIsServer)//server
                {
                    DataContainer dtc = DALCaller.LoadByID(id, "usp_ORG_Load_PostByID");
                    if (dtc != null)
                        res = OrganizationPost.BaseConverter(dtc.AllRows()[0]);
                }
                else
                {
                    res = APSHelper.Execute(typeof(OrganizationPost), null, "Load", new Object[] { id }) as OrganizationPost;
                }
            }
            catch
            {
                throw;
            }

            return res;
        }

        /// <summary>
        /// Builds a post from one data row through FillBy; any exception while filling is swallowed
        /// and null is returned instead.
        /// </summary>
        public static OrganizationPost BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                OrganizationPost A_OrganizationPost = new OrganizationPost();
                A_OrganizationPost.FillBy(dr);
                return A_OrganizationPost;
            }
            catch
            {

            }
            return null;

        }

        #region Properties

        private Int32 code;

        public Int32 Code
        {
            get
            {
                return this.code;
            }
            set
            {
                // An equal value leaves mustSave untouched, so reassigning a loaded value does not
                // mark the post dirty; every setter in this class follows the same rule.
                if (this.code != value)
                {
                    this.code = value;
                    this.mustSave = true;
                }
            }
        }

        private Int16 capacity;

        public Int16 Capacity
        {
            get
            {
                return this.capacity;
            }
            set
            {
                if (this.capacity != value)
                {
                    this.capacity = value;
                    this.mustSave = true;
                }
            }
        }

        private Int16 assigned;

        public Int16 Assigned
        {
            get
            {
                return this.assigned;
            }
            set
            {
                if (this.assigned != value)
                {
                    this.assigned = value;
                    this.mustSave = true;
                }
            }
        }

        private Int16 numberOfDirectPersonnel;
        public Int16 NumberOfDirectPersonnel
        {
            get
            {
                return this.numberOfDirectPersonnel;
            }
            set
            {
                if (this.numberOfDirectPersonnel != value)
                {
                    this.numberOfDirectPersonnel = value;
                    this.mustSave = true;
                }
            }
        }

        private Int16 numberOfIndirectPersonnel;

        public Int16 NumberOfIndirectPersonnel
        {
            get
            {
                return this.numberOfIndirectPersonnel;
            }
            set
            {
                if (this.numberOfIndirectPersonnel != value)
                {
                    this.numberOfIndirectPersonnel = value;
                    this.mustSave = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Get Bosition ra Layar Tasks
        /// </summary>
        /// <param name="byRefresh">refrese Cache</param>
        /// <returns></returns>
        public CachableList<OrganizationTask> Tasks(bool byRefresh)
        {
            // Delegates to OrganizationTask.GetFor, keyed by this post's inherited id.
            return OrganizationTask.GetFor(id, byRefresh);
        }

        /// <summary>
        /// Get Bosition ra Layar Tasks
        /// </summary>
        /// <param name="result"></param>
        /// <param name="byRefresh"></param>
        public void Tasks(ref CachableList<OrganizationTask> result, bool byRefresh)
        {
            // Fills the caller's list in place instead of returning a new one, with the same key
            // and flag as the overload above.
            OrganizationTask.GetFor(ref result, id, byRefresh);
        }
    }
}

/*
 * Represents a task with a name and a description, whose setters flag the object for saving only
 * when a value changes. It loads the tasks of one organization post through a CachableList backed
 * by usp_ORG_Load_OrganizationTaskByPostId.
 */
using System;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.Cache;
using static TELVEVIO.DATA.Types.DataContainer;

namespace RATES.BL.ORG
{
    [Serializable()]
    public class OrganizationTask : BaseObject
    {
        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    this.name = value;
                    mustSave = true;
                }
            }
        }
        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (description != value)
                {
                    this.description = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// Starts from null, so a new list is always created here.
        /// </summary>
        public static CachableList<OrganizationTask> GetFor(int OrganizationPostId, bool byrefresh)
        {
            CachableList<OrganizationTask> result = null;
            OrganizationTask.GetFor(ref result, OrganizationPostId, byrefresh);
            return result;
        }
        /// <summary>
        /// Reuses the list passed in when it already belongs to the same post id, and replaces it
        /// otherwise, so callers can keep one list across calls. A post id below 1 returns that
        /// list without loading it.
        /// </summary>
        public static void GetFor(ref CachableList<OrganizationTask> result, int OrganizationPostId, bool byrefresh)
        {
            try
            {
                if (result == null || result.ParentId != OrganizationPostId)
                    result = new CachableList<OrganizationTask>(-100, -100, OrganizationPostId, "usp_ORG_Load_OrganizationTaskByPostId", BaseConverterMetodeName);
                if (OrganizationPostId < 1)
                    return;
                result.Load();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Passed to CachableList as the converter's name, so it must stay equal to the name of the
        /// method below.
        /// </summary>
        public const string BaseConverterMetodeName = "BaseConverter";
        public static OrganizationTask BaseConverter(DataRow dr)
        {
            try
            {
                OrganizationTask s = new OrganizationTask();
                s.FillBy(dr);
                return s;
            }
            catch
            {
            }
            return null;
        }
    }
}

/*
 * Adds a parent id to BaseObject that only subclasses can set and that IParentyObject exposes
 * read-only.
 */
using System;

using TELVEVIO.DATA.Types;

namespace RATES.BL
{
    [Serializable]
    public class ParentyObject : BaseObject, RATES.BL.Helper.Interfaces.IParentyObject
    {
        protected int parentId;

        public int ParentId
        {
            get { return this.parentId; }
            protected set
            {
                // mustSave is set only when the value actually changes, so assigning the same id
                // again leaves the object unmarked.
                if (this.parentId != value)
                {
                    this.parentId = value;
                    this.mustSave = true;
                }
            }
        }

        int RATES.BL.Helper.Interfaces.IParentyObject.ParentId
        {
            get { return ParentId; }
        }      
   }
}

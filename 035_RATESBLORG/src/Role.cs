/*
 * Role holds an access level, a name and a description, and each setter sets the inherited
 * mustSave flag only when the new value differs.
 */
using System;

namespace RATES.BL.ORG
{
    [Serializable()]
    public class Role : TELVEVIO.DATA.Types.BaseObject
    {
        string accessLevel;
        public string AccessLevel
        {
            get { return accessLevel; }
            // Assigning a value equal to the current one leaves mustSave untouched.
            set { if (accessLevel != value) { accessLevel = value; mustSave = true; } }
        }
        string name;
        public string Name
        {
            get { return name; }
            set { if (name != value) { name = value; mustSave = true; } }
        }
        string description;
        public string Description
        {
            get { return description; }
            set { if (description != value) { description = value; mustSave = true; } }
        }
    }
}

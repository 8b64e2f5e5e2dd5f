// The missing TELVEVIO.DATA.BUS_ClassRegisterAttribute, which only the accounting reports of this part carry.
using System;

namespace TELVEVIO.DATA
{
    /// <summary>
    /// Marks a business class with its Persian title and description; nothing in the program
    /// reads it back.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BUS_ClassRegisterAttribute : Attribute
    {
        public BUS_ClassRegisterAttribute(string nameFA, string description, bool registered)
        {
            NameFA = nameFA;
            Description = description;
            Registered = registered;
        }

        public string NameFA { get; private set; }
        public string Description { get; private set; }
        public bool Registered { get; private set; }
    }
}

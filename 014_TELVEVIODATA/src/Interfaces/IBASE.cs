/*
 * Declares the contract for objects that can be copied, merged into or from other objects, loaded
 * from a DataRow, and read or written field by field through reflection FieldInfo lookups.
 */
using static TELVEVIO.DATA.Types.DataContainer;
using System;
using System.Reflection;

namespace TELVEVIO.DATA.Interfaces
{
    public interface IBASE : ICloneable
    {
        object GetThis();

        object CloneSimple();

        object Clone(object[] constructorParams);

        void Combine(object clonedOne);

        /// <summary>
        /// The ref parameter lets an implementation replace the caller's reference, not only change
        /// the object it points to.
        /// </summary>
        void CombineTo(ref object forCombine);

        void CombineWithCloneOf(IBASE clonedOne);

       void CombineWithCloneOf(IBASE clonedOne, object[] constructorParams);
       
       void CombineWithCloneTo(ref object forCombine);

        
        /// <summary>
        /// DataRow resolves through the static import of DataContainer, since System.Data is not
        /// imported here.
        /// </summary>
        void FillBy(DataRow dr);

        FieldInfo GetField(string name);

        FieldInfo GetFieldNonCase(string name);

        object GetFieldValue(string fieldName);

        object GetFieldValue(string fieldName, bool caseSens);

        bool SetFieldValue(string fieldName, object Value, bool caseSens);

        bool SetFieldValue(string fieldName, object Value, object DefaultValue, bool caseSens);

        bool SetFieldValue(string fieldName, object Value);

        bool SetFieldValue(string fieldName, object Value, object DefaultValue);
    }
}

/*
 * A two-valued state is kept as two lazily created shared instances: Draft with index 0 and Final
 * with index 1. Implicit conversions map bool, int and the stored name onto those instances, and
 * map an instance back to bool.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL
{
    [Serializable]
    public class ObjectState : BaseEnum
    {
        #region static variables

        /// <summary>
        /// Cache filled on the first read of AllTypes.
        /// </summary>
        static ReadOnlyCollection<ObjectState> _AllTypes = null;
        public readonly static int[] Indexes = new int[2] { 0, 1 };

        const string S0 = "پيش نويس";
        const string S1 = "قطعي";

        static ObjectState draft, final;

        #endregion

        #region constructor

        /// <summary>
        /// Private, so only the Draft and Final instances exist. index and nameFA are fields of the
        /// base type.
        /// </summary>
        private ObjectState(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }

        #endregion

        #region static implicit operators

        /// <summary>
        /// True only for a non-null instance whose index equals Final's; null and Draft both give
        /// false.
        /// </summary>
        public static implicit operator bool(ObjectState ob)
        {
            return ob != null && ob.index == ObjectState.Final.index;
        }

        public static implicit operator ObjectState(bool isFinal)
        {
            if (isFinal)
                return ObjectState.Final;
            else
                return ObjectState.Draft;
        }

        /// <summary>
        /// Only 0 and 1 map to instances; any other int, such as 2 or -1, gives null.
        /// </summary>
        public static implicit operator ObjectState(int index)
        {
            switch (index)
            {
                case 1:
                    return Final;
                case 0:
                    return Draft;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Compares the exact name against each entry in AllTypes and gives null when none matches.
        /// </summary>
        public static implicit operator ObjectState(string nameFa)
        {
            foreach (ObjectState os in AllTypes)
                if (os.nameFA == nameFa)
                    return os;
            return null;
        }

        #endregion

        #region public static properties

        public static ReadOnlyCollection<ObjectState> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    // Each index goes through the int conversion, so the list holds the same Draft
                    // and Final instances that the properties return.
                    List<ObjectState> lst = new List<ObjectState>(ObjectState.Indexes.Length);
                    foreach (int i in ObjectState.Indexes)
                        lst.Add((ObjectState)i);

                    _AllTypes = lst.AsReadOnly();
                }

                return _AllTypes;
            }
        }

        /// <summary>
        /// پيش نويس
        /// </summary>
        public static ObjectState Draft
        {
            get
            {
                if (draft == null)
                    draft = new ObjectState(ObjectState.S0, 0);
                return draft;
            }
        }
        /// <summary>
        /// قطعي
        /// </summary>
        public static ObjectState Final
        {
            get
            {
                if (final == null)
                    final = new ObjectState(ObjectState.S1, 1);

                return final;
            }
        }

        #endregion
    }
}

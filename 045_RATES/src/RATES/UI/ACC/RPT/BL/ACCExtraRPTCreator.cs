/*
 * Describes a report made of a main level, a child level and a list of row sets. Each
 * ACCExtraRPTCreatorRow is created with a back reference to its creator. The constructor
 * normalizes the level choice before storing it, so the main and child levels always differ.
 * ACCExtraRPTType is a fixed set of five levels with indexes 0 to 4, exposed as static instances.
 * Its implicit conversions map int and byte values onto these instances, clamping out-of-range
 * values, and map an instance back to its index. Type lists are built on first use and then
 * cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RATES.BL;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;

namespace RATES.UI.ACC.RPT.BL
{
    /// <summary>
    /// Rows() hands out the internal list itself, so callers who change it change the creator's
    /// sets.
    /// </summary>
    [Serializable]
    public class ACCExtraRPTCreator : BASE
    {
        ACCExtraRPTType _MainDataType;
        ACCExtraRPTType _ChildDataType;
        /// <summary>
        /// Stored as given with no check, and exposed only through T3Id.
        /// </summary>
        private int t3Id;
        internal List<ACCExtraRPTCreatorRow> _rows;

        /// <summary>
        /// Throws when sets is below 1, before the rows list exists. A null main becomes Koll and a
        /// null child becomes Moein. A child whose Index matches the main's is replaced by T3, and
        /// the default is applied first: a main of Moein with a null child ends up with T3.
        /// </summary>
        public ACCExtraRPTCreator(int t3Id, int sets, ACCExtraRPTType mainDataType,
            ACCExtraRPTType childDataType)
        {
            this.t3Id = t3Id;
            if (sets < 1)
            {
                throw new Exception("گزارشي براي ارائه وجود ندارد");
            }
            if (mainDataType == null)
            {
                mainDataType = ACCExtraRPTType.Koll;
            }
            if (childDataType == null)
            {
                childDataType = ACCExtraRPTType.Moein;
            }
            if (childDataType.Index == mainDataType.Index)
            {
                childDataType = ACCExtraRPTType.T3;
            }
            this._rows = new List<ACCExtraRPTCreatorRow>();
            this._MainDataType = mainDataType;
            this._ChildDataType = childDataType;

            // Each row receives this creator as its parent while the constructor is still running.
            for (int i = 0; i < sets; i++)
            {
                this._rows.Add(new ACCExtraRPTCreatorRow(this));
            }
        }


        public List<ACCExtraRPTCreatorRow> Rows()
        {
            return this._rows;
        }

        /// <summary>
        /// Appends the new set at the end and returns it so the caller can fill it.
        /// </summary>
        public ACCExtraRPTCreatorRow AddNewSet()
        {
            ACCExtraRPTCreatorRow temp = new ACCExtraRPTCreatorRow(this);
            this._rows.Add(temp);
            return temp;
        }

        /// <summary>
        /// Returns false when the set is not in the list. Unlike the constructor, this can leave
        /// zero sets.
        /// </summary>
        public bool RemoveSet(ACCExtraRPTCreatorRow setForRemove)
        {
            return this._rows.Remove(setForRemove);
        }

        public int T3Id
        {
            get { return this.t3Id; }
        }


        public ACCExtraRPTType MainDataType
        {
            get { return this._MainDataType; }
        }

        public ACCExtraRPTType ChildDataType
        {
            get { return this._ChildDataType; }
        }
    }

    [Serializable]
    public class ACCExtraRPTType
    {
        /// <summary>
        /// Position 0 to 4; Childs and the conversions compare this value, not references.
        /// </summary>
        int index;
        string name;
        /// <summary>
        /// Static cache shared by every caller; MainTypes builds it on its first call.
        /// </summary>
        static List<ACCExtraRPTType> _MainTypes;
        List<ACCExtraRPTType> _Childs;

        /// <summary>
        /// Private, so outside code gets instances only through the static fields or the
        /// conversions. A null name is stored as an empty string.
        /// </summary>
        ACCExtraRPTType(int index, string name)
        {
            this.index = index;
            this.name = name == null || name == "" ? "" : name;
        }

        public static readonly ACCExtraRPTType Group = new ACCExtraRPTType(0, "كد حساب، گروه");
        public static readonly ACCExtraRPTType Koll = new ACCExtraRPTType(1, "كد حساب، كل");
        public static readonly ACCExtraRPTType Moein = new ACCExtraRPTType(2, "كد حساب، معين");
        public static readonly ACCExtraRPTType JozeMoein = new ACCExtraRPTType(3, "كد حساب، جزء معين");
        public static readonly ACCExtraRPTType T3 = new ACCExtraRPTType(4, "شناسه مركز - تفصيل 3");

        public override string ToString()
        {
            return this.name;
        }

        public int Index
        {
            get
            {
                return index;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Lists the levels before this one, from Koll on, never this one itself. Group and Koll have
        /// none, and T3 gets Koll, Moein and JozeMoein. The list is built once and cached, so the
        /// caller shares it.
        /// </summary>
        public List<ACCExtraRPTType> Childs()
        {
            if (this._Childs == null)
            {
                this._Childs = new List<ACCExtraRPTType>(4);
                if (this.index > ACCExtraRPTType.Koll.Index)
                {
                    this._Childs.Add(ACCExtraRPTType.Koll);
                }
                if (this.index > ACCExtraRPTType.Moein.Index)
                {
                    this._Childs.Add(ACCExtraRPTType.Moein);
                }
                if (this.index > ACCExtraRPTType.JozeMoein.Index)
                {
                    this._Childs.Add(ACCExtraRPTType.JozeMoein);
                }
                if (this.index > ACCExtraRPTType.T3.Index)
                {
                    this._Childs.Add(ACCExtraRPTType.T3);
                }
            }
            return this._Childs;
        }

        /// <summary>
        /// T3 is left out, so only the four code levels are offered as main levels. Every call
        /// returns the same cached list.
        /// </summary>
        public static List<ACCExtraRPTType> MainTypes()
        {
            if (_MainTypes == null)
            {
                _MainTypes = new List<ACCExtraRPTType>(4);
                _MainTypes.Add(ACCExtraRPTType.Group);
                _MainTypes.Add(ACCExtraRPTType.Koll);
                _MainTypes.Add(ACCExtraRPTType.Moein);
                _MainTypes.Add(ACCExtraRPTType.JozeMoein);
            }
            return _MainTypes;
        }

        /// <summary>
        /// Negative values give Group and values above 3 give T3. For example, -1 gives Group, 2
        /// gives Moein and 7 gives T3. Values 0 to 3 are matched through MainTypes, so the last
        /// return is reached only if that list lacks a match.
        /// </summary>
        public static implicit operator ACCExtraRPTType(int index)
        {
            if (index < ACCExtraRPTType.Group.Index)
            {
                return ACCExtraRPTType.Group;
            }
            if (index > ACCExtraRPTType.JozeMoein.Index)
            {
                return ACCExtraRPTType.T3;
            }
            foreach (ACCExtraRPTType item in MainTypes())
            {
                if (item.index == index)
                {
                    return item;
                }
            }
            return ACCExtraRPTType.T3;
        }

        /// <summary>
        /// Widens the byte to int and reuses the int conversion, so any byte of 4 or more gives T3.
        /// </summary>
        public static implicit operator ACCExtraRPTType(byte index)
        {
            return (ACCExtraRPTType)(int)index;
        }

        /// <summary>
        /// A null type maps to 0. The cast on Group calls this same operator with a non-null value,
        /// so it returns Group's index.
        /// </summary>
        public static implicit operator int(ACCExtraRPTType type)
        {
            if (type == null)
            {
                return (int)ACCExtraRPTType.Group;
            }
            return type.index;
        }
    }
}

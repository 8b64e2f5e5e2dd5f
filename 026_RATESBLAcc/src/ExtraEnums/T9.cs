using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// کلاس شمارشی لیست استفاده وجوه
    /// </summary>
    [Serializable()]
    public class T9 : BaseEnum
    {
        // **     AccExtraEnumTp = 9   ***********  

        private static ReadOnlyCollection<T9> _AllTypes = null;
        // S = String
        private const string S1 = "پيش پرداخت";
        /// <summary>
        /// Numbered from 1 to 6. Zero has no item.
        /// </summary>
        private const string S2 = "علي الحساب";
        private const string S3 = "تنخواه گردان پرداخت";
        private const string S4 = "موجودي ها";
        private const string S5 = "پيش پرداخت مواد و کالا";
        private const string S6 = "پيش پرداخت اعتبار اسنادي";
        // I = Instance - private instance of your enumerated type
        // There is an instance for each item that could be returned by your enum
        static T9 prePay;
        static T9 tempPay;
        static T9 paymentFund;
        static T9 inventory;
        static T9 inventoryGoodsPrePay;
        static T9 inventoryLC;


        /// <summary>
        /// The private constructor keeps the set closed to the six items exposed by the properties.
        /// </summary>
        private T9(string nameFA, int index)
            : base()
        {
            this.index = index;
            this.nameFA = nameFA;

        }


        // Must have an implicit cast from int, so that the database can store the value.  
        // This does the actual enum conversion
        public static implicit operator T9(int index)
        {
            // The stored number maps to one shared instance. The value 0 and anything above 6 or
            // below 1 give null.
            switch (index)
            {
                case 1: return PrePay;
                case 2: return TempPay;
                case 3: return PaymentFund;
                case 4: return Inventory;
                case 5: return InventoryGoodsPrePay;
                case 6: return InventoryLC;
                default:
                    return null;
            }
        }

        // Must have a conversion from string, so you can do things like
        // T9 d = "Value";
        public static implicit operator T9(string nameFa)
        {
            // Exact comparison with the Persian names. A null, empty or unknown name gives null.
            foreach (T9 t in AllTypes)
            {
                if (t.nameFA == nameFa)
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the members and order of AllTypes. A new number needs a constant, a property and a
        /// case in the int conversion.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 1, 2, 3, 4, 5, 6 };
        

        public static ReadOnlyCollection<T9> AllTypes
        {
            get
            {
                // Not locked. A race may build the list twice, but both copies hold the same
                // instances once the getters have set their fields.
                if (_AllTypes == null)
                {
                    List<T9> allVT = new List<T9>(Indexes.Length);
                    foreach (int id in Indexes)
                        allVT.Add(id);
                    _AllTypes = allVT.AsReadOnly();
                }
                return _AllTypes;
            }
        }

        // Each instance is a statically-created, publicly available property.
        // By convention, we create these using the Singleton pattern, so that
        // we create the instances as they are needed (and only create one of each)
        public static T9 PrePay
        {
            get
            {
                // Later calls reuse this object, so callers may compare items by reference.
                if (prePay == null)
                    prePay = new T9(S1, 1);
                return prePay;
            }
        }

        public static T9 TempPay
        {
            get
            {
                if (tempPay == null)
                    tempPay = new T9(S2, 2);
                return tempPay;
            }
        }
        public static T9 PaymentFund
        {
            get
            {
                if (paymentFund == null)
                    paymentFund = new T9(S3, 3);
                return paymentFund;
            }
        }
        public static T9 Inventory
        {
            get
            {
                if (inventory == null)
                    inventory = new T9(S4, 4);
                return inventory;
            }
        }
        public static T9 InventoryGoodsPrePay
        {
            get
            {
                if (inventoryGoodsPrePay == null)
                    inventoryGoodsPrePay = new T9(S5, 5);
                return inventoryGoodsPrePay;
            }
        }
        public static T9 InventoryLC
        {
            get
            {
                if (inventoryLC == null)
                    inventoryLC = new T9(S6, 6);
                return inventoryLC;
            }
        }
    }
}

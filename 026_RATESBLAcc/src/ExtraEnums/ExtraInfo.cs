/*
 * Holds one record of balance amounts and related values as a plain property bag. It has an
 * integer Id, sixteen fields of the types T4 to T13, T17, T18 and T20 to T23, four strings, one
 * AccrualT1 and four double amounts. There are no methods and no logic: each property reads or
 * writes its backing field without validation. Because the class is Serializable, every field is
 * included when an instance is serialized.
 */
using System;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc.ExtraEnums;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.Acc.ExtraEnums
{
    /// <summary>
    /// مانده مالی و سایر اطلاعات تکمیلی مربوط به حساب‌های کل قدیم
    /// </summary>
    [BUS_ClassRegister("مانده مالی و سایر اطلاعات تکمیلی مربوط به حساب‌های کل قدیم", "مانده مالی و سایر اطلاعات تکمیلی مربوط به حساب‌های کل قدیم", true)]

    [global::System.Serializable]
    public class ExtraInfo:BASE
    {
        /// <summary>
        /// Row number, which is zero on a new instance.
        /// </summary>
        private int id;
        /// <summary>
        /// These fields are reference-typed, so on a new instance each is null until assigned. For
        /// T10, outside code cannot create instances with new, so a non-null value is one of the
        /// four held by T10's static getters.
        /// </summary>
        private T10 t10;
        private T11 t11;
        private T12 t12;
        private T13 t13;       
        private T17 t17;
        private T18 t18;
        private T20 t20;
        private T21 t21;
        private T22 t22;
        private T23 t23;        
        private T4 t4;
        private T5 t5;
        private T6 t6;
        private T7 t7;
        private T8 t8;
        private T9 t9;
        /// <summary>
        /// These strings default to null, not to an empty string.
        /// </summary>
        private String t14;
        private String t15;
        private String t16;
        private String t19;
        /// <summary>
        /// The field is named t24 but holds an AccrualT1, and the property T24 exposes it under
        /// that name.
        /// </summary>
        private AccrualT1 t24;
        /// <summary>
        /// Four double amounts. They start at 0, and the setters keep any value they are given,
        /// including negatives, so sign and rounding are up to whoever assigns them.
        /// </summary>
        private double frBed;
        private double frBes;
        private double frNBed;
        private double frNBes;

        #region Property

        /// <summary> 
        /// شماره ردیف
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public int Id
        {
            get
            {
                return this.id;
            }
            // There is no range check, so zero or negative Ids are stored as given.
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// The property T10 has the same name as its type. C# resolves a bare T10 inside this class
        /// by context, so T10.Fund still reaches the type's static member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T10 T10
        {
            get
            {
                return this.t10;
            }
            // Null is accepted here. T10's int and string conversions also give null for unknown
            // input, so assigning a failed conversion clears this property rather than throwing.
            set
            {
              this.t10 = value;
            }
        }
       
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T11 T11
        {
            get
            {
                return this.t11;
            }
            set
            {
              this.t11 = value;
            }
        }
       
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T12 T12
        {
            get
            {
                return this.t12;
            }
            set
            {
              this.t12 = value;
            }
        }
       
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T13 T13
        {
            get
            {
                return this.t13;
            }
            set
            {
              this.t13 = value;
            }
        }
       
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T17 T17
        {
            get
            {
                return this.t17;
            }
            set
            {
              this.t17 = value;
            }
        }
       
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T18 T18
        {
            get
            {
                return this.t18;
            }
            set
            {
              this.t18 = value;
            }
        }
       
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T20 T20
        {
            get
            {
                return this.t20;
            }
            set
            {
              this.t20 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T21 T21
        {
            get
            {
                return this.t21;
            }
            set
            {
              this.t21 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T22 T22
        {
            get
            {
                return this.t22;
            }
            set
            {
              this.t22 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T23 T23
        {
            get
            {
                return this.t23;
            }
            set
            {
              this.t23 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T4 T4
        {
            get
            {
                return this.t4;
            }
            set
            {
              this.t4 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T5 T5
        {
            get
            {
                return this.t5;
            }
            set
            {
              this.t5 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T6 T6
        {
            get
            {
                return this.t6;
            }
            set
            {
              this.t6 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T7 T7
        {
            get
            {
                return this.t7;
            }
            set
            {
              this.t7 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T8 T8
        {
            get
            {
                return this.t8;
            }
            set
            {
              this.t8 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public T9 T9
        {
            get
            {
                return this.t9;
            }
            set
            {
              this.t9 = value;
            }
        }
     
        /// <summary>
        /// T14, T15, T16 and T19 hold plain strings, unlike the neighbouring T-typed properties, so
        /// no conversion or lookup applies to them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public String T14
        {
            get
            {
                return this.t14;
            }
            set
            {
                this.t14 = value;
            }
        }
     
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public String T15
        {
            get
            {
                return this.t15;
            }
            set
            {
                this.t15 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public String T16
        {
            get
            {
                return this.t16;
            }
            set
            {
                this.t16 = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public String T19
        {
            get
            {
                return this.t19;
            }
            set
            {
                this.t19 = value;
            }
        }
       
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public AccrualT1 T24
        {
            get
            {
                return this.t24;
            }
            set
            {
                this.t24 = value;
            }
        }
         
        /// <summary>
        /// FrBed, FrBes, FrNBed and FrNBes are independent. No property here derives one from
        /// another or keeps them consistent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public double FrBed
        {
            get
            {
                return this.frBed;
            }
            set
            {
                this.frBed = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public double FrBes
        {
            get
            {
                return this.frBes;
            }
            set
            {
                this.frBes = value;
            }
        }
       
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public double FrNBed
        {
            get
            {
                return this.frNBed;
            }
            set
            {
                this.frNBed = value;
            }
        }
      
        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("RADevTools", "1.0.0.7")]
        public double FrNBes
        {
            get
            {
                return this.frNBes;
            }
            set
            {
                this.frNBes = value;
            }
        }
        #endregion Property

    }
}

using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using TELVEVIO.DATA.Interfaces;
using System.Collections.ObjectModel;

namespace RATES.BL.ORG.Enums
{
    /// <summary>
    /// نوع جنسیت می تواند از نوع زن
    /// یا مرد باشد که نمایندگان هر کدام در این 
    /// فضأی نام بهمراه مشخصات آنها مثل کلید ها و 
    /// معادل نأم آنها آورده شده است
    /// </summary>
    [Serializable]
    public class Gender : BaseEnum
    {
        private static ReadOnlyCollection<Gender> _AllTypes;
        private const string S0 = @"مذکر";
        /// <summary>
        /// صورتی زن است
        /// </summary>
        private const string S1 = @"مونث";
        /// <summary>
        /// صورتی مرد است
        /// </summary>
        private static Gender male;
        /// <summary>
        /// صورتی مونث است
        /// </summary>
        private static Gender female;
        /// <summary>
        /// تبدیل ضمنی از نام 
        /// static method
        /// </summary>
        /// <param name="nameFa"></param>
        /// <returns></returns>
        public static implicit operator Gender(string nameFa)
        {
            // Only exact matches of the Persian name succeed; any other string gives null.
            foreach (Gender s in AllTypes)
                if (s.nameFA == nameFa)
                    return s;
            return null;
        }

        /// <summary>
        /// شاخص دوم
        /// </summary>
        public int Index2
        {
            get { return this.index2; }
        }
        /// <summary>
        /// فایل نوع جنسیت را می توان توسط 
        /// این خصوصیت کسب نمود
        /// </summary>
        public static ReadOnlyCollection<Gender> AllTypes
        {
            get
            {
                // Built lazily once from Indexes, which lists 0 and 1 only, so AllTypes holds Male
                // and Female once each.
                if (_AllTypes == null)
                {
                    List<Gender> list =
                        new List<Gender>(Indexes.Length); 
                    for (int i = 0; i < Indexes.Length;i++)
                        list.Add((Gender) Indexes[i]);

                    _AllTypes = list.AsReadOnly();
                }//if
                return _AllTypes;

            }//get
        }//AllTypes
        /// <summary>
        /// تبدیل و شمارشی شدن
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static implicit operator Gender (int index)
        {
            // Both the primary index (0, 1) and the second index (2, 4) map to the same instances;
            // any other value gives null.
            switch (index)
            {
                case 0: return Male;
                case 1: return Female;
                case 2: return Male;
                case 4: return Female;
                
            }//switch
            return null;
        }//op add int


   
        /// <summary>
        /// نوع جنسیت مرد
        /// </summary>
        public static Gender Male
        {
            get
            {
                if (male == null)
                    male = new Gender(S0, 0,2);
                return male;
            }//get
        }//Male

        /// <summary>
        /// نوع جنسیت زن
        /// </summary>
        public static Gender Female
        {
            get
            {
                if (female == null)
                    female = new Gender(S1, 1,4);
                return female;
            }//get
        }//Female


        private Gender(string nameFA, int index,int index2)
        {
            this.index = index;
            this.nameFA = nameFA;
            this.index2 = index2;
        }//ctor
        /// <summary>
        /// The default 2 is always overwritten by the constructor.
        /// </summary>
        private int index2=2;
        /// <summary>
        /// AllTypes is built from this array, so a new gender must be added here as well as in the
        /// switch.
        /// </summary>
        public static readonly Int32[] Indexes = { 0,1 };
    }//cl
}//ns

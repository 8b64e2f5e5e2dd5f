/*
 * Builds three ten-entry lists and joins each into a string that starts with "S1:" and a newline,
 * followed by one entry per line. Calculate1 adds ten separate Class1 objects, Calculate2 adds one
 * ClassBase object ten times, and Calculate3 adds ints, which are copied by value.
 */
using System;
using System.Collections.Generic;

namespace TEST
{
    public class ClassBase
    {
        public ClassBase() { i = 0; }
        public int i = 0;
        public int I
        {
            get { return i; }
            set { i = value; }
        }
        public override string ToString()
        {
            return I.ToString();
        }

    }
    public class Class1 : ClassBase
    {
        public override string ToString()
        {
        return "I:" + I;
        }

    }
    public static class Class2
    {
        public static string Calculate1()
        { 
         List<ClassBase> sl = new List<ClassBase>();
            ClassBase clb;
            for (int i = 0; i < 10; i++)
            {
                clb = new Class1();
                clb.I = i;
                sl.Add(clb);
            }
            string S = "";
            foreach (ClassBase k1 in sl)
            {
                // The first pass sees an empty S and adds the header, so the result is "S1:\nI:0"
                // followed by the lines "I:1" to "I:9".
                S=(S !="" ? S + Environment.NewLine : "S1:\n")+ k1.ToString();
            }
            return S;
        }
        public static string Calculate2()
        {
            List<ClassBase> sl = new List<ClassBase>();
            ClassBase clb=new ClassBase();
            for (int i = 0; i < 10; i++)
            {
                clb.I = i;
                // The same reference is added each time, so after the loop every entry reads I = 9
                // and all ten lines print "9".
                sl.Add(clb);
            }
            string S = "";
            foreach (ClassBase k1 in sl)
            {
                S = (S != "" ? S + Environment.NewLine : "S1:\n") + k1.ToString();
            }
            return S;
        }
        public static string Calculate3()
        {
            List<int> sl = new List<int>();
            int i=0;
            for (int i1 = 0; i1 < 10; i1++)
            {
                i=i1;
                sl.Add(i);
            }
            string S = "";
            foreach (int k1 in sl)
            {
                // Each int was copied when added, so the lines run from 0 to 9.
                S = (S != "" ? S + Environment.NewLine : "S1:\n") + k1.ToString() ;
            }
            return S;
        }
    }
}

/*
 * Maps an id to a smaller list value: ids below 1 are returned unchanged, 1 to 199 give 1, and
 * from 200 on the id is divided by 100 with the remainder dropped, so 250 gives 2 and 1999 gives
 * 19. The object overload returns the same long value boxed.
 */
namespace RATES.BL.Helper
{
    public static class DBUtils
    {
        public static long UF_Pub_IdETCCreatorForList(long id)
        {
            if (id < 1) return id;
            long ret = 1;
            if (id < 200) return ret;
            ret = id / 100L;
            return ret;
        }
        public static int UF_Pub_IdETCCreatorForList(int id)
        {
            if (id < 1) return id;
            int ret = 1;
            if (id < 200) return ret;
            ret = id / 100;
            return ret;
        }

        public static object UF_Pub_IdETCCreatorForListForETC(long id)
        {
            if (id < 1) return id;
            long ret = 1;
            if (id < 200) return ret;
            ret = id / 100L;
            return ret;
        }
    
    }
}

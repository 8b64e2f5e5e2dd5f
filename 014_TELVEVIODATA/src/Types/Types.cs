/*
 * Declares change and changing event delegates, plus parameterless and single-object method
 * delegates grouped in a static class.
 */
namespace TELVEVIO.DATA.Types
{
    public delegate void ChangedEventHandeler(object sender, object value);

    public delegate void ChangeingEventHandeler(object sender, ChangingEventArg e);

    public static class Deligates
    {
        public delegate void PublicMethodDeligate();

        public delegate void PublicMethodDeligateWithObj(object obj);
    }
}

using System;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// Argument of ChangeingEventHandeler.
    /// </summary>
    public class ChangingEventArg : EventArgs
    {
    }
}

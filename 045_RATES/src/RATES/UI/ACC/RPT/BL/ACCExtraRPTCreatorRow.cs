using System;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.RPT.BL
{
    /// <summary>
    /// One set of an extra report (ACCExtraRPTCreator.Rows): it belongs to the creator that made it and reads its
    /// main and child levels from it.
    /// </summary>
    [Serializable]
    public class ACCExtraRPTCreatorRow : BASE
    {
        private ACCExtraRPTCreator _creator;

        public ACCExtraRPTCreatorRow(ACCExtraRPTCreator creator)
        {
            this._creator = creator;
        }

        public ACCExtraRPTCreator Creator
        {
            get { return this._creator; }
        }
    }
}

/*
 * Wraps a buff template id and loads its CabalaInfo row from CabalaCfgCollection at construction.
 * The buff's effect is that row's CareFactor cast to EBuffEffect.
 */
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;

namespace Acme.Client.FightModel
{
    class BuffModel
    {
        public BuffModel(int tplId)
        {
            TplId = tplId;
            this.Cfg = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(TplId);
        }

        public int TplId
        {
            get;
            set;
        }

        public CabalaInfo Cfg
        {
            get;
            set;
        }

        public EBuffEffect GetBuffEffect()
        {
            return (EBuffEffect)this.Cfg.CareFactor;
        }
    }
}

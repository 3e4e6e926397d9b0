/*
 * Base for fight commands. Execute logs the proto data if there is any and always runs
 * ExecuteModel. In skip-battle mode it then releases the fight loop and stops; otherwise it runs
 * ExecuteView and logs the command. The subclasses shown release FightLoop.IsExecuting when their
 * view finishes, so the loop stays busy until then.
 */
using Acme.Client.Svc;
using UnityEngine;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Client.FightModel;

namespace ClientCmd
{
    /**    
* @Command 封装了一个命令类 
*/

    public abstract class Command<T> : ICommand where T : class, ProtoBuf.IExtensible
    {
        private T data;

        /**
         * 构造带参数的命令
         * @param data
         */
        public Command(T protoData)
        {
            data = protoData;
        }

        /**
         * 命令里传进来的数据
         * @return
         */
        public T CommandData
        {
            get { return data; }
        }

       public virtual void Execute()
        {
            if (data != null)
            {
                Singleton<HelpSvc>.Instance.LogExcuteOp(data);
            }

            ExecuteModel();

            // Model changes still apply when battles are skipped and only presentation is dropped.
            // The loop must be released here because no view callback will do it.
            if(Singleton<FightSvc>.Instance.IsSkipBattle)
            {
                FightLoop.Instance.IsExecuting = false;
                return;
            }

            ExecuteView();

            Singleton<HelpSvc>.Instance.LogCmd(this.ToString());
            UnityEngine.Debug.Log(this.ToString());
        }

        public virtual void ExecuteModel()
        {
        }

        public virtual void ExecuteView()
        {
        }

        public virtual void ExecuteRecord()
        {
        }

        protected void DispatchRecord(string content, int turnCnt = 0)
        {
            // turnCnt is 0 when the caller gives no turn.
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.FightRecord, new FightRecordEventData() { Content = content, TurnCnt = turnCnt });
        }

        /**
          * @ToString 转换为字符串
          */
        public override string ToString()
        {
            return base.ToString();
        }
    }
}

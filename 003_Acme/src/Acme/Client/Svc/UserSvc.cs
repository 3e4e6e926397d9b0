using System;
using UnityEngine;
using Acme.Server.Common;
using Acme.Client.Net;
using Acme.Protoes;
namespace Acme.Client.Svc
{
    class UserSvc : Singleton<UserSvc>
    {
        #region  Init
        private Action<SC_User_ValidateToken> mValidateTokenCb;
        #endregion

        public UserSvc()
        {

        }

        public override void Init()
        {

            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_User_ValidateToken>(CMD_User.SC_USR_ValidateToken, RespValidateToken));
        }


        public void Clear()
        {
         
        }

        #region 网络请求相关
        /// <summary>
        /// 用服务器为登陆验证分配好的token，登陆服务器主循环主动验证
        /// </summary>
        public void ReqValidateToken(Action<SC_User_ValidateToken> cb)
        {

            // Only one callback is held; a second request before the reply replaces the first,
            // which is then never called.
            mValidateTokenCb = cb;

            var prot = new CS_User_ValidateToken()
            {
                Token = AccountSvc.Instance.Token,
                UId = AccountSvc.Instance.Uid
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_User.CS_USR_ValidateToken, prot);

        }

        private void RespValidateToken(SocketSvc session, string cmdId, SC_User_ValidateToken protoData)
        {
            if(mValidateTokenCb!=null)
            {
                // The field is cleared before invoking so the callback can issue a new request
                // without its new callback being wiped.
                var cb = mValidateTokenCb;
                mValidateTokenCb = null;
                cb(protoData);
            }
        }
        #endregion
    }
}

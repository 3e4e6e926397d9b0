/*
 * Popup that collects a password and message for a new desk. SetData keeps a callback, resets the
 * shared CreateOrJoinDeskOption to defaults and shows its Pwd and Memo. The create button writes
 * both inputs back into that same option object before invoking the callback. Closing destroys the
 * popup without copying the inputs back.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;


    internal class CreateXieZuoTiaoZhanDeskPage : MonoBehaviour
    {
        [SerializeField]
        InputField PassWordInputField;
        [SerializeField]
        public InputField MessageInputField;

        private CreateOrJoinDeskOption mOption;

        private Action mCb;
        public void SetData(Action cb)
        {
            mCb = cb;
            Init();
        }

        public void Init()
        {
            mOption = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
            mOption.SetDefault();

            PassWordInputField.text = mOption.Pwd;
            MessageInputField.text = mOption.Memo;
        }

        public void OnCreateBtnClicked()
        {
            AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

            mOption.Pwd = PassWordInputField.text;
            mOption.Memo = MessageInputField.text;

            // Without a callback, the inputs are saved but the popup stays open.
            if (null != mCb)
            {
                mCb();
                Destroy(gameObject);
            }
        }

        public void OnCloseBtnClicked()
        {
            AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
            Destroy(gameObject);
        }
    }

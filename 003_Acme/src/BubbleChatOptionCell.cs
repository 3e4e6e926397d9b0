/*
 * Shows one preset bubble-chat phrase and passes its id to the owner's callback when clicked;
 * SetData must run first so that the label text and the id are set.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Client.Rich.Def;
using System;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Client.FightModel;

public class BubbleChatOptionCell : MonoBehaviour
{
    public Text SayLb;
    int Id;
    Action<int> Cb;

    public void SetData(int id, Action<int> cb)
    {
        Cb = cb;
        Id = id;
        var words = Singleton<ClientBubbleChatCfgCollection>.Instance.GetWords(id);
        SayLb.text = words;
    }

    public void OnBubbleBtn()
    {
        if (Cb != null)
        {
            Cb(Id);
        }
    }
}

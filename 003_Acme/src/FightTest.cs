/*
 * Sets up a fight scene that loads config data from a development folder, builds two fight player
 * models facing each other, and lets UI buttons push a hurt event or buff changes onto the
 * defending player. Start must run first, since the button handlers act on _DefPlayer after its
 * Init. For all three buttons, the input field text is read as a hexadecimal card or buff id.
 */
using UnityEngine;
using Acme.Client.Entities;
using System;
using Acme.Client.FightModel;
using Acme.Protoes;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using UnityEngine.UI;
using System.IO;

public class FightTest : MonoBehaviour 
{

    [SerializeField] internal FightPlayerView _AtkPlayer;
    [SerializeField] internal FightPlayerView _DefPlayer;
    public Camera _BattleCamera;

    public InputField _BuffIdOrCardTid;

    void Start()
    {
        Singleton<CfgRepo>.Instance.LoadRepo(new CfgRepo.CfgRepoCfg() 
        {
            CfgReader = cfgName =>  
            {
                var cfgPath = Singleton<HelpSvc>.Instance.DevRoot + "\\Acme\\Acme.Configs\\Acme.Configs.Rich\\Json\\";
                return File.ReadAllBytes(cfgPath + cfgName + ".bytes");
            }
        });
        // Both models use the same CharacterEntity argument and differ only in nickname,
        // ActiveOrder and, below, their Y rotation of 90 versus -90 degrees.
        var atkModel = new FightPlayerModel
        {
            IsBorn = true,
            IsBroken = false,
            Seater = new SeaterModel(string.Empty)
            {
                CharacterEntity = new CharacterEntity(23),
                PlayerEntity = new PlayerEntity() { NickName = "Atk" }
            },
            ActiveOrder = 1
        };
        _AtkPlayer.Init(atkModel, Vector3.zero, _BattleCamera.transform, Fight_RoomType.PKRoom);
        _AtkPlayer.SetPlayerRotation(Quaternion.Euler(0f, 90f, 0f));
        _AtkPlayer.transform.localPosition = Vector3.zero;

        // Puts the player and all its children on layer 10, the same layer later given to the
        // defender.
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(_AtkPlayer.gameObject, 10);

        var defModel = new FightPlayerModel
        {
            IsBorn = true,
            IsBroken = false,
            Seater = new SeaterModel(string.Empty)
            {
                CharacterEntity = new CharacterEntity(23),
                PlayerEntity = new PlayerEntity() { NickName = "Def" }
            },
            ActiveOrder = 2
        };
        _DefPlayer.Init(defModel, Vector3.zero, _BattleCamera.transform, Fight_RoomType.PKRoom);
        _DefPlayer.SetPlayerRotation(Quaternion.Euler(0f, -90f, 0f));
        _DefPlayer.transform.localPosition = Vector3.zero;

        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(_DefPlayer.gameObject, 10);
    }

    public void ShakeCamera()
    {
        iTween.ShakePosition(_BattleCamera.gameObject, new Vector3(.5f,.5f,.5f), 0.3f);
    }

    public void OnRunBtnClicked()
    {
        var cardTid = _BuffIdOrCardTid.text;
        // Text is parsed as hexadecimal, so "1A" gives 26; empty or non-hex text makes
        // Convert.ToInt32 throw FormatException.
        var tidToInt = Convert.ToInt32(cardTid, 16);
        BeFightHurt(tidToInt);
    }

    public void GainBtnClicked()
    {
        var buffId = _BuffIdOrCardTid.text;
        var iBuff = Convert.ToInt32(buffId, 16);
        GainBuff(iBuff);
    }

    public void LoseBtnClicked()
    {
        var buffId = _BuffIdOrCardTid.text;
        var iBuff = Convert.ToInt32(buffId, 16);
        LoseBuff(iBuff);
    }

    /// <summary>
    /// 被攻击 
    /// </summary>
    /// <param name="tid"></param>
    private void BeFightHurt(int tid)
    {
        // Builds a fixed hurt of 100 without a crit, carrying only the entered card id, and
        // applies it to the defender.
        var beFightHurt = new FC_Fight_HpChanged()
        {
            HurtAtt = 100,
            IsCrit = false,
            HurtCardTid = tid
        };
        _DefPlayer.Test_BeFightHurt(beFightHurt);


    }

    private void GainBuff(int buffId)
    {
        // Gain and lose both wrap the id in UpDataBuffEventData and act only on the defender.
        var buffData = new UpDataBuffEventData() { BuffId = buffId };
        _DefPlayer.GainBuff(buffData);
    }

    private void LoseBuff(int buffId)
    {
        var buffData = new UpDataBuffEventData() { BuffId = buffId };
        _DefPlayer.LoseBuff(buffData);
    }
}

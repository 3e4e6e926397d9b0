/*
 * Holds a player's combat effects as child objects; Init stores the buff manager and clears old
 * children. BeFightHurtByCard looks up the hurting card's effect, returns its timing settings to
 * the caller and spawns the effect, after an optional half-second side view. PlayHurtSpark picks
 * the hit effect and sound from the buff state and the crit flag. GainBuff and LoseBuff add and
 * remove buff effects matched by child name.
 */
using System.Collections;
using System.Collections.Generic;
using Acme.Client.FightModel;
using UnityEngine;
using Acme.Client.Svc;

class PlayerFightEffRoot : MonoBehaviour
{
    private BuffManager mBuffMgr;

    public void Init(BuffManager mgr)
    {
        mBuffMgr = mgr;
        Reset();
    }

    internal void Reset()
    {
        transform.DestroyChildren();
    }

    public void BattleNewRound()
    {
    }

    internal DefEffArgs BeFightHurtByCard(Acme.Protoes.FC_Fight_HpChanged data)
    {
        DefEffArgs args = new DefEffArgs();

        var cardTID = data.HurtCardTid;
        GameObject effPrefab = EffectManager.Instance.GetEff("Def_" + cardTID);

        if (effPrefab == null)
        {
            // With no effect the defaults apply: no delay, no shake, no camera animation, and the
            // hurt sound still plays.
            return args;
        }
        var effScript = effPrefab.GetComponent<DefEffectScript>();
        if (effScript == null)
        {
            Debug.LogError("特效缺少DefEffectScript脚本：" + cardTID);
            return args;
        }

        float waitTime = 0;

        if (effScript.CameraAnim)
        {
            // A camera animation adds half a second, so a prefab DelayHurtTime of 0.3 becomes 0.8
            // and the damage display waits for the side view and the effect.
            waitTime += 0.5f;
        }

        args.DelayHurtTime = effScript.DelayHurtTime + waitTime;
        args.NeedShakeCamrea = effScript.NeedShakeCamera;
        args.CameraAnim = effScript.CameraAnim;
        args.PlayBeHurtSound = effScript.PlayBeHurtSound;

        StartCoroutine(PlayEffect(waitTime, effScript, data.SeatId));

        return args;
    }

    IEnumerator PlayEffect(float waitTime, DefEffectScript effPrefab, int seatId)
    {
        if (waitTime > 0)
        {
            if (Fight3DWorldMgr.Instance != null)
            {
                // The side view lasts the same wait that runs before the effect spawns.
                Fight3DWorldMgr.Instance.GetBattleMap().PlaySideView(seatId, waitTime);
            }
            yield return new WaitForSeconds(waitTime);
        }

        var effect = GameObject.Instantiate(effPrefab.gameObject);
        effect.name = effPrefab.name;
        // The effect is parented at the local origin and named like the prefab.
        effect.transform.SetParent(transform, false);
        effect.transform.localPosition = Vector3.zero;
    }

    internal void PlayHurtSpark(bool playSound, bool isCrit)
    {
        int id = 33554438;
        // With the buff of this fixed id, the hudun effect and behurtshield sound replace the
        // normal hit, and the crit flag is ignored.
        bool haveShieldBuff = mBuffMgr.IsHaveBuff(id);
        if (haveShieldBuff)
        {
            EffectManager.Instance.Play(this.transform, Vector3.zero, "hudun");
            if (playSound)
            {
                AudioManager.Instance.PlaySound("behurtshield", transform);
            }
        }
        else
        {
            //显示受击特效
            if (isCrit)
            {
                EffectManager.Instance.Play(this.transform, Vector3.zero, "baoji");
            }
            else
            {
                EffectManager.Instance.Play(this.transform, Vector3.zero, "shouji");
            }

            if (playSound)
            {
                AudioManager.Instance.PlaySound("BeHurt", transform);
            }
        }
    }

    internal void GainBuff(int buffId)
    {
        Transform trans = transform.Find("Buff_" + buffId);
        // Playing is skipped when a child named Buff_ plus the id already exists; LoseBuff looks
        // up the same name to remove it.
        if (trans == null)
        {
            EffectManager.Instance.Play(this.transform, Vector3.zero, "Buff_" + buffId);
        }
    }

    internal void LoseBuff(int buffId)
    {
        Transform trans = transform.Find("Buff_" + buffId);
        if (trans != null)
        {
            GameObject.Destroy(trans.gameObject);
        }
    }
}

public class DefEffArgs
{
    public float DelayHurtTime; //相应特效后延迟播放扣血特效、数字的时间
    public bool NeedShakeCamrea; //需不需要摇摆镜头
    public bool CameraAnim;
    public bool PlayBeHurtSound = true;
}

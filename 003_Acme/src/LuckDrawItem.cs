/*
 * Animates a dropped icon along a thrown arc. Start sets a random launch direction scaled by Power
 * and plays a drop sound. SetData picks a random icon from the config row for the given quality
 * and lights up only SuperSuperRare drops. FixedUpdate adds gravity that grows with elapsed time,
 * moves the object, tilts it toward its current velocity and destroys it once its local height
 * falls below -350.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

public class LuckDrawItem : MonoBehaviour
{
    [SerializeField]
    Image _IcomImage;

    [SerializeField]
    GameObject _Light;
    bool IsOne;
    //X,Y方向上的初速度
    Vector3 MoveSpeed;
    /// <summary>
    /// Counts fixed-step time since the first FixedUpdate. For example, after 0.5 s gravity speed
    /// is -10 × 0.5 = -5, which cancels the straight-up launch of 5: the top of the arc.
    /// </summary>
    float dTime = 0;
    //飞出物的朝向
    Vector3 currentAngle;
    //力度,抛出的力度,数值越大，飞得越高
    float Power = 5f;
    //抛出的角度,方向以向右为正方向
    float Angle = 45f;
    //重力的大小
    float Gravity = -10f;
    //y方向上的重力初速度
    Vector3 GritySpeed = Vector3.zero;

    // Use this for initialization
    void Start()
    {
        // This integer overload excludes the upper bound, giving 60 to 119 degrees, so every
        // launch has an upward part.
        int angle = UnityEngine.Random.RandomRange(60, 120);
        // For example, angle = 90 gives (0, 5, 0), straight up at Power 5.
        MoveSpeed = Quaternion.Euler(new Vector3(0, 0, angle)) * Vector3.right * Power;
        currentAngle = Vector3.zero;
        AudioManager.Instance.PlaySound("item_drop", transform);
    }

    readonly string Icon_Path = "Textures/UI/LuckDraw/Icon/{0}";
    public void SetData(Acme.Configs.Rich.EItemQuality eQuality)
    {
        // The config row is looked up by the quality's integer value.
        var cfg = Singleton<ClientLuckyDrawIconCollection>.Instance.GetCfgRow((int)eQuality);

        System.Random rd = new System.Random();

        // The upper bound is exclusive, so a non-empty IconList always yields a valid index.
        int index = rd.Next(0, cfg.IconList.Count);

        _IcomImage.sprite = Resources.Load<Sprite>(string.Format(Icon_Path, cfg.IconList[index]));
        _Light.SetActive(eQuality == EItemQuality.SuperSuperRare);
    }
    

    /// <summary>
    /// 固定刷新
    /// </summary>
    void FixedUpdate()
    {
        //当前时间，根据时间走的距离公式我们可以得出当前y方向上的重力初速度
        GritySpeed.y = Gravity * (dTime += Time.fixedDeltaTime);

        //刷新坐标
        transform.position += (MoveSpeed + GritySpeed) * Time.fixedDeltaTime;

        //先求出tana，之后再转化为度，再给方向赋值
        currentAngle.z = Mathf.Atan((MoveSpeed.y + GritySpeed.y) / MoveSpeed.x) * Mathf.Rad2Deg;
        // Only z is set, so the icon rotates in the screen plane.
        transform.eulerAngles = currentAngle;

        if (transform != null)
        {
            // The local-space threshold removes the icon after it falls well below its parent.
            if (transform.localPosition.y < -350)
            {
                Destroy(gameObject);
            }
        }
    }
}

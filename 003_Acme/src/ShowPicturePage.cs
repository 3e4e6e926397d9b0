/*
 * Shows a picture chosen by the PicType in the page data, optionally with a sound, and closes
 * itself after 1.5 seconds. Enter maps the type to an image name under PICTURE_PATH and an audio
 * name. For the bar and fight results it also pauses the music. InvokeCallback waits, runs the
 * data's callback, resumes the music and exits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;

internal class ShowPicturePage : PageBase
{
    [SerializeField]
    Image _Picture;

    public readonly string PICTURE_PATH = "Textures/Fight/Main/{0}";

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        string audioFile = string.Empty;
        string imageName = string.Empty;

        // Broken and GameOver leave the music playing, and GameOver has no sound. An unlisted type
        // leaves both names empty, so no sound plays.
        switch ((Data as UIData.ShowPictureData).PicType)
        {
            case EDropPicture.Broken:
                imageName = "Main_Broken";
                audioFile = "BigUnLucky";
                break;
            case EDropPicture.GameOver:
                imageName = "Main_EndGame";
                break;
            case EDropPicture.BarLose:
                imageName = "Bar_Lose";
                audioFile = "Lose";
                AudioManager.Instance.PauseMusic();
                break;
            case EDropPicture.BarWin:
                imageName = "Bar_Win";
                audioFile = "Win";
                AudioManager.Instance.PauseMusic();
                break;
            case EDropPicture.FightLose:
                imageName = "Battle_Lose";
                audioFile = "Lose";
                AudioManager.Instance.PauseMusic();
                break;
            case EDropPicture.FightWin:
                imageName = "Battle_Win";
                audioFile = "Win";
                AudioManager.Instance.PauseMusic();
                break;
            default:
                break;
        }

        // For example, FightWin loads "Textures/Fight/Main/Battle_Win". SetNativeSize then sizes
        // the Image to the sprite's pixel size.
        Sprite sprite = Resources.Load<Sprite>(string.Format(PICTURE_PATH, imageName));
        _Picture.GetComponent<Image>().sprite = sprite;
        _Picture.GetComponent<Image>().SetNativeSize();

        if (audioFile != string.Empty)
        {
            AudioManager.Instance.PlaySound(audioFile, transform);
        }

        StartCoroutine(InvokeCallback());
    }

    IEnumerator InvokeCallback()
    {
        yield return new WaitForSeconds(1.5f);

        // The music resumes only when a callback is present, so the pause set in Enter lasts while
        // Cb is null.
        var Cb = (Data as UIData.ShowPictureData).Cb;
        if (Cb != null)
        {
            Cb();
            Cb = null;

            AudioManager.Instance.UnPauseMusic();
        }

        Exit();
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }
}

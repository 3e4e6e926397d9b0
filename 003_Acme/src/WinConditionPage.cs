/*
 * Shows the win conditions of the current carbon. Start runs Refresh once, which looks up the
 * carbon config row. Practice and MoWang sessions show a single description. Other sessions also
 * show each star condition and light the stars that the fight's star bitmask marks. Any click on
 * the page plays the confirm sound and destroys it.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class WinConditionPage : MonoBehaviour, IPointerClickHandler
{
    [SerializeField] private Text _StarNumText;
    [SerializeField] private Text _WinConditionText;
    [SerializeField] private Text _WinConditionText2;
    [SerializeField] private Text[] _CarbonConditionDesList;
    [SerializeField] private GameObject _Stroy;
    [SerializeField] private GameObject _Practice_MoWang;
    [SerializeField] private Image[] _LightStars;

    public void OnPointerClick(PointerEventData eventData)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // Destroys the whole page object, so nothing reopens it from here.
        Destroy(gameObject);
    }

    private void Start()
    {
        // Refresh runs only at start, so later changes to the star count are not shown.
        Refresh();
    }

    void Refresh()
    {
        int carbonId = FightSvc.Instance.GetCurCarbonId();
        CarbonInfo info = CarbonCfgCollection.Instance.GetCfgRow(carbonId);
        if (info == null)
        {
            // With no config row for the id, all fields keep their serialized values.
            return;
        }

        // These two sessions use the simpler panel with no stars.
        if(info.CarbonSession == CarbonSvc.PRACTICE_SESSION_ID || info.CarbonSession == CarbonSvc.MOWANG_SESSION_ID)
        {
            _Stroy.SetActive(false);
            _Practice_MoWang.SetActive(true);
            _WinConditionText2.text = info.WinCondiDesc;
        }
        else
        {
            _Stroy.SetActive(true);
            _Practice_MoWang.SetActive(false);
            _WinConditionText.text = info.WinCondiDesc;
            
            // The star count is a bitmask with bit i for condition i.
            int lightNum = FightSvc.Instance.GetFightConditionStarNum();
            int index = 0;
            int litCount = 0;
            foreach (QuestFuncDescription des in info.StaCondis)
            {
                // For example, a value of 5 (binary 101) lights conditions 0 and 2, so litCount
                // ends at 2.
                bool lit = ((lightNum >> index) & 1) == 1;
                // _LightStars and _CarbonConditionDesList each need at least as many entries as
                // StaCondis, or indexing throws.
                _LightStars[index].gameObject.SetActive(lit);
                if (lit)
                {
                    litCount++;
                }

                _CarbonConditionDesList[index].text = des.Desc;
                index++;
            }
            // Shows the number of lit bits that were found, not the raw mask.
            _StarNumText.text = litCount.ToString();
        }
    }
}

/*
 * At startup, either opens the GDPR consent menu for a new player or starts ads for a returning
 * one. The object survives scene loads.
 */
using UnityEngine;

public class adcontroll : MonoBehaviour {

    public GoogleMobileAdsDemoScript admob;
    private string[] str;
    public GameObject GDPRMenu;

    void Start() {
        DontDestroyOnLoad(gameObject);

        ShowMenu();
    }

    public void ShowMenu() {

        Debug.Log("PlayerData"+ SingletonBase<PlayerData>.Instance.GetNewPlayerState());
        // For new players, no ads are requested here. RunAds is left for other code, since it is
        // public.
        if(SingletonBase<PlayerData>.Instance.GetNewPlayerState()) {

            GDPRMenu.SetActive(true);
        } else {

            // Called before RunAds, which passes GlobalConst.runPersonalAds to every ad request.
            SingletonBase<PlayerData>.Instance.getPersonalAdsOn();
            RunAds();
        }
    }

    public void RunAds() {
        admob.RequestBanner(GlobalConst.runPersonalAds);
        admob.RequestInterstitial(GlobalConst.runPersonalAds);
        admob.ShowInterstitial(GlobalConst.runPersonalAds);
    }
}

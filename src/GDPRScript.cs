/*
 * Shows a consent menu until a choice is stored under "dialog_save"; after that it hides the menu,
 * starts ads and additively loads "Uiscene".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GDPRScript : MonoBehaviour
{
    public adcontroll ad;

    public GameObject GDPRMenu;

    private void OnEnable()
    {
        // Only GDPRChoice sets this flag to 1, so the default of 0 means no choice has been
        // recorded yet.
        if (PlayerPrefs.GetInt("dialog_save", 0) == 1)
        {
            GDPRMenu.SetActive(false);
            SingletonBase<PlayerData>.Instance.getPersonalAdsOn();
            ad.RunAds();

            SceneManager.LoadScene("Uiscene", LoadSceneMode.Additive);
        }
        else
        {
            GDPRMenu.SetActive(true);
        }
    }

    void Awake()
    {
    }



    public void GDPRChoice(bool personal)
    {
        SingletonBase<PlayerData>.Instance.SetNewPlayerToFalse();
        SingletonBase<PlayerData>.Instance.SetPersonalisedAds(personal);
        // With the flag stored, later enables skip the menu.
        PlayerPrefs.SetInt("dialog_save", 1);
        ad.RunAds();

        GDPRMenu.SetActive(false);
        SceneManager.LoadScene("Uiscene", LoadSceneMode.Additive);
    }

    public void Openurl()
    {
        Application.OpenURL("https://policy-pages.example");
    }
}

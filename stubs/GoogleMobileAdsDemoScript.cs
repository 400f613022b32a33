// Ad service stand-in: serves no ad, logs each call's flag.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public void RequestBanner(bool personal) => Debug.Log("personal=" + personal);
    public void RequestInterstitial(bool personal) => Debug.Log("personal=" + personal);
    public void ShowInterstitial(bool personal) => Debug.Log("personal=" + personal);
}

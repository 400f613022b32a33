/*
 * Stores the new-player flag and the ads choice in PlayerPrefs, mirroring the choice into
 * GlobalConst.runPersonalAds.
 */
using UnityEngine;

public class PlayerData
{
    public bool GetNewPlayerState() => PlayerPrefs.GetInt("new_player", 1) == 1;
    public void SetNewPlayerToFalse() => PlayerPrefs.SetInt("new_player", 0);
    public void SetPersonalisedAds(bool personal) { PlayerPrefs.SetInt("personal_ads", personal ? 1 : 0); GlobalConst.runPersonalAds = personal; }
    /// <summary>
    /// An unsaved choice reads as 0, meaning non-personalised.
    /// </summary>
    public void getPersonalAdsOn() => GlobalConst.runPersonalAds = PlayerPrefs.GetInt("personal_ads", 0) == 1;
}

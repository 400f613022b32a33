// The engine's part: the scene, its messages, a frame a press, then one with none.
using UnityEngine;

var log = new Log();
var menu = new GameObject();
var ad = new adcontroll { admob = new GoogleMobileAdsDemoScript(), GDPRMenu = menu };
var gdpr = new GDPRScript { ad = ad, GDPRMenu = menu };
log.SendMessage("Awake");
gdpr.SendMessage("OnEnable");
ad.SendMessage("Start");
foreach (var press in (string[])[.. args, null])
{
    if (menu.activeSelf)
    {
        Console.WriteLine("GDPR menu: yes no policy");
        if (press is "yes" or "no") gdpr.GDPRChoice(press == "yes");
        if (press == "policy") gdpr.Openurl();
    }
    GUI.pressed = press;
    log.SendMessage("OnGUI");
}

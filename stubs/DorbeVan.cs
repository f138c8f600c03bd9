// Stand-in for the publisher's DorbeVan ad service: it shows no ads and prints what was asked of it.
using UnityEngine;

public static class DorbeVan
{
    public enum TeldetixAdPostion { Bottom }

    public static void ShowAddBanner(TeldetixAdPostion position) { Engine.Print("ad: banner asked for at the " + position + " (no ads here)"); }

    public static void HideAddBanner() { Engine.Print("ad: banner hidden"); }

    public static void ShowUnityAd() { Engine.Print("ad: video ad asked for (no ads here)"); }
}

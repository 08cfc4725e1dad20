// Stand-in for the ConsoliAds ad SDK: shows no ad, only writes the placement asked for.
using System;

public class ConsoliAds
{
    public static ConsoliAds Instance { get; } = new ConsoliAds();
    public void ShowInterstitial(int placement) => Console.WriteLine("ConsoliAds interstitial " + placement);
}

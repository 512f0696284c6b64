// Stand-in for the ad service's interstitial object ("AdmobMIRETRAInterstitialObject"), which is
// not rebuilt here: it prints that an interstitial was asked for and shows no ad.
using UnityEngine;

public class AdInterstitial : MonoBehaviour
{
	public void initializeInterstitial ()
	{
		Engine.output.WriteLine ("ad: interstitial asked for (stand-in, no ad shown)");
	}
}

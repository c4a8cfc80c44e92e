// Stand-in for the ad plugin, not the plugin: it serves no ad. It keeps and logs what it is asked
// (banner shown or hidden, margins, rules, interstitials) so the game's ad buttons can run.
using System.Linq;
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
	public enum Rules { ALIGN_PARENT_BOTTOM, ALIGN_PARENT_LEFT, CENTER_VERTICAL }

	public bool bannerShown;
	public float marginX, marginY;
	public Rules[] rules;

	public void showBanner()
	{
		bannerShown = true;
		Debug.Log("ads: banner shown (no ad served)");
	}

	public void hideBanner()
	{
		bannerShown = false;
		Debug.Log("ads: banner hidden");
	}

	public void setMargins(float x, float y)
	{
		marginX = x;
		marginY = y;
		Debug.Log("ads: margins " + x + ", " + y);
	}

	public void setRules(Rules[] rules, int count)
	{
		this.rules = rules.Take(count).ToArray();
		Debug.Log("ads: rules " + string.Join(", ", this.rules));
	}
}

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public int interstitialsAsked;

	public void showInterstitial()
	{
		interstitialsAsked++;
		Debug.Log("ads: interstitial asked for (no ad served)");
	}
}

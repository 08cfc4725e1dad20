/*
 * Shows interstitial ads through ConsoliAds at fixed placement indexes, and each method does so
 * only while the PlayerPrefs key "ShowAds" is 0. Start runs every method whose inspector flag is
 * set, in field order, so one component can trigger several placements when its object starts. The
 * methods are public, so they can also be called on their own.
 */
using Firebase.Analytics;
using UnityEngine;

public class CustomCA : MonoBehaviour
{
    public bool _b_SplashAdmob;
    public bool _b_PauseAdmob;
    public bool _b_Loading_1_CB;
    public bool _b_Loading_2_Admob;
    public bool _b_Success_CbUn;
    public bool _b_Failure_CbUn;
    // Start is called before the first frame update
    void Start()
    {
        if(_b_SplashAdmob)
        {
            ShowSplash_Admob();
        }
        if(_b_PauseAdmob)
        {
            ShowPause_Admobb();
        }
        if(_b_Loading_1_CB)
        {
            ShowLoadin_1_CB();
        }
        if(_b_Loading_2_Admob)
        {
            ShowLoadin_2_admob();
        }
        if(_b_Success_CbUn)
        {
            ShowSucess_UN_CB();
        }
        if(_b_Failure_CbUn)
        {
            ShowFailure_UN_CB();
        }

    }

    public void ShowSplash_Admob()
    {
        // A missing key reads as 0, so ads show until something stores a nonzero value under
        // "ShowAds".
        if (PlayerPrefs.GetInt("ShowAds", 0) == 0)
        {
            ConsoliAds.Instance.ShowInterstitial(0);
        }

            Debug.Log("ShowSplash_Admob");

    }
    public void ShowPause_Admobb()
    {
        if (PlayerPrefs.GetInt("ShowAds", 0) == 0)
        {
            ConsoliAds.Instance.ShowInterstitial(3);
        }

        Debug.Log("ShowPause_Admobb");

        // The event name is LevelDesignEvents, and the parameter name is built from the active
        // scene's build index (for example Level4 for index 4), with the value ": PauseClicked".
        FirebaseAnalytics.LogEvent("LevelDesignEvents", "Level" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex.ToString(), ": PauseClicked");
    }
    public void ShowLoadin_1_CB()
    {
        if (PlayerPrefs.GetInt("ShowAds", 0) == 0)
        {
            ConsoliAds.Instance.ShowInterstitial(2);
        }

        Debug.Log("ShowLoadin_1_CB");
    }
    public void ShowLoadin_2_admob()
    {
        if (PlayerPrefs.GetInt("ShowAds", 0) == 0)
        {
            ConsoliAds.Instance.ShowInterstitial(3);
        }

        Debug.Log("ShowLoadin_2_admob");
    }
    public void ShowSucess_UN_CB()
    {
        if (PlayerPrefs.GetInt("ShowAds", 0) == 0)
        {
            ConsoliAds.Instance.ShowInterstitial(6);
        }

        Debug.Log("ShowSucess_UN_CB");
    }
    public void ShowFailure_UN_CB()
    {
        if (PlayerPrefs.GetInt("ShowAds", 0) == 0)
        {
            ConsoliAds.Instance.ShowInterstitial(5);
        }

        Debug.Log("ShowFailure_UN_CB");
    }
}

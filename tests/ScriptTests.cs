/*
 * Drives CustomCA and SplashScr through Example.Start and checks what they write to the console
 * for given field values, scene index and ShowAds setting. Each test loads a scene first, because
 * the expected event text carries the build index, as in Level1 and Level4.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class, so that the tests, which share the console and the engine's state, run one at a time.
public class ScriptTests
{
    static string StartCustomCA(params string[] fields)
    {
        // A "\n" newline keeps the expected strings the same on platforms whose default is "\r\n".
        var output = new StringWriter { NewLine = "\n" };
        Console.SetOut(output);
        Example.Start<CustomCA>(fields);
        return output.ToString();
    }

    [Fact]
    public void EnabledPlacementsShowInOrder()
    {
        SceneManager.LoadScene(1);
        // With no field set, nothing is expected to be written.
        Assert.Equal("", StartCustomCA());
        Assert.Equal("ConsoliAds interstitial 0\nShowSplash_Admob\nConsoliAds interstitial 3\nShowPause_Admobb\n"
            + "Firebase event LevelDesignEvents Level1=: PauseClicked\nConsoliAds interstitial 2\nShowLoadin_1_CB\n"
            + "ConsoliAds interstitial 3\nShowLoadin_2_admob\nConsoliAds interstitial 6\nShowSucess_UN_CB\n"
            + "ConsoliAds interstitial 5\nShowFailure_UN_CB\n",
            StartCustomCA("_b_SplashAdmob=true", "_b_PauseAdmob=true", "_b_Loading_1_CB=true",
                "_b_Loading_2_Admob=true", "_b_Success_CbUn=true", "_b_Failure_CbUn=true"));
    }

    [Fact]
    public void NonzeroShowAdsKeepsLogAndPauseEventWithoutInterstitial()
    {
        SceneManager.LoadScene(4);
        PlayerPrefs.SetInt("ShowAds", 1);
        var output = StartCustomCA("_b_PauseAdmob=true");
        // PlayerPrefs is static and shared, so later tests see 0 rather than 1.
        PlayerPrefs.SetInt("ShowAds", 0);
        Assert.Equal("ShowPause_Admobb\nFirebase event LevelDesignEvents Level4=: PauseClicked\n", output);
    }

    [Fact]
    public void SplashOpensMainMenuOnceItsWaitHasPassed()
    {
        SceneManager.LoadScene(0);
        Example.Start<SplashScr>("_f_WaitTime=1");
        Assert.NotEqual("Main Menu", SceneManager.GetActiveScene().name);
        // Start returns before the wait ends; four seconds against a one-second wait leaves
        // margin.
        Thread.Sleep(4000);
        Assert.Equal("Main Menu", SceneManager.GetActiveScene().name);
    }
}

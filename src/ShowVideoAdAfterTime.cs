/*
 * Shows interstitial ads in a repeating cycle of AppLovin, Chartboost and StartApp, one every
 * setamount seconds. Start begins the first timer, and each Show method starts the timer for the
 * next network, so the chain continues while this object stays active. With setamount at 60, ads
 * appear at 60, 120 and 180 seconds, then AppLovin again at 240.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ShowVideoAdAfterTime : MonoBehaviour
{
    public float ShowAd;
    public float setamount;
    public int isShowAds;
    void Start()
    {
        StartCoroutine(AdtimerApplovin());
    }

    IEnumerator AdtimerApplovin()
    {
        yield return new WaitForSeconds(setamount);
        ShowApplovinAd();
        StopCoroutine(AdtimerApplovin());
    }

    IEnumerator AdtimerChartboost()
    {
        yield return new WaitForSeconds(setamount);
        ShowChartboostAd();
        StopCoroutine(AdtimerChartboost());
    }
    IEnumerator AdtimerStartApp()
    {
        yield return new WaitForSeconds(setamount);
        ShowStartAppAd();
        StopCoroutine(AdtimerStartApp());
    }

    public void ShowApplovinAd()
    {
        AppLovin.ShowInterstitial();
        StartCoroutine(AdtimerChartboost());
    }
    public void ShowChartboostAd()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        StartCoroutine(AdtimerStartApp());
    }

    public void ShowStartAppAd()
    {
        StartApp.AdSdk.Instance.ShowDefaultAd(StartApp.InterstitialAd.AdType.MINI_TEXT);
        StartCoroutine(AdtimerApplovin());
    }
}

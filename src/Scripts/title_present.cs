/*
 * Shows a title-screen present button backed by a rewarded ad. present_check shows present_ok
 * while a saved present_time is under 60 minutes old; otherwise it shows present, or present_gray
 * when no ad is ready. present_btn opens a prompt whose buttons run present_miru, which shows the
 * ad, or present_minai, which closes the prompt. A finished ad saves the flag and time, closes the
 * prompt and reruns present_check.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;

public class title_present : MonoBehaviour
{
    public void present_check()
    {
        // The && checks present_in first, so present_time is parsed only when the flag is set. At
        // 59.5 minutes after the ad present_ok stays; at 60 minutes the check falls through and
        // clears the flag.
        if (PlayerPrefs.GetInt("present_in") == 1 && (DateTime.Now - DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("present_time")))).TotalMinutes < 60)
        {
            transform.Find("present_ok").gameObject.SetActive(true);
            transform.Find("present").gameObject.SetActive(false);
            transform.Find("present_gray").gameObject.SetActive(false);
        }
        else
        {
            // An expired or absent flag is saved as 0 here.
            PlayerPrefs.SetInt("present_in", 0);
            PlayerPrefs.Save();
            transform.Find("present_ok").gameObject.SetActive(false);

            if (Advertisement.IsReady("rewardedVideo"))
            {
                transform.Find("present").gameObject.SetActive(true);
                transform.Find("present_gray").gameObject.SetActive(false);
            }
            else
            {
                transform.Find("present").gameObject.SetActive(false);
                transform.Find("present_gray").gameObject.SetActive(true);
            }
        }
    }

    public void present_btn()
    {
        SoundManager.Instance.PlaySE(0);
        transform.Find("present_text").gameObject.SetActive(true);
        transform.Find("present_miru").gameObject.SetActive(true);
        transform.Find("present_minai").gameObject.SetActive(true);
    }

    public void present_miru()
    {
        SoundManager.Instance.PlaySE(0);
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show("rewardedVideo", options);
    }

    public void present_minai()
    {
        SoundManager.Instance.PlaySE(0);
        present_close();
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                PlayerPrefs.SetInt("present_in", 1);
                // ToBinary keeps the DateTime kind, so the local time read back with FromBinary
                // compares directly with DateTime.Now.
                PlayerPrefs.SetString("present_time", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.Save();
                present_close();
                // Rechecking at once swaps the button to present_ok.
                present_check();
                break;
            case ShowResult.Skipped:
                present_close();
                break;
            case ShowResult.Failed:
                present_close();
                break;
        }
    }

    void present_close()
    {
        transform.Find("present_text").gameObject.SetActive(false);
        transform.Find("present_miru").gameObject.SetActive(false);
        transform.Find("present_minai").gameObject.SetActive(false);
    }
}

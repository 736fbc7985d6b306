/*
 * Shows the "video" ad placement only when the ads library reports it ready; otherwise nothing
 * happens.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class admob : MonoBehaviour
{
    public void admob_inter_show()
    {
        if (Advertisement.IsReady("video"))
        {
            Advertisement.Show("video");
        }
    }
}

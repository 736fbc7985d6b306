/*
 * Breakable wall: each hit shows its crack child, and from the second hit on it calls hakai_kabe
 * on syuryuudan_point's syuryuudan_seisei.
 */
using UnityEngine;

public class hakai_kabe : MonoBehaviour {

    int kabe_hp;

    // Use this for initialization
    void Start () {

        kabe_hp = 2;
    }
	
	public void kabe1_destroy()
    {
        kabe_hp--;
        transform.Find("kabe_hibi").gameObject.SetActive(true);

        if (kabe_hp <= 0)
        {

            GameObject.Find("syuryuudan_point").GetComponent<syuryuudan_seisei>().hakai_kabe();
        }

    }
}

/*
 * Fires grenades and tracks how many are left. bomAttack only acts while the count is above zero
 * and the game is not over; it then takes one from the count, updates the text and spawns the
 * syuryuudan prefab at this object's position and rotation. hakai_kabe removes every object tagged
 * hakai_kabe and records that in a static flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class syuryuudan_seisei : MonoBehaviour {

	// Use this for initialization
	void Start () {
        syuryuudan_syoji = 9999999;　//初期数
        syuryuudan_text = GameObject.Find("syuryuudan_text").GetComponent<Text>();
        kabe_hakai = false;
    }
	
    public void bomAttack()
    {
        //弾が０以下だったら実行しない
        if (syuryuudan_syoji > 0 && player_controll.game_over_bool == false)
        {
            //弾が１位上だったら実行
            syuryuudan_syoji -= 1;　　//撃つ度に-1追加
            syuryuudan_text.text = syuryuudan_syoji.ToString();　//表示
            //objという空のオブジェクトを作りその中にbomをいれる
            obj = Instantiate(syuryuudan);
            //objの位置情報を発射するオブジェクトの位置情報と合わせる
            obj.transform.position = gameObject.transform.position;
            //objの回転情報を発射するオブジェクトの回転情報と合わせる
            obj.transform.rotation = gameObject.transform.rotation;
        }
    }
    public void hakai_kabe()
    {
        GameObject[] objs = GameObject.FindGameObjectsWithTag("hakai_kabe");
        for (int i = 0; i < objs.Length; i++)
        {
            Destroy(objs[i]);
        }
        // Static, so other scripts can see that the walls were destroyed; Start resets it to
        // false.
        kabe_hakai = true;
    }
    
    /// <summary>
    /// These fields are static, so the count and the text are shared by every instance. Start
    /// overwrites the initial 0 each time a component starts.
    /// </summary>
    static public int syuryuudan_syoji = 0;
    static public Text syuryuudan_text;
    public GameObject syuryuudan;
    GameObject obj;
    static public bool kabe_hakai;
}

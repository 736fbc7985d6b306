/*
 * Runs the life of one thrown grenade. On Start it launches a physics copy of syuryuudan_go from
 * syuryuudan_hassya_point and plays its sound. A chain of Invoke calls then explodes the copy,
 * applies damage and removes this object: 1.1 s to the explosion, 0.6 s more to the damage and 2 s
 * more to removal, 3.7 s in all. The particle effect and the damage sphere use this object's
 * position, not where the launched copy ends up.
 */
using UnityEngine;

public class syuryuudan : MonoBehaviour {

	// Use this for initialization
	void Start () {
        bakuhatu_efect = gameObject.GetComponent<ParticleSystem>();
        bakuhatu_se = gameObject.GetComponent<AudioSource>();
        obj = Instantiate(syuryuudan_go);
        obj.transform.position = syuryuudan_hassya_point.position;
        obj.transform.rotation = syuryuudan_hassya_point.rotation;
        // The upward 250 and the forward 450 along this object's forward are added to the same
        // body, together giving it an arc.
        obj.GetComponent<Rigidbody>().AddForce(Vector3.up * 250);
        Vector3 force = gameObject.transform.forward * 450;
        obj.GetComponent<Rigidbody>().AddForce(force);
        obj.GetComponent<Rigidbody>().angularVelocity = Vector3.up * Mathf.PI;
        Invoke("bakuhatu", 1.1f);
        bakuhatu_se.PlayOneShot(bakuhatu_se.clip);
    }


    void bakuhatu()
    {
        Destroy(obj);
        bakuhatu_efect.Play();
        // The damage is applied after a further delay instead of at the moment the effect starts.
        Invoke("teki_shibou", 0.6f);
    }
    void teki_shibou()
    {
        // Radius 20 around this object. Each collider found is matched by tag and sent the call
        // its component expects; colliders with other tags are ignored.
        Collider[] cols = Physics.OverlapSphere(transform.position, 20);
        foreach (Collider hitcol in cols)
        {
            if (hitcol.tag == "teki")
            {
                hitcol.GetComponent<teki>().syuryuudan_hit();
            }
            else if (hitcol.tag == "hakai_kabe")
            {
                hitcol.GetComponent<hakai_kabe>().kabe1_destroy();
            }
            else if (hitcol.tag == "ereki_panel")
            {
                Debug.Log("あたった");
                hitcol.GetComponent<ereki_panel_hakai>().syuryuudan_hit();
            }
        }
        // Destroying this object also removes its particle system and audio source, so the delay
        // gives them time to finish.
        Invoke("sakujo", 2);
    }
    void sakujo()
    {
        Destroy(gameObject);
    }
    ParticleSystem bakuhatu_efect;
    public GameObject syuryuudan_go;
    public Transform syuryuudan_hassya_point;
    GameObject obj;
    AudioSource bakuhatu_se;
}

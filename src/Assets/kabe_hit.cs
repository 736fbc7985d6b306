/*
 * Enlarges its box collider 0.1 seconds after start, then destroys its materials and itself on its
 * first collision.
 */
using UnityEngine;

public class kabe_hit : MonoBehaviour
{
    BoxCollider atari_hantei;
    void Start()
    {
        atari_hantei = this.gameObject.GetComponent<BoxCollider>();
        
        
        Invoke("atari_henkou", 0.1f);
    }

    void atari_henkou()
    {
        // Stretches the box to 2.1 along z and moves its centre 0.5 back.
        atari_hantei.size = new Vector3(1f, 1f, 2.1f);
        atari_hantei.center = new Vector3(0f, 0f, -0.5f);

    }


    void OnCollisionEnter(Collision hit)
    {
        var rend = GetComponent<Renderer>();
        if (rend != null && rend.materials != null)
        {
            foreach (var mat in rend.materials)
            {
                DestroyImmediate(mat);
            }
        }
        Destroy(gameObject);
    }
}

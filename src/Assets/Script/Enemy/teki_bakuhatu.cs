/*
 * Drives an enemy's visual part, with a short red emission flash on damage and a physics-driven
 * death fall. Start caches the renderers of this object and its children, and teki calls
 * damege_color and Break on it before unparenting it and destroying itself.
 */
using UnityEngine;
using UnityEngine.AI;

public class teki_bakuhatu : MonoBehaviour {
    Renderer[] damege_colors;
    Color moto_color;
    Color dm_color;
    // Use this for initialization
    void Start () {
        damege_colors = gameObject.GetComponentsInChildren<Renderer>();
        moto_color = new Color(0, 0, 0);
        dm_color = new Color(1, 0, 0);
    }
   /// <summary>
   /// Drops the object to height 0 and tilts it 30 degrees about the world x axis. It then adds a
   /// Rigidbody pushed up by 650 and backward along its own forward axis by 500, and removes the
   /// object after 3 seconds.
   /// </summary>
   public void Break()
    {
        Vector3 tmp_position = GetComponent<Transform>().transform.position;
        GetComponent<Transform>().transform.position = new Vector3(tmp_position.x, 0, tmp_position.z);
        GetComponent<Transform>().transform.Rotate(-30, 0, 0, Space.World);
        gameObject.AddComponent<Rigidbody>().AddForce(Vector3.up * 650);

        Vector3 with_force = gameObject.transform.forward * 500 * -1;
        GetComponent<Rigidbody>().AddForce(with_force);
        Invoke("teki_destroy", 3f);
    }

   public void damege_color()
    {
        for (int i = 0; i < damege_colors.Length; i++)
        {
            damege_colors[i].material.SetColor("_EmissionColor", dm_color);
        }
        // Emission goes back to black 0.2 seconds after each flash.
        Invoke("damege_color_moto", 0.2f);
    }
void damege_color_moto()
    {
        for (int i = 0; i < damege_colors.Length; i++)
        {
            damege_colors[i].material.SetColor("_EmissionColor", moto_color);
        }
    }
    void teki_destroy()
    {
        foreach (var rend in damege_colors)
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

/*
 * Each time this object is enabled, it may drop one weapon pickup at its current position.
 */
using UnityEngine;

public class item_syutugen : MonoBehaviour
{

    public GameObject livolver;

    public GameObject ak47;
    public GameObject shotgun;

    public Transform item_syutugen_point;

    Vector3 syoki_position;

    void OnEnable()
    {
        syoki_position = transform.position;

        // Gives 0 to 2, so only one enable in three spawns anything.
        var rand_num = Random.Range(0, 3);

        if (rand_num == 0)
        {
            // A 0 gives a shotgun, a 1 an AK, and a 2 or 3 a revolver, so the overall chances are
            // 1/12, 1/12 and 1/6.
            var buki_num = Random.Range(0, 4);

            if (buki_num == 0)
            {
                Instantiate(shotgun, syoki_position, Quaternion.identity);
            }
            else if (buki_num == 1)
            {
                Instantiate(ak47, syoki_position, Quaternion.identity);
            }
            else
            {
                Instantiate(livolver, syoki_position, Quaternion.identity);
            }
            
            
        }
    }
}

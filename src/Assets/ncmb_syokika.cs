using UnityEngine;

public class ncmb_syokika : MonoBehaviour
{
}

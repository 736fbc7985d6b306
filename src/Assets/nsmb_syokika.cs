using UnityEngine;

public class nsmb_syokika : MonoBehaviour
{
}

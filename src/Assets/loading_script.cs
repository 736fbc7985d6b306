/*
 * Frees unused assets at start, then loads the main scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class loading_script : MonoBehaviour
{
    void Start()
    {
        Resources.UnloadUnusedAssets();
        SceneManager.LoadScene("main");
    }
}

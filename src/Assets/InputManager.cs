/*
 * Caches the InputField on this object at start, and each InputLogger call copies its current text
 * into the static player_name, which keeps its value across scene loads because it is static.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class InputManager : MonoBehaviour
{

    [SerializeField] InputField inputField;

    public static string player_name;

    // Start is called before the first frame update
    void Start()
    {
        inputField = GetComponent<InputField>();
        InitInputField();
    }

    public void InputLogger()
    {
        player_name = inputField.text;
        InitInputField();
    }

    void InitInputField()
    {
    }
}

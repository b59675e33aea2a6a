using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Both callbacks are empty; this component has no effect.
/// </summary>
public class tomainmenu : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

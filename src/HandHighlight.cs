using UnityEngine;

public class HandHighlight : MonoBehaviour
{

    public GameObject hand;

    /// <summary>
    /// Shows the hand on every enable; nothing here hides it.
    /// </summary>
    void OnEnable()
    {
        hand.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {

    }
}

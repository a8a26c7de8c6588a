using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Shows the shared score as the level, rebuilt each frame so it follows every change.
/// </summary>
public class Score : MonoBehaviour
{

    public GameObject score;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        GetComponent<Text>().text = "Level: " + score.GetComponent<Text>().text;

    }
}

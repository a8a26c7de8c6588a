using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Reads the shared score text every frame; the parsed value is not kept.
/// </summary>
public class PlayerControl : MonoBehaviour
{
    public GameObject score;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        print(score.GetComponent<Text>().text);
        int.Parse(score.GetComponent<Text>().text);
    }
}

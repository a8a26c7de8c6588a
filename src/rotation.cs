/*
 * Spins and tints this object each frame; any collision teleports the player to a fixed spot and
 * adds one to the number shown in a score label.
 */
using UnityEngine.UI;
using UnityEngine;

public class rotation : MonoBehaviour
{

    public int speed = 20;
    public Color coincolor;
    public GameObject player;
    public GameObject score;
    public Vector3 dest;
    private int localscore;
   

    // Use this for initialization
    void Start()
    {
       
    }

    void OnCollisionEnter(Collision collision)
    {
        player.transform.position = new Vector3(-76f, 0f, -36.0f);
        // The label text holds the count, so non-numeric or empty text makes int.Parse throw
        // before the score changes.
        localscore = int.Parse(score.GetComponent<Text>().text);
        localscore += 1;
        score.GetComponent<Text>().text = localscore.ToString();

    }
    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime makes speed degrees per second, so 20 gives one full turn every 18
        // seconds.
        transform.Rotate(Vector3.up * Time.deltaTime * speed);
        GetComponent<Renderer>().material.color = coincolor;

    }
}

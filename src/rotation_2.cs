/*
 * Spins and tints its object like rotation does, but a collision sends the player to a different
 * fixed position before adding one to the score label.
 */
using UnityEngine;
using UnityEngine.UI;

public class rotation_2 : MonoBehaviour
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
        player.transform.position = new Vector3(-75f, -3f, -101f);
        // The count lives only in the label text, so it is re-read before each increment;
        // non-numeric text makes int.Parse throw.
        localscore = int.Parse(score.GetComponent<Text>().text);
        localscore += 1;
        score.GetComponent<Text>().text = localscore.ToString();

    }
// Update is called once per frame
void Update()
    {
        // Rotate works in local space by default, so the turn follows the object's own up axis.
        transform.Rotate(Vector3.up * Time.deltaTime * speed);
        GetComponent<Renderer>().material.color = coincolor;

    }
}

using UnityEngine;

public class TestRichText : MonoBehaviour
{
    public  RichText richText;

    // Use this for initialization
    void Start ()
    {
        // Logs the event name and parameter of each click; richText must be set before Start.
        richText.SetListener((name, para) =>
        {
            Debug.LogWarning(name);
            Debug.LogWarning(para);
        });
    }

    // Update is called once per frame
    void Update ()
    {
        if (Input.GetKeyDown(KeyCode.Q))
        {
        }
    }

    static System.Action<string, string> fg;
}

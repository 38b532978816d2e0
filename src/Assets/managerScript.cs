using UnityEngine;

public class managerScript : MonoBehaviour
{
    /* Variables */
    public int score;

    public GameObject p1;
    public GameObject p2;
    public GameObject p3;
    public GameObject p4;

    public GameObject go;

    /* Methods */
    void Start()
    {
        // Overrides any score set in the Inspector.
        score = 0;  // Initially, score is 0
    }

    void Update()
    {
        // Four panels each add one point, so reaching 4 means all were cleared; nothing here
        // deactivates go again.
        if(score >= 4)
        {
            go.SetActive(true);  // Activate the game object when the player earns 4 points
        }
    }

    public void disablePanel1()
    {
        p1.SetActive(false);  // Call this method when you want to disable panel 1
        // Destroy takes effect at the end of the frame, so the SetActive(false) above hides the
        // panel immediately.
        Destroy(p1);    // Destroy it in order not to come across it again after skipping the scene
        score ++;           // Increase the score by one
    }

    public void disablePanel2()
    {
        p2.SetActive(false);  // Call this method when you want to disable panel 2
        Destroy(p2);    // Destroy it in order not to come across it again after skipping the scene
        score ++;           // Increase the score by one
    }

    public void disablePanel3()
    {
        p3.SetActive(false);  // Call this method when you want to disable panel 3
        Destroy(p3);    // Destroy it in order not to come across it again after skipping the scene
        score ++;           // Increase the score by one
    }

    public void disablePanel4()
    {
        p4.SetActive(false);  // Call this method when you want to disable panel 4
        Destroy(p4);    // Destroy it in order not to come across it again after skipping the scene
        score ++;           // Increase the score by one
    }

    public void quit()
    {
        Application.Quit();
    }

}

/*
 * Runs a timed level: each frame it lowers the remaining time, shows the time and gem count, and
 * ends the game with the defeat or victory screen once time runs out or enough gems are collected.
 * Ending the game stops the player by zeroing its movement speed. Other scripts raise the public
 * gem count.
 */
using UnityEngine;
using TMPro; 

public class GameManagement : MonoBehaviour
{
    public int gemsRequired;
    public float timeAllowed;
    public GameObject victoryScreen;
    public GameObject defeatScreen;
    public TextMeshProUGUI timerText;
    public TextMeshProUGUI gemsText;

    public int gemsCollected;
    public float timeRemaining;

    bool gameOver;

    // Start is called before the first frame update
    void Start()
    {
        timeRemaining = timeAllowed;
    }

    // Update is called once per frame
    void Update()
    {
        // Once the game ends, the timer and texts stop updating, so the last values stay on
        // screen.
        if (gameOver)
        {
            return;
        }

        timeRemaining -= Time.deltaTime;
        timerText.text = timeRemaining.ToString();
        gemsText.text = gemsCollected.ToString();

        if (timeRemaining <=0)
        {
            defeatScreen.SetActive(true);
            gameOver = true;
            FindObjectOfType<PlayerMovement>().movementSpeed = 0;
        }

        if (gemsCollected >= gemsRequired)
        {
            victoryScreen.SetActive(true);
            gameOver = true;
            FindObjectOfType<PlayerMovement>().movementSpeed = 0;
        }
    }
}

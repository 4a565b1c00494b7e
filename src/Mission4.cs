/*
 * Starts mission 4 with score 0 and life 100, saves the active slot, then loads the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Mission4 : MonoBehaviour
{
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void StartLevel()
    {
        Variables.PlayOk = true;
        Variables.level = 4;
        Variables.Point = 0;
        Variables.Vie = 100f;
        // Saving comes before the load, so the slot already holds level 4.
        SavedVariables.SaveVariables(Variables.Index);
        SceneManager.LoadScene(Variables.level);
    }
}

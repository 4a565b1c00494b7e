/*
 * Starts mission 2 with score 0 and life 100, saves the active slot, then loads the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Mission2 : MonoBehaviour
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
        Variables.level = 2;
        Variables.Point = 0;
        Variables.Vie = 100f;
        SavedVariables.SaveVariables(Variables.Index);
        // The level number is used as the scene build index, so 2 loads scene 2.
        SceneManager.LoadScene(Variables.level);
    }
}

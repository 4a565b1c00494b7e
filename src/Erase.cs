/*
 * Clears the active pilot's progress and resets the menu to match. ErasePilote works only when a
 * name is set. It zeroes the level, life and score values in Variables, blanks the name field and
 * greeting, and relabels the button of the active slot. It then saves that slot through
 * SavedVariables and disables the four mission buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Erase : MonoBehaviour
{
    public Text TextBonj;
    public InputField InputTextName;

    public Text BoutText1;
    public Text BoutText2;
    public Text BoutText3;

    public Text Scor1;
    public Text Scor2;
    public Text Scor3;
    public Text Scor4;

    public Button BoutMission1;
    public Button BoutMission2;
    public Button BoutMission3;
    public Button BoutMission4;

    void Start()
    {
              
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ErasePilote()
    {
        // With no name set, nothing happens, so an empty slot is neither saved nor are its buttons
        // touched.
        if (Variables.playerName != string.Empty)
        {
            Variables.level = 0;

            Variables.playerName = string.Empty;            
            InputTextName.text = string.Empty;
            TextBonj.text = "Bonjour pilote...";

            // Only the button for the active slot (Index 0, 1 or 2) is relabelled; any other Index
            // leaves all three unchanged.
            if (Variables.Index == 0)
            {
                BoutText1.text = "Pilote :";
            }
            
            if (Variables.Index == 1)
            {
                BoutText2.text = "Pilote :";
            }

            if (Variables.Index == 2)
            {
                BoutText3.text = "Pilote :";
            }

            Variables.Vie = 0f;
            
            Variables.Point = 0;
            Scor1.text = "Score :";

            Variables.Point1 = 0;
            Scor2.text = "Score :";

            Variables.Point2 = 0;
            Scor3.text = "Score :";

            Variables.Point3 = 0;
            Scor4.text = "Score :";

            Variables.Point4 = 0;


            // The save runs after every reset, so the zeroed values are what the slot at
            // Variables.Index keeps.
            SavedVariables.SaveVariables(Variables.Index);

            BoutMission2.interactable = false;
            BoutMission3.interactable = false;
            BoutMission4.interactable = false;
            // The first mission button is disabled as well.
            BoutMission1.interactable = false;
        }
    }
}

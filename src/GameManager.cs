/*
 * Runs a branching dialogue in which the player answers with the "One" and "Two" buttons. Start
 * puts the opening line on screen through UiController.instance, so UiController's Awake must
 * already have set that reference. Update then moves through a small state machine held in
 * dialVal, and each chosen reply is sent to UiController.ShowDialogue. Once the conversation ends,
 * one more button press loads a scene by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Static reference to this component, set in Awake; if several GameManagers exist, the last
    /// one to wake is kept.
    /// </summary>
    public static GameManager instance;

    private void Awake()
    {
        instance = this;
    }

    string initDial = "WHERE IS MY BEER? I NEED MY BEER  GET. ME. MY. BEER.";
    string firstDial = "Ahh that's better. We can talk now. My son hurt himself. My wife took everything. I don't know what to do. \n 1. Forget your kid. \n 2. What's his name?";
    string secondDial1 = "I can barely take care of myself, he's always been the family's punching bag, why should that change? As a matter of fact, I need to throw some punches now.";
    string secondDial2 = "I... I don't know. I've been so obsessed with my own misery that I never bothered to notice what was happening around me. \n 1. Focus on yourself \n 2. You brought him into this world, care for him";
    string thirdDial1 = "Yeah who needs that little punk anyway, I need to save myself. I need to let off some steam. OI YOU PIG, GET OVER HERE";
    string thirdDial2 = "Do you think I care about him? HAH. Why should I? he's just a meatbag I use to forget my wife's abuse. \n 1. Yeah I guess taking it out on your kids is a great idea.  \n2. You can't hit kids and expect it to solve everything!";
    string fourthDial1 = "It is! You little punk when I find you I'm going to beat you so hard you'll be seeing stars for days";
    string fourthDial2 = "Why not? It's been working for a while now. Do you want to get beaten instead? \n 1. Definitely not, I'll go find your punching bag sir \n 2. You're abusing a child and getting temporary satisfaction. Help him and yourself for once. ";
    string fifthDial1 = "Good. You made me angry, that piece of trash has NO IDEA WHAT'S WAITING FOR HIM.";
    string fifthDial2 = "You.. You know you're not the first to tell me this? I think I'm going to go ahead and try and talk to him, maybe I should stop letting it out on him. Thanks, guy";
    /// <summary>
    /// Defaults to 0. Values 0 to 3 are the question being asked, and -1 means the conversation has
    /// ended and is waiting for the button press that changes scene.
    /// </summary>
    int dialVal; 
    

    // Start is called before the first frame update
    void Start()
    {
        // Works only if a UiController is in the scene, because Unity runs every Awake before any
        // Start when a scene loads.
        UiController.instance.ShowDialogue(firstDial);
    }

    // Update is called once per frame
    void Update()
    {
        // GetButtonUp is true only on the frame the button is released, and the else-if chain lets
        // at most one branch run per frame, so one press advances the dialogue by one step.
        if ( Input.GetButtonUp("One") && dialVal == 0){
            Debug.Log("secondDial1");
                UiController.instance.ShowDialogue(secondDial1); 
                dialVal = -1;
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("Two") && dialVal == 0){
            Debug.Log("secondDial2");
                UiController.instance.ShowDialogue(secondDial2);
                // Choosing "Two" moves to the next question. For example, pressing Two four times
                // runs dialVal 0, 1, 2, 3 and then -1, showing secondDial2, thirdDial2,
                // fourthDial2 and finally fifthDial2.
                dialVal= dialVal + 1;
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("One") && dialVal == 1){
            Debug.Log("thirdDial1");
                UiController.instance.ShowDialogue(thirdDial1); 
                dialVal = -1;
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("Two") && dialVal == 1){
            Debug.Log("thirdDial2");
                UiController.instance.ShowDialogue(thirdDial2);
                dialVal= dialVal + 1;
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("One") && dialVal == 2){
            Debug.Log("fourthDial1");
                UiController.instance.ShowDialogue(fourthDial1); 
                dialVal = -1;
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("Two") && dialVal == 2){
            Debug.Log("fourthDial2");
                UiController.instance.ShowDialogue(fourthDial2);
                dialVal= dialVal + 1;
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("One") && dialVal == 3){
            Debug.Log("fifthDial1");
                UiController.instance.ShowDialogue(fifthDial1); 
                dialVal = -1;
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("Two") && dialVal == 3){
            Debug.Log("fifthDial2");
                UiController.instance.ShowDialogue(fifthDial2);
                // At state 3 both answers end the conversation, so the next press chooses the
                // scene.
                dialVal = -1;
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("One") && dialVal == -1){
            Debug.Log("fifthDial2");
                SceneManager.LoadScene(0);
                Debug.Log(dialVal);
        }else if(Input.GetButtonUp("Two") && dialVal == -1){
            Debug.Log("fifthDial2");
                SceneManager.LoadScene(8);
                Debug.Log(dialVal);
        }
    }
}

/*
 * Shows dialogue on screen for other scripts. Awake stores the component in a static instance, so
 * other scripts can call ShowDialogue without holding a reference to it. ShowDialogue writes the
 * given string into a TextMeshPro text component on textBox, replacing the text that was there.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class UiController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, which runs before any other object's Start in the same scene load, so
    /// GameManager.Start can use it.
    /// </summary>
    public static UiController instance;

    private void Awake()
    {
        instance = this;
    }
    string initDial = "WHERE IS MY BEER? I NEED MY BEER  GET. ME. MY. BEER.";
    string firstDial = "Ahh that's better. We can Talk now. My son hurt himself. My wife took everything. I don't know what to do. \n 1. Forget your kid. \n 2. What's his name?";
    string secondDial1 = "I can barely take care of myself, he's always been the family's punching bag, why should that change? As a matter of fact, I need to throw some punches now.";
    string secondDial2 = "I... I don't know. I've been so obsessed with my own misery that I never bothered to notice what was happening around me. \n 1. Focus on yourself \n 2. You brought him into this world, care for him";
    string thirdDial1 = "Yeah who needs that little punk anyway, I need to save myself. I need to let off some steam. OI YOU PIG, GET OVER HERE";
    string thirdDial2 = "Do you think I care about him? HAH. Why should I? he's just a meatbag I use to forget my wife's abuse. \n 1. Yeah I guess taking it out on your kids is a great idea. 2. \n You can't hit kids and expect it to solve everything!";
    string fourthDial1 = "It is! You little punk when I find you I'm going to beat you so hard you'll be seeing stars for days";
    string fourthDial2 = "Why not? It's been working for a while now. Do you want to get beaten instead? \n 1. Definitely not, I'll go find your punching bag sir \n 2. You're abusing a child and getting temporary satisfaction. Help him and yourself for once. ";
    string fifthDial1 = "Good. You made me angry, that piece of trash has NO IDEA WHAT'S WAITING FOR HIM.";
    string fifthDial2 = "You.. You know you're not the first to tell me this? I think I'm going to go ahead and try and talk to him, maybe I should stop letting it out on him. Thanks, guy";
    public int score;
    /// <summary>
    /// Must have a TextMeshProUGUI component, or ShowDialogue throws when it tries to set the text.
    /// </summary>
    public GameObject textBox;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Looks up the text component again on every call and overwrites its whole content; an empty
    /// string clears the box.
    /// </summary>
    public void ShowDialogue(string text) {
        this.textBox.GetComponent<TextMeshProUGUI>().text = text;
    }
    

    // Update is called once per frame
    void Update()
    {
        
        
        
    }
}

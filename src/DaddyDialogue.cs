/*
 * Unity component whose Start and Update callbacks have empty bodies.
 */
using UnityEngine;

public class DaddyDialogue : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}

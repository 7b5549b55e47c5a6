/*
 * Loads the scene at nextSceneIndex when an object tagged Player collides with this one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{

    public int nextSceneIndex;

public void OnCollisionEnter2D(Collision2D playerColl){
    if(playerColl.gameObject.CompareTag("Player")){
        SceneManager.LoadScene(nextSceneIndex);
    }
        
    
}
}

/*
 * Acts as a timed splash screen that switches to the Menu scene once summed frame time reaches 4.8
 * seconds.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.SceneManagement;
public class Cargas_Menu : MonoBehaviour
{

    public float tiempo;

    void Start()
    {

    }

    void Update()
    {
        tiempo += Time.deltaTime;
        if (tiempo >= 4.8f)
        {
            SceneManager.LoadScene("Escenas/Menu");
        }
    }
}

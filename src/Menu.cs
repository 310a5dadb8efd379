/*
 * Main menu button callbacks; each replaces the current scene with Descubre, Evaluate or Creditos,
 * loaded by path under Escenas.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour
{

    public void Descubre()
    {
        SceneManager.LoadScene("Escenas/Descubre");
    }

    public void Evaluate()
    {
        SceneManager.LoadScene("Escenas/Evaluate");
    }

    public void Creditos()
    {
        SceneManager.LoadScene("Escenas/Creditos");
    }

}

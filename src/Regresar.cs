/*
 * Back-navigation callbacks; each method replaces the current scene with a fixed one: Menu,
 * Descubre, CA_Partes or CV_Partes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Regresar : MonoBehaviour
{

    public void Regre_Menu()
    {
        SceneManager.LoadScene("Escenas/Menu");
    }

    public void Regre_Descubre()
    {
        SceneManager.LoadScene("Escenas/Descubre");
    }

    public void Regre_CA()
    {
        SceneManager.LoadScene("Escenas/CA_Partes");
    }

    public void Regre_CV()
    {
        SceneManager.LoadScene("Escenas/CV_Partes");
    }

}

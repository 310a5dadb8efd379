/*
 * Button callbacks that open the CA_Partes or CV_Partes scene in place of the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Descubre : MonoBehaviour {

    public void CA_Partes()
    {
        SceneManager.LoadScene("Escenas/CA_Partes");
    }

    public void CV_Partes()
    {
        SceneManager.LoadScene("Escenas/CV_Partes");
    }


}

/*
 * Pressing the VerMas virtual button loads the Escenas/CA_NInf scene; releasing it does nothing.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.SceneManagement;
public class Cargar : MonoBehaviour, IVirtualButtonEventHandler

{

    GameObject vbButtonObject;



    void Start()
    {
        vbButtonObject = GameObject.Find("VerMas");
        // Without this registration the button's press and release events never reach the handlers
        // below.
        vbButtonObject.GetComponent<VirtualButtonBehaviour>().RegisterEventHandler(this);
    }



    public void OnButtonPressed(VirtualButtonAbstractBehaviour vb)
    {

        SceneManager.LoadScene("Escenas/CA_NInf");

    }

    public void OnButtonReleased(VirtualButtonAbstractBehaviour vb)
    {

    }
}

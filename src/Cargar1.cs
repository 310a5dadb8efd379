/*
 * Pressing the VerMas1 virtual button loads the Escenas/CA_MInf scene; releasing it does nothing.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.SceneManagement;
public class Cargar1 : MonoBehaviour, IVirtualButtonEventHandler

{

    GameObject vbButtonObject;



    void Start()
    {
        // Find returns null when no active object has this name, and the next line then throws.
        vbButtonObject = GameObject.Find("VerMas1");
        vbButtonObject.GetComponent<VirtualButtonBehaviour>().RegisterEventHandler(this);
    }



    public void OnButtonPressed(VirtualButtonAbstractBehaviour vb)
    {

        SceneManager.LoadScene("Escenas/CA_MInf");

    }

    public void OnButtonReleased(VirtualButtonAbstractBehaviour vb)
    {

    }
}

/*
 * Pressing the VerMas7 virtual button loads the Escenas/CV_ParInf scene; releasing it does
 * nothing.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.SceneManagement;
public class Cargar7 : MonoBehaviour, IVirtualButtonEventHandler

{

    GameObject vbButtonObject;



    void Start()
    {
        vbButtonObject = GameObject.Find("VerMas7");
        // The VerMas7 object must carry a VirtualButtonBehaviour, or GetComponent returns null and
        // this throws.
        vbButtonObject.GetComponent<VirtualButtonBehaviour>().RegisterEventHandler(this);
    }



    public void OnButtonPressed(VirtualButtonAbstractBehaviour vb)
    {

        SceneManager.LoadScene("Escenas/CV_ParInf");

    }

    public void OnButtonReleased(VirtualButtonAbstractBehaviour vb)
    {

    }
}

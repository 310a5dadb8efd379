/*
 * Pressing the VerMas3 virtual button loads the Escenas/CA_CiInf scene; releasing it does nothing.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.SceneManagement;
public class Cargar3 : MonoBehaviour, IVirtualButtonEventHandler

{

    GameObject vbButtonObject;



    void Start()
    {
        vbButtonObject = GameObject.Find("VerMas3");
        // The VerMas3 object must carry a VirtualButtonBehaviour, or GetComponent returns null and
        // this throws.
        vbButtonObject.GetComponent<VirtualButtonBehaviour>().RegisterEventHandler(this);
    }



    public void OnButtonPressed(VirtualButtonAbstractBehaviour vb)
    {

        SceneManager.LoadScene("Escenas/CA_CiInf");

    }

    public void OnButtonReleased(VirtualButtonAbstractBehaviour vb)
    {

    }
}
